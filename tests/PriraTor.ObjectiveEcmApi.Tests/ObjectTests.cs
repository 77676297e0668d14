/*
 * Exercises the ECM client against the shared server fixture by creating folders, files,
 * electronic objects and documents under "f2" and asserting what reads back. The static helpers
 * Pages, Items and CreateDocument are internal so that the search tests can reuse them. Pages
 * drains an async page stream into a list, and Items then checks that the page ranges run on from
 * each other before flattening them. Document content goes up and comes down as UTF-8 text through
 * in-memory streams, so content is compared as plain strings.
 */
using System.Net;
using System.Text;
using PriraTor.ObjectiveEcmApi.Models;
using PriraTor.ObjectiveEcmApi.Models.Requests;
using PriraTor.ObjectiveEcmApi.Models.Responses;
using PriraTor.ObjectiveEcmApi.Params;
using Xunit;

namespace PriraTor.ObjectiveEcmApi.Tests;

// Folders, files, electronic objects, any object by id, documents and their versions.
[Collection("server")]
public class ObjectTests(EcmServerFixture server)
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets its own client from the
    /// one shared fixture.
    /// </summary>
    private readonly EcmHttpClient _client = server.Client();

    /// <summary>
    /// Collects every page before any assertion runs, so callers can count the pages and inspect
    /// each page's range afterwards.
    /// </summary>
    internal static async Task<List<IPageResult<T>>> Pages<T>(IAsyncEnumerable<IPageResult<T>> pages)
    {
        var all = new List<IPageResult<T>>();
        await foreach (var page in pages)
            all.Add(page);
        return all;
    }

    /// <summary>Checks that each page's ItemRange matches its items and that the pages follow on from each other.</summary>
    internal static List<TItem> Items<TItem>(List<IPageResult<IList<TItem>>> pages)
    {
        // Next is the index at which the following page must start, so the first page must start
        // at zero.
        long next = 0;
        foreach (var page in pages)
        {
            // Ranges are inclusive: pages of 2 and 1 items must be (0,1) and (2,2), which leaves
            // next at 3. An empty page would have to be (next, next-1).
            Assert.Equal(new PageRange(next, next + page.Content.Count - 1), page.ItemRange);
            next += page.Content.Count;
        }
        // Flattening happens only after every range check has passed, so a gap or an overlap fails
        // before any items are compared.
        return pages.SelectMany(p => p.Content).ToList();
    }

    /// <summary>
    /// Publish defaults to false, so documents stay unpublished unless asked otherwise. The search
    /// tests depend on this for the draft that only IncludeUnpublished finds. The file name is the
    /// display name plus ".txt".
    /// </summary>
    internal static Task<ResponseEDocument> CreateDocument(EcmHttpClient client, string parent_id, string name, string text, bool publish = false) =>
        client.CreateDocument(new RequestDocument
        {
            ParentId = parent_id, Name = name, FileName = name + ".txt", Publish = publish,
            Content = new MemoryStream(Encoding.UTF8.GetBytes(text)),
        });

    /// <summary>
    /// Decodes as UTF-8 to match how CreateDocument and Release encode content, so a round trip
    /// compares as equal strings.
    /// </summary>
    private async Task<string> Download(string document_id)
    {
        var target = new MemoryStream();
        await _client.DownloadDocument(document_id, target);
        return Encoding.UTF8.GetString(target.ToArray());
    }

    private static RequestDocumentRelease Release(string text) =>
        new() { FileName = "new.txt", Content = new MemoryStream(Encoding.UTF8.GetBytes(text)) };

    [Fact]
    public async Task FoldersFilesAndElectronicObjects_AreCreatedAndReadBack()
    {
        var folder = await _client.PostFoldersAsync(new RequestFolder { Name = "Case 1", ParentId = "f2" });
        var file = await _client.PostFilesAsync(new RequestFile { Name = "File 1", ParentId = folder.Id });
        var eobj = await _client.PostElectronicobjectsAsync(new RequestElectronicObject { Name = "Object 1", ParentId = folder.Id });
        var inner = await _client.PostFoldersAsync(new RequestFolder { Name = "Inner", ParentId = folder.Id });
        // A folder placed under a file, so that GetFileChildren has a child to list.
        var in_file = await _client.PostFoldersAsync(new RequestFolder { Name = "In file", ParentId = file.Id });

        Assert.StartsWith("f", folder.Id);
        Assert.Equal(("f2", true), ((await _client.GetFoldersByIdAsync(folder.Id)).Parent.Id, folder.IsFolder));
        Assert.Equal(("Object 1", folder.Id), ((await _client.GetElectronicobjectsByIdAsync(eobj.Id)).Name, eobj.Parent.Id));
        // Children are expected in creation order: file, electronic object, then inner folder.
        Assert.Equal([file.Id, eobj.Id, inner.Id], (await _client.GetFoldersChildrenByIdAsync(folder.Id)).Select(c => c.Id));
        // With a page size of 2, the three children split into pages of 2 and 1, giving ranges
        // (0,1) and (2,2).
        var pages = await Pages(_client.GetFolderChildren(folder.Id, page_size: 2));
        Assert.Equal(2, pages.Count);
        Assert.Equal([file.Id, eobj.Id, inner.Id], Items(pages).Select(c => c.Id));
        // Through the paged listing, the second child must come back as the concrete
        // electronic-object type.
        Assert.IsType<ResponseElectronicObject>(Items(pages)[1]);
        Assert.Equal([in_file.Id], Items(await Pages(_client.GetFileChildren(file.Id))).Select(c => c.Id));
    }

    [Fact]
    public async Task CreatingWithoutNameOrUnderAnUnknownParent_IsRefused()
    {
        var no_name = await Assert.ThrowsAsync<ApiException>(() => _client.PostFoldersAsync(new RequestFolder { ParentId = "f2" }));
        var no_parent = await Assert.ThrowsAsync<ApiException>(() => _client.PostFilesAsync(new RequestFile { Name = "x" }));
        var unknown = await Assert.ThrowsAsync<ApiException>(() => _client.PostElectronicobjectsAsync(new RequestElectronicObject { Name = "x", ParentId = "f-none" }));

        // A missing name or a missing parent gives 400, while a parent id that does not exist
        // gives 404.
        Assert.Equal([HttpStatusCode.BadRequest, HttpStatusCode.BadRequest, HttpStatusCode.NotFound], new[] { no_name, no_parent, unknown }.Select(e => e.StatusCode));
    }

    [Fact]
    public async Task AnyObjectById_IsReadAsItsTypesClass_AndListedByParent()
    {
        var folder = await _client.PostFoldersAsync(new RequestFolder { Name = "By id", ParentId = "f2" });
        var document = await CreateDocument(_client, folder.Id, "Note", "hello");
        var sub = await _client.PostFoldersAsync(new RequestFolder { Name = "Sub", ParentId = folder.Id });

        Assert.Equal("By id", Assert.IsType<ResponseFolder>(await _client.GetObjectByIdAsync(folder.Id)).Name);
        // Reading "f1" must give a folder that has no parent.
        Assert.Null(Assert.IsType<ResponseFolder>(await _client.GetObjectByIdAsync("f1")).Parent);
        Assert.Equal(folder.Id, Assert.IsType<ResponseEDocument>(await _client.GetObjectByIdAsync(document.Id)).Parent.Id);
        var options = new ListResourcesOptions { ParentId = folder.Id };
        Assert.Equal([document.Id, sub.Id], (await _client.ListResourcesByParentIdAsync(options)).Select(r => r.Id));
        // PageRange(1, 5) starts at index 1, so the document is skipped and only the subfolder is
        // returned, even though the range reaches past the last item.
        Assert.Equal([sub.Id], (await _client.ListResourcesByParentIdAsync(options, new PageRange(1, 5))).Select(r => r.Id));
    }

    [Fact]
    public async Task Documents_KeepTheirContentAndPropertiesThroughReleaseRevertAndDelete()
    {
        var document = await CreateDocument(_client, "f2", "Plan", "first");
        Assert.Equal("first", await Download(document.Id));

        // A release replaces the content, and RevertDocument brings back the content from before
        // it.
        await _client.ReleaseDocument(document.Id, Release("second"));
        Assert.Equal("second", await Download(document.Id));
        await _client.RevertDocument(document.Id);
        Assert.Equal("first", await Download(document.Id));

        // With ContinueEditing set, the draft content can be downloaded, and unlocking with Revert
        // discards it back to "first".
        var draft = Release("draft");
        draft.ContinueEditing = true;
        await _client.ReleaseDocument(document.Id, draft);
        Assert.Equal("draft", await Download(document.Id));
        await _client.UnlockDocument(document.Id, new RequestDocumentUnlock { Action = UnlockDocumentActions.Revert });
        Assert.Equal("first", await Download(document.Id));

        // Each property is set by its own PUT, and one GetDocument afterwards must see all four
        // values.
        await _client.PutDocumentsNameByIdAsync(document.Id, new RequestRename { Name = "Plan B" });
        await _client.PutDocumentsNoteByIdAsync(document.Id, new RequestNote { Note = "a note" });
        await _client.PutDocumentsCommentByIdAsync(document.Id, new RequestComment { Comment = "a comment" });
        await _client.PutDocumentsCorporatevalueByIdAsync(document.Id, new RequestCorporateValue { CorporateValue = true });
        var read = await _client.GetDocument(document.Id);
        Assert.Equal(("Plan B", "a note", "a comment", true), (read.Name, read.Note, read.Comment, read.CorporateValue));
        // Both read paths must agree on the new name.
        Assert.Equal("Plan B", (await _client.GetDocumentsByIdAsync(document.Id)).Name);

        // Once the document is deleted, reading it gives 404.
        await _client.DeleteDocumentByIdAsync(document.Id);
        var gone = await Assert.ThrowsAsync<ApiException>(() => _client.GetDocument(document.Id));
        Assert.Equal(HttpStatusCode.NotFound, gone.StatusCode);
    }

    [Fact]
    public async Task DocumentVersions_AreCreatedGivenContentAndRead()
    {
        var document = await CreateDocument(_client, "f2", "Versioned", "v1");

        // A version is created for the document and then released with new content, which becomes
        // the document's downloaded content.
        var version = await _client.CreateDocumentVersion(new RequestDocumentVersionCreate { DocumentId = document.Id, Reason = "edit" });
        await _client.ReleaseDocumentVersion(version.Id, Release("v2"));

        var read = await _client.GetDocumentversionsByIdAsync(version.Id);
        // The version's parent is the document, and the version carries the document's name.
        Assert.Equal((document.Id, "Versioned"), (read.Parent.Id, read.Name));
        Assert.Equal("v2", await Download(document.Id));
        // Creating a version for an unknown document id gives 404.
        var unknown = await Assert.ThrowsAsync<ApiException>(() => _client.CreateDocumentVersion(new RequestDocumentVersionCreate { DocumentId = "A-none" }));
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }
}
