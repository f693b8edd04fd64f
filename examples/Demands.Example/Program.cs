// What a caller of the library does: signs in, picks a profile, sends a document with an approver
// and an attachment to approval, reads it back, discusses it, finds it and downloads it.
// Arguments: host URL, login, password and, optionally, the path of a file to attach.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Demands;
using Demands.DTO;
using Demands.DTO.Command;
using Demands.DTO.Discussion;
using Demands.DTO.DocumentDetails;
using Demands.DTO.Search;

// Runs the library's main calls in sequence on one context built from the arguments. The context
// is signed in and given a profile before any document call. The id taken from the blank is then
// the key for every later read, message and download.
var host = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
var login = args.Length > 1 ? args[1] : "ivanov";
var password = args.Length > 2 ? args[2] : "ivanov-pass";
// Without a fourth argument no file is read from disk; a short text held in memory is uploaded
// instead, under the name note.txt.
var filePath = args.Length > 3 ? args[3] : null;

var context = DemandsApi.Build(o => o.ConnectToHost(host).SetApplication("Demands.Example").UseHttpClient()).GetContext();

Console.WriteLine($"Authentication type: {await context.User.GetAuthenticationType()}");
await context.User.Login(new UserLoginApiDTO { Login = login, Password = password });
Console.WriteLine($"Signed in as {login}");

var profiles = await context.Profiles.GetProfiles();
// The first profile is taken without any choice; an empty list makes the index throw.
context.SetProfile(profiles[0]);
Console.WriteLine($"Acting as {profiles[0].Appointment.PostName} ({profiles.Count} profiles)");

// First() throws if the search returns nothing, and the same holds for the approver search below,
// which passes an empty term as it is.
var type = (await context.Documents.SearchTypes()).First();
Console.WriteLine($"Document type: {type.Name}");
var approver = (await context.Documents.SearchInnerApprovers("")).First().Value;
Console.WriteLine($"Approver: {approver.Employee.ShortName}, {approver.PostName}");

var fileName = filePath == null ? "note.txt" : Path.GetFileName(filePath);
// fileName comes from the same path that is uploaded, so the attachment entry added to the blank
// carries the uploaded name.
var attachmentId = filePath == null
    ? await context.Attachments.Upload(fileName, new MemoryStream(Encoding.UTF8.GetBytes("Twelve chairs, grey.")))
    : await context.Attachments.Upload(filePath);
Console.WriteLine($"Uploaded {fileName}: {attachmentId}");

var blank = await context.Documents.GetBlank(type.Id);
blank.Title = "Purchase of office chairs";
blank.Text = "Please approve the purchase of twelve office chairs.";
blank.AddInnerApprover(approver.AppointmentId.Id.Value);
blank.Attachments.Add(new AttachmentApiDTO { Id = attachmentId, FileName = fileName });
// The number is reserved apart and sent in the command, with the filled blank nested as
// CreateCommand, so creating and sending happen in one call.
var number = await context.Documents.ReserveNumber();
await context.Documents.ExecuteCommand(new SendToApprovementDemandCommandApiDTO { DocumentNumber = number, CreateCommand = blank });
Console.WriteLine($"Sent document {number} to approval");

// The document is read back by the id that GetBlank put on the blank.
var details = await context.Documents.GetDetails(blank.DocumentId);
// Only the type names of the returned commands are printed.
Console.WriteLine($"State: {details.Document.State}; commands: {string.Join(", ", details.Commands.Select(c => c.GetType().Name))}");

await context.Discussion.Send(new SendDiscussionMessageApiDTO { DocumentId = blank.DocumentId, Text = "The chairs are needed by Friday." });
var messages = await context.Discussion.Search(new DiscussionSearchOptionsApiDTO { DocumentId = blank.DocumentId, Term = "chairs" });
Console.WriteLine($"Messages about chairs: {messages.Count}");

// The same token array drives both Search and Count below.
var tokens = new[] { new TokenApiDTO { Definition = new TokenDefinitionApiDTO { Name = "Text" }, Value = "chairs" } };
var found = await context.Documents.Search(new DocumentSearchOptionsApiDTO { Tokens = tokens });
var count = await context.Documents.Count(new DocumentCountOptionsApiDTO { Tokens = tokens });
Console.WriteLine($"Documents about chairs: {found.Count} found, {count} counted");

// AddAttachments asks for the attachments along with the document; Value holds the downloaded
// bytes.
var download = await context.Documents.Download(new DownloadDocumentApiDTO { DocumentId = blank.DocumentId, AddAttachments = true });
Console.WriteLine($"Downloaded {download.Name}: {download.Value.Length} bytes");
