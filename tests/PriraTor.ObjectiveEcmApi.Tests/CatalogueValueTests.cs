/*
 * Exercises catalogue values and aliases against the in-process test server shared by the "server"
 * collection, each test with its own client logged in as the seeded user. The main test builds one
 * document and walks its catalogue values through creation, a retaining update, a replacing update
 * and a date value, asserting after each step, so its steps depend on their order. Because the
 * server keeps objects between tests, each test creates the objects it reads instead of relying on
 * counts.
 */
using System.Net;
using PriraTor.ObjectiveEcmApi.Models.Options;
using PriraTor.ObjectiveEcmApi.Models.Requests;
using PriraTor.ObjectiveEcmApi.Models.Responses;
using Xunit;

namespace PriraTor.ObjectiveEcmApi.Tests;

// Catalogue field values and aliases.
[Collection("server")]
public class CatalogueValueTests(EcmServerFixture server)
{
    private readonly EcmHttpClient _client = server.Client();

    /// <summary>
    /// Fields are named by field id (such as "fd1"), while reads go by the name the catalogue's
    /// field views show.
    /// </summary>
    private static RequestCatalogue Catalogue(string id, params (string Field, string Value)[] fields) =>
        new() { Id = id, Fields = fields.Select(f => new RequestField { Id = f.Field, Value = f.Value }).ToList() };

    /// <summary>
    /// Single throws unless exactly one value belongs to the catalogue; a field with no stored
    /// value gives null through the ?. chain rather than throwing.
    /// </summary>
    private static object ValueOf(List<ResponseCatalogueValue> values, string catalogue_id, string field_name) =>
        values.Single(v => v.Catalogue.Id == catalogue_id).FindFieldValueByName(field_name)?.Value;

    [Fact]
    public async Task FieldValues_AreSetReadByNameAndKeptOrReplaced()
    {
        var document = await _client.CreateDocument(new RequestDocument
        {
            ParentId = "f2", Name = "Catalogued", FileName = "c.txt", Content = new MemoryStream([1]), Catalogues = [Catalogue("c2", ("fd3", "Memo"))],
        });

        await _client.PutDocumentsFieldsByIdAsync(document.Id, new PutDocumentsFieldsByIdOptions { RetainExistingValues = true },
            [Catalogue("c1", ("fd1", "Apollo"), ("fd2", "Open"))]);
        var values = await _client.GetDocumentCatalogueValues(document.Id);
        // "project" in lower case still reads fd1, so the name lookup is expected to ignore case.
        Assert.Equal(("Apollo", "Open"), (ValueOf(values, "c1", "project"), ValueOf(values, "c1", "Status")));

        var read = await _client.GetDocument(document.Id);
        Assert.Equal("Memo", read.FindTypeCatalogueValue().FindFieldValueByName("Document Kind").Value);
        // The server shows as the user catalogue the first stored catalogue that isn't the
        // definition's type catalogue, here c1 beside the type catalogue c2.
        Assert.Equal("c1", read.FindUserCatalogueValue().Catalogue.Id);

        await _client.UpdateDocumentCatalogueValues(document.Id, true, [Catalogue("c1", ("fd2", "Closed"))]);
        values = await _client.GetDocumentsFieldsByIdAsync(document.Id);
        Assert.Equal(("Apollo", "Closed", "Memo"), (ValueOf(values, "c1", "Project"), ValueOf(values, "c1", "Status"), ValueOf(values, "c2", "Document Kind")));

        // With retaining off the server keeps only what is sent, so fd1 of c1 and all of c2
        // disappear.
        await _client.UpdateDocumentCatalogueValues(document.Id, false, [Catalogue("c1", ("fd2", "Done"))]);
        values = await _client.GetDocumentCatalogueValues(document.Id);
        Assert.Equal("Done", ValueOf(values, "c1", "Status"));
        Assert.Null(ValueOf(values, "c1", "Project"));
        Assert.DoesNotContain(values, v => v.Catalogue.Id == "c2");

        var date = new RequestField { Id = "fd1", Value = new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc) };
        await _client.UpdateDocumentCatalogueValues(document.Id, true, [new RequestCatalogue { Id = "c1", Fields = [date] }]);
        // A raw request reads the stored JSON, which the server keeps as sent, so it shows how the
        // client serialised the UTC date: with milliseconds and a trailing Z.
        var stored = await _client.SendAsync(new HttpRequestMessage(HttpMethod.Get, $"api/resources/documents/{document.Id}/fields"));
        Assert.Contains("\"value\":\"2026-03-01T12:00:00.000Z\"", await stored.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task FieldValues_OfUnknownObjectsOrFields_AreRefused()
    {
        var unknown = await Assert.ThrowsAsync<ApiException>(() => _client.GetFoldersFieldsByIdAsync("f-none"));
        var wrong_kind = await Assert.ThrowsAsync<ApiException>(() => _client.GetUsersFieldsByIdAsync("f2"));
        var no_field = await Assert.ThrowsAsync<ApiException>(() => _client.PutFoldersFieldsByIdAsync("f2", null, [Catalogue("c2", ("fd1", "x"))]));

        // Reading a folder's fields through the users endpoint gives 404 like a missing id, since
        // the type doesn't match; a field id that the catalogue lacks gives 400.
        Assert.Equal([HttpStatusCode.NotFound, HttpStatusCode.NotFound, HttpStatusCode.BadRequest], new[] { unknown, wrong_kind, no_field }.Select(e => e.StatusCode));
    }

    [Fact]
    public async Task Alias_RefersToItsOriginal_AndCanBeRenamed()
    {
        var document = await ObjectTests.CreateDocument(_client, "f2", "Original", "text");

        var alias = await _client.PostAliasesAsync(new RequestAlias { OriginalId = document.Id, ParentId = "f3" });
        await _client.PutAliasesNameByIdAsync(alias.Id, new RequestRename { Name = "Shortcut" });

        // IsType checks the exact type, so reading an alias by id must give back an alias model.
        var read = Assert.IsType<ResponseAlias>(await _client.GetObjectByIdAsync(alias.Id));
        Assert.Equal(("Shortcut", document.Id, "f3"), (read.Name, read.Original.Id, read.Parent.Id));
        var unknown = await Assert.ThrowsAsync<ApiException>(() => _client.PostAliasesAsync(new RequestAlias { OriginalId = "A-none", ParentId = "f3" }));
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }
}
