// Stand-in for the document-workflow server and its sign-in service, not the real system: it
// keeps its state in memory, seeded from data.json, and answers from what it is sent and holds.
using System.IO.Compression;
using System.Text;
using Demands.Common;
using Demands.DTO;
using Demands.DTO.Autodoc;
using Demands.DTO.Command;
using Demands.DTO.Discussion;
using Demands.DTO.DocumentDetails;
using Demands.DTO.Employee;
using Demands.DTO.Search;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Demands.Stubs
{
    /// <summary>
    /// An account of data.json and the employee it signs in as.
    /// </summary>
    public class Account
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public AccountType Type { get; set; }
        /// <summary>
        /// The account of its kind that the negotiate sign-in takes.
        /// </summary>
        public bool Negotiate { get; set; }
        public EmployeeApiDTO Employee { get; set; }
        public List<AppointmentApiDTO> Appointments { get; set; } = new List<AppointmentApiDTO>();
    }

    /// <summary>
    /// The content of data.json.
    /// </summary>
    public class SeedData
    {
        public AuthenticationType AuthenticationType { get; set; }
        public List<Account> Accounts { get; set; } = new List<Account>();
        public List<AppointmentApiDTO> OuterAppointments { get; set; } = new List<AppointmentApiDTO>();
        public List<ContractorApiDTO> Contractors { get; set; } = new List<ContractorApiDTO>();
        public List<DocumentTypeApiDTO> DocumentTypes { get; set; } = new List<DocumentTypeApiDTO>();
        public List<TokenDefinitionApiDTO> TokenDefinitions { get; set; } = new List<TokenDefinitionApiDTO>();
    }

    public static class DemandsServer
    {
        private const string AuthCookie = "solo_authToken";

        /// <summary>
        /// Builds the app with its routes; the caller starts it.
        /// </summary>
        public static WebApplication Create(string[] args)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            var data = JsonConvert.DeserializeObject<SeedData>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));

            var sessions = new Dictionary<string, Account>();
            var profiles = new Dictionary<Guid, List<ProfileApiDTO>>();
            foreach (var account in data.Accounts)
            {
                account.Appointments.ForEach(a => a.Employee = account.Employee);
                profiles[account.Employee.Id] = account.Appointments
                    .Select(a => NewProfile(ProfileType.Personal, a, account.Employee))
                    .ToList();
            }
            var innerAppointments = data.Accounts.SelectMany(a => a.Appointments).ToList();

            var documents = new List<DocumentApiDTO>();
            var history = new Dictionary<Guid, List<DocumentHistoryItemApiDTO>>();
            var messages = new Dictionary<Guid, List<DiscussionMessageApiDTO>>();
            var files = new Dictionary<Guid, (string Name, byte[] Body)>();
            var numbers = 0;
            var moves = new Dictionary<DocumentState, Dictionary<string, DocumentState>>
            {
                [DocumentState.Draft] = new Dictionary<string, DocumentState>
                {
                    [nameof(SendToApprovementDemandCommandApiDTO)] = DocumentState.Approving,
                    [nameof(DeleteDocumentCommandApiDTO)] = DocumentState.Deleted
                },
                [DocumentState.Approving] = new Dictionary<string, DocumentState>
                {
                    [nameof(RevokeDemandCommandApiDTO)] = DocumentState.Revoked
                }
            };

            string Reserve() => (++numbers).ToString();
            DocumentApiDTO Find(Guid id) => documents.FirstOrDefault(d => d.Id == id);
            DocumentApiDTO Live(Guid id) => Find(id) is { State: not DocumentState.Deleted } d ? d : null;
            Dictionary<string, DocumentState> Moves(DocumentApiDTO d) => moves.GetValueOrDefault(d.State) ?? new Dictionary<string, DocumentState>();
            List<object> Commands(DocumentApiDTO d) => Moves(d).Keys
                .Select(type => (object)new JObject { ["type"] = type, ["DocumentId"] = d.Id })
                .ToList();

            DocumentApiDTO Add(DocumentApiDTO document, string number)
            {
                document.Number = string.IsNullOrEmpty(number) ? Reserve() : number;
                document.CreateDate = DateTime.Now;
                documents.Add(document);
                history[document.Id] = new List<DocumentHistoryItemApiDTO>();
                messages[document.Id] = new List<DiscussionMessageApiDTO>();
                return document;
            }

            Guid Keep(IFormFile file)
            {
                using var body = new MemoryStream();
                file.CopyTo(body);
                var id = Guid.NewGuid();
                files[id] = (file.FileName, body.ToArray());
                return id;
            }

            // A token of another definition keeps every document, negative or not.
            bool Keeps(DocumentApiDTO d, TokenApiDTO token)
            {
                var value = token.Value?.ToString();
                var hit = token.Definition?.Name switch
                {
                    "Text" => Matches(d.Title, value) || Matches(d.Text, value),
                    "DocumentType" => string.Equals(d.DocumentType?.Id.ToString(), value, StringComparison.OrdinalIgnoreCase),
                    "State" => d.State.ToString() == value,
                    _ => !token.IsNegative
                };
                return hit != token.IsNegative;
            }

            IEnumerable<DocumentApiDTO> Kept(TokenApiDTO[] tokens) => documents
                .Where(d => d.State != DocumentState.Deleted && (tokens ?? Array.Empty<TokenApiDTO>()).All(t => Keeps(d, t)))
                .Reverse();

            IResult SignIn(HttpContext context, Account account)
            {
                if (account == null)
                    return Results.Unauthorized();

                var token = Guid.NewGuid().ToString("N");
                sessions[token] = account;
                context.Response.Cookies.Append(AuthCookie, token, new CookieOptions { Path = "/" });
                return Results.Ok();
            }

            // Who acts: the signed-in account's employee, or the impersonated one, through the
            // profile named in X-OperationProfileId or else the first of that employee's.
            IResult Authorize(HttpContext context)
            {
                var header = context.Request.Headers.Authorization.ToString();
                var token = header.StartsWith("Bearer ") ? header.Substring(7) : context.Request.Cookies[AuthCookie];
                if (token == null || !sessions.TryGetValue(token, out var account))
                    return Results.Unauthorized();

                var employeeId = account.Employee.Id;
                var impersonate = context.Request.Headers["X-ImpersonateId"].ToString();
                if (impersonate != "" && (!Guid.TryParse(impersonate, out employeeId) || !profiles.ContainsKey(employeeId)))
                    return Invalid($"Unknown employee {impersonate}");

                var own = profiles[employeeId];
                var profileHeader = context.Request.Headers["X-OperationProfileId"].ToString();
                var profile = profileHeader == "" ? own[0] : own.FirstOrDefault(p => p.Id.ToString() == profileHeader.ToLowerInvariant());
                if (profile == null)
                    return Invalid($"Profile {profileHeader} is not one of employee {employeeId}");

                context.Items[nameof(ProfileApiDTO)] = profile;
                return null;
            }

            // The sign-in service answers under /butler/ as well as at the root.
            app.UsePathBase("/butler");
            app.UseRouting();
            var gate = new SemaphoreSlim(1);
            app.Use(async (context, next) =>
            {
                await gate.WaitAsync();
                try
                {
                    var refusal = context.Request.Path.StartsWithSegments("/public/api/v1") ? null : Authorize(context);
                    if (refusal != null)
                        await refusal.ExecuteAsync(context);
                    else
                        await next();
                }
                finally
                {
                    gate.Release();
                }
            });

            var signIn = app.MapGroup("/public/api/v1");
            signIn.MapGet("user/getAuthenticationType", () => Json(data.AuthenticationType));
            foreach (var (route, type) in new[] { ("user", AccountType.User), ("integrationAccount", AccountType.Integration) })
            {
                signIn.MapPost(route + "/login", async (HttpContext c) =>
                {
                    var dto = await Read<UserLoginApiDTO>(c.Request);
                    return SignIn(c, data.Accounts.FirstOrDefault(a => a.Type == type && a.Login == dto?.Login && a.Password == dto.Password));
                });
                signIn.MapPost(route + "/loginViaNegotiate", (HttpContext c) => SignIn(c, data.Accounts.FirstOrDefault(a => a.Type == type && a.Negotiate)));
            }

            var api = app.MapGroup("/public/api/v3");

            api.MapGet("ProfileClientApiService/GetProfiles", (HttpContext c) => Json(profiles[Acting(c).RealEmployee.Id]));
            foreach (var type in Enum.GetValues<ProfileType>())
            {
                api.MapGet($"ProfileClientApiService/Create{type}", (Guid employeeId, Guid appointmentId) =>
                {
                    var appointment = innerAppointments.FirstOrDefault(a => a.AppointmentId.Id == appointmentId);
                    if (!profiles.TryGetValue(employeeId, out var own) || appointment == null)
                        return Invalid($"Unknown employee {employeeId} or appointment {appointmentId}");

                    var profile = NewProfile(type, appointment, own[0].RealEmployee);
                    own.Add(profile);
                    return Json(profile);
                });
            }

            const string documentsRoute = "DocumentClientApiService/";
            api.MapPost(documentsRoute + "SearchInnerApprovers", async (HttpRequest r) => SearchAppointments(innerAppointments, (await Read<AutocompleteApiDTO>(r)).Term));
            api.MapPost(documentsRoute + "SearchReceivers", async (HttpRequest r) => SearchAppointments(innerAppointments, (await Read<AutocompleteApiDTO>(r)).Term));
            api.MapPost(documentsRoute + "SearchOuterApprovers", async (HttpRequest r) => SearchAppointments(data.OuterAppointments, (await Read<AutocompleteApiDTO>(r)).Term));
            api.MapPost(documentsRoute + "SearchContractors", async (HttpRequest r) =>
            {
                var term = (await Read<AutocompleteApiDTO>(r)).Term;
                return Json(Available(data.Contractors.Where(c => Matches(c.Name, term) || Matches(c.ShortName, term) || Matches(c.TaxpayerIdentificationNumber, term))));
            });
            api.MapGet(documentsRoute + "SearchTypes", (string term = null) => Json(data.DocumentTypes.Where(t => Matches(t.Name, term))));

            api.MapPost(documentsRoute + "ReserveNumber", () => Json(Reserve()));
            api.MapGet(documentsRoute + "GetBlank", (HttpContext c, Guid documentTypeId, Guid? profileId) =>
                data.DocumentTypes.FirstOrDefault(t => t.Id == documentTypeId) is { } type
                    ? Json(new CreateDemandCommandApiDTO { DocumentId = Guid.NewGuid(), DocumentType = type, ProfileId = profileId ?? Acting(c).Id })
                    : Invalid($"Unknown document type {documentTypeId}"));

            api.MapPost(documentsRoute + "ExecuteCommand", async (HttpContext c) =>
            {
                var body = await new StreamReader(c.Request.Body).ReadToEndAsync();
                var command = DocumentCommandApiJson.Deserialize(body);
                var create = command as CreateDemandCommandApiDTO
                    ?? (command as SendToApprovementDemandCommandApiDTO)?.CreateCommand
                    ?? (command as RegisterDocumentCommandApiDTO)?.CreateCommand;
                var id = create != null && command.DocumentId == Guid.Empty ? create.DocumentId : command.DocumentId;
                var document = Find(id);

                if (document == null && create != null)
                {
                    Add(new DocumentApiDTO
                    {
                        Id = id,
                        Title = create.Title,
                        Text = create.Text,
                        DocumentType = create.DocumentType,
                        Deadline = create.Deadline,
                        Attachments = create.Attachments,
                        CustomFields = create.CustomFields,
                        Author = Acting(c).Appointment,
                        State = command is CreateDemandCommandApiDTO ? DocumentState.Draft
                            : command is SendToApprovementDemandCommandApiDTO ? DocumentState.Approving
                            : DocumentState.Implementing
                    }, (command as SendToApprovementDemandCommandApiDTO)?.DocumentNumber);
                }
                else if (document != null && Moves(document).TryGetValue(command.Type, out var state))
                {
                    document.State = state;
                }
                else
                {
                    return Invalid($"{command.Type} is not allowed on document {id} in state {document?.State.ToString() ?? "unknown"}");
                }

                history[id].Add(new DocumentHistoryItemApiDTO { Profile = Acting(c), CommandApiDTO = JObject.Parse(body), CommandType = command.Type, Date = DateTime.Now });
                return Results.Ok();
            });

            api.MapGet(documentsRoute + "GetExecutableCommands", (Guid documentId) => Live(documentId) is { } d ? Json(Commands(d)) : Results.StatusCode(410));
            api.MapGet(documentsRoute + "GetDetails", (Guid documentId) =>
                Live(documentId) is { } d ? Json(new DocumentDetailsApiDTO { Document = d, Commands = Commands(d) }) : Results.StatusCode(410));
            api.MapGet(documentsRoute + "GetHistory", (Guid documentId) => Live(documentId) is { } d ? Json(history[d.Id]) : Results.StatusCode(410));

            api.MapGet(documentsRoute + "GetTokenDefinitions", () => Json(data.TokenDefinitions));
            api.MapPost(documentsRoute + "Search", async (HttpRequest r) =>
            {
                var options = await Read<DocumentSearchOptionsApiDTO>(r);
                return Json(Kept(options.Tokens).Skip(options.Skip).Take(options.Count).Select(d => new DocumentListItemApiDTO
                {
                    Id = d.Id,
                    Title = d.Title,
                    Number = d.Number,
                    State = d.State.ToString(),
                    Date = d.CreateDate,
                    Author = d.Author?.Employee,
                    DocumentType = d.DocumentType
                }));
            });
            api.MapPost(documentsRoute + "Count", async (HttpRequest r) => Json(Kept((await Read<DocumentCountOptionsApiDTO>(r)).Tokens).Count()));
            api.MapPost(documentsRoute + "SearchTokens", async (HttpRequest r) =>
            {
                var term = (await Read<TokenSearchOptionsApiDTO>(r)).Term;
                TokenDefinitionApiDTO Definition(string name) => data.TokenDefinitions.First(t => t.Name == name);
                return Json(data.DocumentTypes
                    .Where(t => Matches(t.Name, term))
                    .Select(t => new TokenApiDTO { Definition = Definition("DocumentType"), Text = t.Name, Value = t.Id })
                    .Prepend(new TokenApiDTO { Definition = Definition("Text"), Text = term, Value = term }));
            });

            api.MapGet(documentsRoute + "Download", (Guid documentId, bool addAttachments, HttpResponse response) =>
            {
                if (Live(documentId) is not { } d)
                    return Results.NotFound();

                using var zipBody = new MemoryStream();
                using (var zip = new ZipArchive(zipBody, ZipArchiveMode.Create, true))
                {
                    AddEntry(zip, d.Number + ".txt", Encoding.UTF8.GetBytes(d.Title + Environment.NewLine + d.Text));
                    foreach (var attachment in d.Attachments)
                    {
                        if (addAttachments && files.TryGetValue(attachment.Id, out var file))
                            AddEntry(zip, file.Name, file.Body);
                    }
                }
                // The archive goes out with a plain filename parameter alone, as a server may send it.
                response.Headers.ContentDisposition = $"attachment; filename=\"{d.Number}.zip\"";
                return Results.Bytes(zipBody.ToArray(), "application/zip");
            });

            api.MapPost("AttachmentClientApiService/Upload", async (HttpRequest r) =>
                (await r.ReadFormAsync()).Files.GetFile("Filedata") is { } file ? Json(Keep(file)) : Invalid("The form has no Filedata file"));
            api.MapGet("AttachmentClientApiService/Download", (Guid attachmentId) =>
                files.TryGetValue(attachmentId, out var file) ? Results.File(file.Body, "application/octet-stream", file.Name) : Results.NotFound());

            async Task<IResult> Register(HttpRequest request, Func<string, string> title)
            {
                var form = await request.ReadFormAsync();
                var file = form.Files.GetFile("File");
                if (string.IsNullOrEmpty(form["PayloadJson"]) || file == null)
                    return Invalid("The form needs a PayloadJson part and a File");

                var document = Add(new DocumentApiDTO
                {
                    Id = Guid.NewGuid(),
                    Title = title(form["PayloadJson"]),
                    State = DocumentState.Draft,
                    Author = Acting(request.HttpContext).Appointment,
                    Attachments = { new AttachmentApiDTO { Id = Keep(file), FileName = file.FileName, FileSize = file.Length } }
                }, null);
                return Json(new AutodocRegisterResponseApiDTO { DocumentId = document.Id, Status = "Registered" });
            }

            api.MapPost("AutodocClientApiService/Register", (HttpRequest r) => Register(r, json =>
            {
                var request = JsonConvert.DeserializeObject<AutodocRegisterRequestApiDTO>(json);
                return request.Document?.Description ?? request.SourceFileName;
            }));
            api.MapPost("AutodocClientApiService/RegisterDocument", (HttpRequest r) =>
                Register(r, json => JsonConvert.DeserializeObject<AutodocDocumentRegistrationRequestApiDTO>(json).SourceFileName));

            api.MapPost("DiscussionClientApiService/Send", async (HttpContext c) =>
            {
                var dto = await Read<SendDiscussionMessageApiDTO>(c.Request);
                if (Live(dto.DocumentId) == null || string.IsNullOrWhiteSpace(dto.Text))
                    return Invalid("A message needs a held document and a text");

                var held = messages[dto.DocumentId];
                var message = new DiscussionMessageApiDTO
                {
                    Id = dto.Id,
                    Text = dto.Text,
                    Receivers = dto.Receivers,
                    Attachments = dto.Attachments,
                    CreateTime = DateTime.Now,
                    SenderProfile = Acting(c),
                    Quote = held.FirstOrDefault(m => m.Id == dto.QuoteMessageId)
                };
                held.Add(message);
                return Json(message);
            });
            api.MapPost("DiscussionClientApiService/Search", async (HttpRequest r) =>
            {
                var options = await Read<DiscussionSearchOptionsApiDTO>(r);
                var found = messages.GetValueOrDefault(options.DocumentId, new List<DiscussionMessageApiDTO>())
                    .Where(m => Matches(m.Text, options.Term))
                    .Reverse()
                    .Skip(options.Skip);
                return Json(options.Count == 0 ? found : found.Take(options.Count));
            });

            app.MapGet("/stats", (string documentIds = null) => Json(new DocumentProcessingStatsApiDTO
            {
                ServerVersion = "stand-in",
                StoredDocuments = documents.Count,
                Types = data.DocumentTypes,
                Documents = (documentIds?.Split(',') ?? Array.Empty<string>()).Select(Guid.Parse).Select(id => Find(id) is { } d
                    ? new DocumentProcessingStatusApiDTO
                    {
                        DocumentId = id,
                        Exists = true,
                        Revision = history[id].Count.ToString(),
                        ProcessedRevision = history[id].Count.ToString(),
                        ProcessingState = "ready"
                    }
                    : new DocumentProcessingStatusApiDTO { DocumentId = id }).ToList()
            }));

            return app;
        }

        private static ProfileApiDTO Acting(HttpContext context) => (ProfileApiDTO)context.Items[nameof(ProfileApiDTO)];

        private static ProfileApiDTO NewProfile(ProfileType type, AppointmentApiDTO appointment, EmployeeApiDTO employee) =>
            new ProfileApiDTO { Id = Guid.NewGuid(), Type = type, Appointment = appointment, RealEmployee = employee };

        private static bool Matches(string value, string term) => value != null && value.Contains(term ?? "", StringComparison.OrdinalIgnoreCase);

        private static List<AutocompleteItemApiDTO<T>> Available<T>(IEnumerable<T> values) =>
            values.Select(v => new AutocompleteItemApiDTO<T> { Value = v, IsAvailable = true }).ToList();

        private static IResult SearchAppointments(IEnumerable<AppointmentApiDTO> appointments, string term) =>
            Json(Available(appointments.Where(a =>
                Matches($"{a.Employee?.LastName} {a.Employee?.FirstName} {a.Employee?.MiddleName}", term) || Matches(a.PostName, term))));

        private static void AddEntry(ZipArchive zip, string name, byte[] body)
        {
            using var entry = zip.CreateEntry(name).Open();
            entry.Write(body);
        }

        private static IResult Json(object value) => Results.Text(JsonConvert.SerializeObject(value), "application/json");

        private static IResult Invalid(string message) => Results.Text(message, statusCode: StatusCodes.Status400BadRequest);

        private static async Task<T> Read<T>(HttpRequest request) =>
            JsonConvert.DeserializeObject<T>(await new StreamReader(request.Body).ReadToEndAsync());
    }
}
