/*
 * Runs each job of the client library end to end against the server that ServerFixture starts, and
 * checks what comes back. The Server collection attribute makes xUnit share one ServerFixture, so
 * every test talks to the same running server. The private helpers set the pattern. Build points a
 * client at the fixture's host and picks an HTTP setup. SignIn logs in on a fresh context.
 * ActingEmployee reads who acts. CreateDraft saves a blank as a draft. Titles and file names carry
 * fresh Guids, so searches and downloads match only what the test itself made.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Demands.Common;
using Demands.Contracts;
using Demands.DTO;
using Demands.DTO.Autodoc;
using Demands.DTO.Command;
using Demands.DTO.Discussion;
using Demands.DTO.DocumentDetails;
using Demands.DTO.Employee;
using Demands.DTO.Search;
using Xunit;

namespace Demands.Tests
{
    /// <summary>
    /// Each job of the library against the stand-in server, through clients built as a caller
    /// builds them.
    /// </summary>
    [Collection("Server")]
    public class ServerTests
    {
        /// <summary>
        /// Ids the tests expect the server to report for the three sign-in accounts; assertions
        /// compare against these values.
        /// </summary>
        private static readonly Guid IvanovId = new Guid("11111111-0000-0000-0000-000000000001");
        private static readonly Guid PetrovaId = new Guid("11111111-0000-0000-0000-000000000002");
        private static readonly Guid RobotId = new Guid("11111111-0000-0000-0000-000000000003");
        /// <summary>
        /// Appointment passed to every profile-creating call and expected back on each profile
        /// created.
        /// </summary>
        private static readonly Guid PurchasingHeadAppointmentId = new Guid("22222222-0000-0000-0000-000000000001");
        /// <summary>
        /// Timeout handed to the alternative and isolated HTTP setups, which take one.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        private readonly ServerFixture _server;

        /// <summary>
        /// xUnit supplies the shared fixture here because the class is in the Server collection.
        /// </summary>
        public ServerTests(ServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// A null argument falls back to UseHttpClient; tests that need another setup pass their
        /// own delegate, which runs after the host and application are set.
        /// </summary>
        private IDemandsApiClient Build(Action<DemandsApiOptionsBuilder> useHttpClient = null)
        {
            return DemandsApi.Build(o =>
            {
                // The host is the fixture's real address, with the port picked at start, so it is
                // only valid once InitializeAsync has run.
                o.ConnectToHost(_server.Host).SetApplication("Demands.Tests");
                (useHttpClient ?? (b => b.UseHttpClient()))(o);
            });
        }

        /// <summary>
        /// Every account's password is its login plus "-pass", so login "robot" gives "robot-pass";
        /// the server must hold accounts with that pattern.
        /// </summary>
        private static UserLoginApiDTO Credentials(string login)
        {
            return new UserLoginApiDTO { Login = login, Password = login + "-pass" };
        }

        /// <summary>
        /// Defaults to the user account; the integration account must pass AccountType.Integration,
        /// since a user-kind login for it throws.
        /// </summary>
        private async Task<IDemandsApiContext> SignIn(string login = "ivanov", AccountType accountType = AccountType.User)
        {
            var context = Build().GetContext();
            await context.User.Login(Credentials(login), accountType);
            return context;
        }

        /// <summary>
        /// Uses the real employee of the first profile returned, so it tells which account is
        /// signed in even after SetProfile; an empty list would throw.
        /// </summary>
        private static async Task<Guid> ActingEmployee(IDemandsApiContext context)
        {
            return (await context.Profiles.GetProfiles())[0].RealEmployee.Id;
        }

        /// <summary>
        /// Creates a draft of the demand type through the blank and returns its create command.
        /// </summary>
        private static async Task<CreateDemandCommandApiDTO> CreateDraft(IDemandsApiContext context, string title, params AttachmentApiDTO[] attachments)
        {
            // The blank arrives with a DocumentId and the current profile's id, and executing it
            // as a command saves the draft; the same object is returned so callers can use its
            // DocumentId.
            var blank = await context.Documents.GetBlank(WellKnown.Demand.TypeId);
            blank.Title = title;
            // The blank's Attachments list must exist; an empty params array adds nothing.
            blank.Attachments.AddRange(attachments);
            await context.Documents.ExecuteCommand(blank);
            return blank;
        }

        [Fact]
        public async Task Login_GivesTheSessionCookiesToken_AndRefusesAWrongPassword()
        {
            // A context that has not signed in can still ask for the authentication type.
            var context = Build().GetContext();

            Assert.Equal(AuthenticationType.Mixed, await context.User.GetAuthenticationType());

            var userToken = await context.User.Login(Credentials("ivanov"));
            // The token Login returns must equal the solo_authToken cookie the context now holds.
            Assert.Equal(context.GetCookie("solo_authToken"), userToken);
            Assert.Equal(IvanovId, await ActingEmployee(context));

            // A second login on the same context switches the acting employee and yields a
            // different token.
            var integrationToken = await context.User.Login(Credentials("robot"), AccountType.Integration);
            Assert.Equal(context.GetCookie("solo_authToken"), integrationToken);
            Assert.NotEqual(userToken, integrationToken);
            Assert.Equal(RobotId, await ActingEmployee(context));

            // Both a wrong password and a user-kind login for the integration account surface as
            // HttpRequestException rather than a null token.
            await Assert.ThrowsAsync<HttpRequestException>(() => context.User.Login(new UserLoginApiDTO { Login = "ivanov", Password = "wrong" }));
            await Assert.ThrowsAsync<HttpRequestException>(() => context.User.Login(Credentials("robot")));
        }

        [Fact]
        public async Task LoginViaNegotiate_SignsInTheAccountOfThatKind()
        {
            var context = Build().GetContext();

            // Negotiate sign-in takes the account kind; with no argument, as below, it signs in
            // the user account.
            var token = await context.User.LoginViaNegotiate(AccountType.Integration);
            Assert.Equal(context.GetCookie("solo_authToken"), token);
            Assert.Equal(RobotId, await ActingEmployee(context));

            await context.User.LoginViaNegotiate();
            Assert.Equal(IvanovId, await ActingEmployee(context));
        }

        [Fact]
        public async Task AKnownToken_LetsInThroughSetAuthTokenOrAddCookie()
        {
            // An isolated client keeps this sign-in's cookie to itself, so only the returned token
            // is carried over to the next contexts.
            var token = await Build(o => o.UseIsolatedHttpClient(Timeout)).GetContext().User.Login(Credentials("petrova"));

            // Nothing logs in on this context; the token set at build time is enough to act as
            // that account.
            var byAuthToken = DemandsApi.Build(o => o.ConnectToHost(_server.Host).SetAuthToken(token).UseIsolatedHttpClient(Timeout)).GetContext();
            Assert.Equal(PetrovaId, await ActingEmployee(byAuthToken));

            var byCookie = Build(o => o.UseIsolatedHttpClient(Timeout)).GetContext();
            // The cookie added after build is read back unchanged and authenticates the next
            // request.
            byCookie.AddCookie("solo_authToken", token);
            Assert.Equal(token, byCookie.GetCookie("solo_authToken"));
            Assert.Equal(PetrovaId, await ActingEmployee(byCookie));
        }

        [Fact]
        public async Task Profiles_EachCreateAddsAProfileOfItsType()
        {
            var context = await SignIn("petrova");
            // The four create methods share one shape, employee id and appointment id in, profile
            // out, so each is paired with the type it should produce.
            var creates = new (Func<Guid, Guid, Task<ProfileApiDTO>> Create, ProfileType Type)[]
            {
                (context.Profiles.CreatePersonal, ProfileType.Personal),
                (context.Profiles.CreateSubstitute, ProfileType.Substitute),
                (context.Profiles.CreateAssistant, ProfileType.Assistant),
                (context.Profiles.CreateSuccessor, ProfileType.Successor)
            };

            foreach (var (create, type) in creates)
            {
                var profile = await create(PetrovaId, PurchasingHeadAppointmentId);

                Assert.Equal(type, profile.Type);
                Assert.Equal(PurchasingHeadAppointmentId, profile.Appointment.AppointmentId.Id);
                // The list is fetched again after each creation, so each new profile must already
                // be listed with its type.
                Assert.Contains(await context.Profiles.GetProfiles(), p => p.Id == profile.Id && p.Type == type);
            }
        }

        [Fact]
        public async Task SetProfileAndImpersonate_ChangeWhoActs()
        {
            var context = await SignIn();
            // Index 1 requires the default account to have at least two profiles.
            var second = (await context.Profiles.GetProfiles())[1];

            // After SetProfile, commands run under that profile; the first history entry of the
            // new draft records it.
            context.SetProfile(second);
            var draft = await CreateDraft(context, "Acting profile");
            Assert.Equal(second.Id, (await context.Documents.GetHistory(draft.DocumentId))[0].Profile.Id);

            // Impersonate on a context that has not signed in still returns only profiles whose
            // real employee is the impersonated one.
            var impersonating = Build().GetContext().Impersonate(PetrovaId);
            Assert.All(await impersonating.Profiles.GetProfiles(), p => Assert.Equal(PetrovaId, p.RealEmployee.Id));
        }

        [Fact]
        public async Task Lookups_FindByTheirTerms()
        {
            var documents = (await SignIn()).Documents;

            // Each lookup matches on its own kind of term: a lowercase word fragment, a surname
            // given in another case, a surname, a digit string, and a fragment from the middle of
            // a type name.
            Assert.Equal(PetrovaId, Assert.Single(await documents.SearchInnerApprovers("бухгалтер")).Value.Employee.Id);
            Assert.Equal("Smith", Assert.Single(await documents.SearchOuterApprovers("SMITH")).Value.Employee.LastName);
            Assert.All(await documents.SearchReceivers("Иванов"), a => Assert.Equal(IvanovId, a.Value.Employee.Id));
            Assert.Equal("Beta Ltd", Assert.Single(await documents.SearchContractors("9909876543")).Value.ShortName);
            Assert.Equal(WellKnown.Demand.TypeId, Assert.Single(await documents.SearchTypes("ная зап")).Id);
            // A term of one space applies no filter and returns all three types.
            Assert.Equal(3, (await documents.SearchTypes(" ")).Count);
        }

        [Fact]
        public async Task Document_GoesThroughTheCommandsItsStateAllows()
        {
            var context = await SignIn();
            var profiles = await context.Profiles.GetProfiles();
            // Passing a profile id makes the blank carry it; without one, the first profile is
            // used.
            Assert.Equal(profiles[1].Id, (await context.Documents.GetBlank(WellKnown.Demand.TypeId, profiles[1].Id)).ProfileId);
            var blank = await context.Documents.GetBlank(WellKnown.Demand.TypeId);
            Assert.Equal(profiles[0].Id, blank.ProfileId);
            blank.Title = "Ремонт кровли";
            // The number is reserved first so that one send command can both create the document
            // from the blank and send it under that number.
            var number = await context.Documents.ReserveNumber();

            await context.Documents.ExecuteCommand(new SendToApprovementDemandCommandApiDTO { DocumentNumber = number, CreateCommand = blank });

            var details = await context.Documents.GetDetails(blank.DocumentId);
            Assert.Equal(DocumentState.Approving, details.Document.State);
            Assert.Equal(number, details.Document.Number);
            // Once the document is Approving, revoke is the only command offered.
            Assert.IsType<RevokeDemandCommandApiDTO>(Assert.Single(details.Commands));

            // A command the state forbids is refused with a message naming both the command type
            // and the state.
            var refused = await Assert.ThrowsAsync<DemandsValidationException>(
                () => context.Documents.ExecuteCommand(new DeleteDocumentCommandApiDTO { DocumentId = blank.DocumentId }));
            Assert.Contains("DeleteDocumentCommandApiDTO", refused.Message);
            Assert.Contains("Approving", refused.Message);

            // The single executable command, the revoke, is executed exactly as the server handed
            // it out.
            await context.Documents.ExecuteCommand(Assert.Single(await context.Documents.GetExecutableCommands(blank.DocumentId)));

            var history = await context.Documents.GetHistory(blank.DocumentId);
            // History keeps commands in order, and the send entry still embeds the create command
            // with its title.
            Assert.Equal("Ремонт кровли", Assert.IsType<SendToApprovementDemandCommandApiDTO>(history[0].CommandApiDTO).CreateCommand.Title);
            Assert.IsType<RevokeDemandCommandApiDTO>(history[1].CommandApiDTO);
            // An unknown id gives null details rather than an exception.
            Assert.Null(await context.Documents.GetDetails(Guid.NewGuid()));
        }

        [Fact]
        public async Task Search_KeepsTheDocumentsThatTheTokensMatch()
        {
            var context = await SignIn();
            // The Guid in the title makes the text token match this draft alone.
            var title = "Поиск " + Guid.NewGuid();
            var draft = await CreateDraft(context, title);

            var textDefinition = Assert.Single(await context.Documents.GetTokenDefinitions(), d => d.Name == "Text");
            // A term suggests a DocumentType token whose value, as a string, parses to the type's
            // Guid.
            var suggested = await context.Documents.SearchTokens(new TokenSearchOptionsApiDTO { Term = "задача" });
            var typeToken = Assert.Single(suggested, t => t.Definition.Name == "DocumentType");
            Assert.Equal(WellKnown.Task.TypeId, Guid.Parse(typeToken.Value.ToString()));

            // The Text token reuses the definition from GetTokenDefinitions rather than building
            // one.
            var tokens = new[] { new TokenApiDTO { Definition = textDefinition, Value = title } };
            Assert.Equal(draft.DocumentId, Assert.Single(await context.Documents.Search(new DocumentSearchOptionsApiDTO { Tokens = tokens })).Id);
            // Count with the same tokens must agree with the single search hit.
            Assert.Equal(1, await context.Documents.Count(new DocumentCountOptionsApiDTO { Tokens = tokens }));
        }

        [Fact]
        public async Task Files_ComeBackWithTheirNamesAndBytes()
        {
            var context = await SignIn();
            // A non-ASCII name with a space checks that the name survives upload from a path.
            var path = Path.Combine(Path.GetTempPath(), $"Смета {Guid.NewGuid()}.txt");
            File.WriteAllText(path, "смета");
            var body = new byte[] { 1, 2, 3 };

            var fromPath = await context.Attachments.Download(await context.Attachments.Upload(path));
            // Uploading from a stream takes the name separately, and Download returns that name.
            var streamId = await context.Attachments.Upload("Акт №1.pdf", new MemoryStream(body));
            var fromStream = await context.Attachments.Download(streamId);

            Assert.Equal(Path.GetFileName(path), fromPath.Name);
            Assert.Equal(File.ReadAllBytes(path), fromPath.Value);
            Assert.Equal("Акт №1.pdf", fromStream.Name);
            Assert.Equal(body, fromStream.Value);

            var draft = await CreateDraft(context, "With an act", new AttachmentApiDTO { Id = streamId });
            var number = (await context.Documents.GetDetails(draft.DocumentId)).Document.Number;
            // A document downloads as a zip named by its number holding a text file of the same
            // name; AddAttachments also packs each attachment under its own name.
            var plain = await context.Documents.Download(new DownloadDocumentApiDTO { DocumentId = draft.DocumentId });
            var full = await context.Documents.Download(new DownloadDocumentApiDTO { DocumentId = draft.DocumentId, AddAttachments = true });

            Assert.Equal(number + ".zip", plain.Name);
            Assert.Equal(new[] { number + ".txt" }, ZipEntries(plain));
            Assert.Equal(new[] { number + ".txt", "Акт №1.pdf" }, ZipEntries(full));
        }

        private static string[] ZipEntries(FileApiDTO file)
        {
            // The archive opens read-only over the downloaded bytes and is disposed once the entry
            // names are copied out.
            using var zip = new ZipArchive(new MemoryStream(file.Value));
            return zip.Entries.Select(e => e.FullName).ToArray();
        }

        [Fact]
        public async Task Autodoc_MakesADocumentHoldingTheFile()
        {
            // Registration through Autodoc runs under the integration account.
            var context = await SignIn("robot", AccountType.Integration);
            var body = Encoding.UTF8.GetBytes("%PDF letter");
            var path = Path.Combine(Path.GetTempPath(), $"letter {Guid.NewGuid()}.pdf");
            File.WriteAllBytes(path, body);
            var request = new AutodocRegisterRequestApiDTO
            {
                SourceContentType = "application/pdf",
                Document = new AutodocIncomingCorrespondenceDocumentApiDTO { Description = "Письмо о поставке" }
            };

            // Three routes are compared: a stream with name and content type, a file path, and
            // RegisterDocument with a stream.
            var registered = new[]
            {
                (await context.Autodoc.Register(request, "letter.pdf", new MemoryStream(body), "application/pdf")).DocumentId,
                (await context.Autodoc.Register(request, path)).DocumentId,
                (await context.Autodoc.RegisterDocument(new AutodocDocumentRegistrationRequestApiDTO { SourceFileName = "scan.pdf" }, "scan.pdf", new MemoryStream(body))).DocumentId
            };

            // Register takes the title from the request's description, while RegisterDocument
            // takes the source file name.
            var titles = new[] { "Письмо о поставке", "Письмо о поставке", "scan.pdf" };
            for (var i = 0; i < registered.Length; i++)
            {
                var document = (await context.Documents.GetDetails(registered[i])).Document;
                Assert.Equal(titles[i], document.Title);
                // Each registered document holds exactly one attachment whose bytes equal the
                // source file.
                Assert.Equal(body, (await context.Attachments.Download(Assert.Single(document.Attachments).Id)).Value);
            }
        }

        [Fact]
        public async Task Discussion_SendsQuotesAndSearches()
        {
            var context = await SignIn();
            var draft = await CreateDraft(context, "Discussed");

            var question = await context.Discussion.Send(new SendDiscussionMessageApiDTO { DocumentId = draft.DocumentId, Text = "Когда будет готово?" });
            // QuoteMessageId links the answer to the question, and the returned message carries
            // that quote.
            var answer = await context.Discussion.Send(new SendDiscussionMessageApiDTO { DocumentId = draft.DocumentId, Text = "К пятнице", QuoteMessageId = question.Id });

            Assert.Equal(question.Id, answer.Quote.Id);
            // A word fragment found only in the answer returns the answer alone.
            Assert.Equal(answer.Id, Assert.Single(await context.Discussion.Search(new DiscussionSearchOptionsApiDTO { DocumentId = draft.DocumentId, Term = "пятниц" })).Id);
            // Text that is only whitespace is refused as a validation error.
            await Assert.ThrowsAsync<DemandsValidationException>(
                () => context.Discussion.Send(new SendDiscussionMessageApiDTO { DocumentId = draft.DocumentId, Text = " " }));
        }

        [Fact]
        public async Task GetProcessingStats_ReportsHeldAndUnknownDocuments()
        {
            var context = await SignIn();
            var draft = await CreateDraft(context, "Processed");

            // The test reads results by position, so they must come back in the order the ids were
            // sent: the draft first, then the random id.
            var stats = await context.Documents.GetProcessingStats(new Uri(_server.Host), new[] { draft.DocumentId, Guid.NewGuid() });

            Assert.True(stats.Documents[0].Ready);
            Assert.False(stats.Documents[1].Exists);
        }

        [Fact]
        public async Task HttpSetups_ReachTheServer_AndAnIsolatedSignInStaysInItsContext()
        {
            // Every HTTP setup must sign in and then carry the session cookie to the next request.
            var setups = new Action<DemandsApiOptionsBuilder>[]
            {
                o => o.UseHttpClient(),
                o => o.UseAlternativeHttpClient(Timeout),
                o => o.UseIsolatedHttpClient(Timeout),
                o => o.UseIsolatedHttpClient(Timeout, useFactoryClient: true)
            };

            foreach (var setup in setups)
            {
                var context = Build(setup).GetContext();
                Assert.NotNull(await context.User.Login(Credentials("petrova")));
                Assert.Equal(PetrovaId, await ActingEmployee(context));
            }

            // With an isolated client each GetContext gets its own cookies, so a sign-in on one
            // context leaves the next one unauthenticated.
            var isolated = Build(o => o.UseIsolatedHttpClient(Timeout));
            await isolated.GetContext().User.Login(Credentials("petrova"));
            await Assert.ThrowsAsync<HttpRequestException>(() => isolated.GetContext().Profiles.GetProfiles());
        }

        [Fact]
        public async Task SignIn_GoesToTheButlerHostWhenOneIsSet()
        {
            // The main host points at a port expected to be unreachable, so both calls can succeed
            // only if sign-in requests go to the butler host.
            var context = DemandsApi.Build(o => o.ConnectToHost("http://127.0.0.1:1").ConnectToButler(_server.Host + "/").UseHttpClient()).GetContext();

            Assert.Equal(AuthenticationType.Mixed, await context.User.GetAuthenticationType());
            Assert.NotNull(await context.User.Login(Credentials("ivanov")));
        }
    }
}
