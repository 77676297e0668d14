// Connects to an Objective ECM server, creates a folder in the user's home folder, uploads a file into it
// as a document, lists the folder and downloads the document back.
// Usage: dotnet run --project examples/QuickStart -- <server url> <user name> <password> <file>
using Microsoft.Extensions.Logging.Abstractions;
using PriraTor.Connectors.ObjectiveWebTalkPlus;
using PriraTor.ObjectiveEcmApi;
using PriraTor.ObjectiveEcmApi.Authentication;
using PriraTor.ObjectiveEcmApi.Models.Requests;

if (args.Length != 4)
{
    Console.Error.WriteLine("Usage: QuickStart <server url> <user name> <password> <file>");
    return 2;
}

var logger = NullLogger.Instance;
using var client = new EcmHttpClientFactory(logger).Create(
    new Uri(args[0].TrimEnd('/') + "/"),
    new EcmHttpClientHandler(logger),
    new BasicAuthenticationHandler { Username = args[1], Password = args[2] });

var user = await client.GetCurrentUserAsync();
Console.WriteLine($"Logged in as {user.Name} ({user.Username}), home folder {user.HomeFolder.Id}");

var folder = await client.PostFoldersAsync(new RequestFolder { Name = $"QuickStart {DateTime.Now:yyyy-MM-dd HH-mm-ss}", ParentId = user.HomeFolder.Id });
Console.WriteLine($"Created folder '{folder.Name}' ({folder.Id})");

await using var content = File.OpenRead(args[3]);
var document = await client.CreateDocument(new RequestDocument
{
    ParentId = folder.Id, Name = Path.GetFileNameWithoutExtension(args[3]), FileName = Path.GetFileName(args[3]), Content = content,
});
Console.WriteLine($"Uploaded document '{document.Name}' ({document.Id})");

foreach (var child in await client.GetFoldersChildrenByIdAsync(folder.Id))
    Console.WriteLine($"In the folder: {child.Name} ({child.Id})");

var downloaded = new MemoryStream();
await client.DownloadDocument(document.Id, downloaded);
Console.WriteLine($"Downloaded {downloaded.Length} bytes of '{document.Name}'");

return 0;
