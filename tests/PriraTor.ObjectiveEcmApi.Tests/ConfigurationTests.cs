/*
 * Reads the server's seeded configuration through the client's listing and lookup methods and
 * compares it with the known seed. Paged listings go through Pages and Items, brought in from
 * ObjectTests by the static using, which collect every page and join their entries; small page
 * sizes force several pages. Only the slip test writes, and the other expectations hold only while
 * no test adds definitions, fields, catalogues, groups or keywords to the shared server.
 */
using System.Net;
using PriraTor.ObjectiveEcmApi.Models.Options;
using PriraTor.ObjectiveEcmApi.Models.Requests;
using PriraTor.ObjectiveEcmApi.Params;
using Xunit;
using static PriraTor.ObjectiveEcmApi.Tests.ObjectTests;

namespace PriraTor.ObjectiveEcmApi.Tests;

// The server's configuration as seeded: definitions, fields, operators, catalogues,
// workflows and slips, groups, keyword libraries and keywords.
[Collection("server")]
public class ConfigurationTests(EcmServerFixture server)
{
    private readonly EcmHttpClient _client = server.Client();

    [Fact]
    public async Task TypeDefinitions_AreListedPagedAndReadById()
    {
        // Ten definitions at four per page come back as pages of 4, 4 and 2, hence three pages.
        var pages = await Pages(_client.ListTypeDefinitions(new ListTypeDefinitionsOptions(), page_size: 4));
        // Filtering by root type keeps the definition and its subtype dotdB1, whose super type is
        // checked below.
        var documents = Items(await Pages(_client.ListTypeDefinitions(new ListTypeDefinitionsOptions { RootType = "dotdA9" })));

        Assert.Equal(3, pages.Count);
        Assert.Equal(10, Items(pages).Count);
        Assert.Equal(["dotdA9", "dotdB1"], documents.Select(d => d.Id));
        Assert.Equal("Document", (await _client.GetTypeDefinition("dotdA9")).Name);
        Assert.Equal("dotdA9", (await _client.GetDefinitionsByIdAsync("dotdB1")).SuperType.Id);
        Assert.Equal(["c1", "c2"], (await _client.GetDefinitionsAllcataloguesByIdAsync("dotdA9")).Select(c => c.Id));
        // Each definition reports its own set of catalogues: dotdA12 has c1 alone while dotdA9 has
        // both.
        Assert.Equal(["c1"], (await _client.GetDefinitionsAllcataloguesByIdAsync("dotdA12")).Select(c => c.Id));
        var unknown = await Assert.ThrowsAsync<ApiException>(() => _client.GetTypeDefinition("dotd-none"));
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }

    [Fact]
    public async Task FieldDefinitionsAndOperators_AreListedAndRead()
    {
        // Three fields at two per page span two pages; their order follows the seed.
        var fields = Items(await Pages(_client.FieldDefinitions(new ListFieldDefinitionsOptions(), page_size: 2)));
        var operators = Items(await Pages(_client.ListSearchOperators(new ListSearchOperatorsOptions(), page_size: 3)));
        var date_operators = Items(await Pages(_client.ListSearchOperators(new ListSearchOperatorsOptions { TypeId = "date" })));

        Assert.Equal(["Project", "Status", "Document Kind"], fields.Select(f => f.Name));
        // The lower-case "st" finds "Status", so the name filter is expected to ignore case.
        Assert.Equal(["Status"], (await _client.GetFieldsAsync(new GetFieldsOptions { Name = "st" })).Select(f => f.Name));
        Assert.Equal("Document Kind", (await _client.GetFieldsByIdAsync("fd3")).Name);
        // Four operators at three per page give pages of 3 and 1.
        Assert.Equal(["eq", "ne", "contains", "startsWith"], operators.Select(o => o.Id));
        Assert.Equal(("operator", "equals"), (operators[0].Type, operators[0].Label));
        // Restricting to the date type leaves only the equality operators.
        Assert.Equal(["eq", "ne"], date_operators.Select(o => o.Id));
    }

    [Fact]
    public async Task Catalogues_AreReadWithTheirFieldViewsAndListedByName()
    {
        var catalogue = await _client.GetCatalogue("c1");

        Assert.Equal("Project Details", catalogue.Name);
        Assert.Equal(["Project", "Status"], catalogue.FieldViews.Select(v => v.Name));
        Assert.Equal(["c2"], (await _client.ListCatalogues(new ListCataloguesOptions { Name = "doc" })).Select(c => c.Id));
        // Sorting by name descending puts c1 first, so c1's name, "Project Details", sorts after
        // c2's.
        Assert.Equal(["c1", "c2"], (await _client.ListCatalogues(new ListCataloguesOptions { SortBy = "name", SortDirection = "desc" })).Select(c => c.Id));
    }

    [Fact]
    public async Task Workflows_AreListed_AndNewSlipsAreListedWithTheSeededOne()
    {
        var workflows = await _client.GetWorkflowsAsync(new GetWorkflowsOptions { Name = "review" });

        var slip = await _client.PostWorkflowSlipsAsync(new RequestSlip { WorkflowId = "w1", Name = "Approve the plan", Comment = "please" });

        Assert.Equal(["w2"], workflows.Select(w => w.Id));
        Assert.Equal(("Approve the plan", "w1", "please"), (slip.Name, slip.Workflow.Id, slip.Comment));
        // The listing holds the seeded slip1 and then the one just posted, which holds only while
        // no other test of the collection posts slips.
        Assert.Equal(["slip1", slip.Id], (await _client.GetWorkflowSlips()).Select(s => s.Id));
        var unknown = await Assert.ThrowsAsync<ApiException>(() => _client.PostWorkflowSlipsAsync(new RequestSlip { WorkflowId = "w-none" }));
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }

    [Fact]
    public async Task Groups_AreReadWithTheirMembersOverPages()
    {
        var group = await _client.Groups["g1"].Expand("members").GetAsync();
        // Three members at two per page give two pages; a member may itself be a group, as
        // "Reviewers" is.
        var pages = await Pages(_client.Groups["g1"].Members.RequestPaginated(page_size: 2));

        Assert.Equal(("Editors", true), (group.Name, group.Active));
        Assert.Equal(2, pages.Count);
        Assert.Equal(["Alice Admin", "Bob Brown", "Reviewers"], Items(pages).Select(m => m.Name));
        var unknown = await Assert.ThrowsAsync<ApiException>(() => _client.Groups["g-none"].GetAsync());
        // A paged listing of a missing group fails on its first page with the same 404 as reading
        // the group.
        var unknown_members = await Assert.ThrowsAsync<ApiException>(() => Pages(_client.Groups["g-none"].Members.RequestPaginated()));
        Assert.Equal((HttpStatusCode.NotFound, HttpStatusCode.NotFound), (unknown.StatusCode, unknown_members.StatusCode));
    }

    [Fact]
    public async Task KeywordLibraries_AndTheirKeywords_AreReadOverPages()
    {
        // Two libraries at one per page give two pages.
        var libraries = await Pages(_client.KeywordLibraries.RequestPaginated(page_size: 1));
        var roots = Items(await Pages(_client.KeywordLibraries["dkwl1"].Root.Expand("narrowerTerms").RequestPaginated(page_size: 1)));
        var narrower = Items(await Pages(_client.Keywords["k1"].Narrower.Expand("broaderTerms").RequestPaginated()));

        Assert.Equal(["Subjects", "Places"], Items(libraries).Select(l => l.Name));
        Assert.Equal("Subjects", (await _client.KeywordLibraries["dkwl1"].GetAsync()).Name);
        Assert.Equal(["Finance", "Health"], roots.Select(k => k.Name));
        Assert.Equal(["Budgets", "Audits"], narrower.Select(k => k.Name));
        // Expanding broaderTerms fills each narrower term's broader terms with k1 alone.
        Assert.All(narrower, k => Assert.Equal("k1", k.BroaderTerms.Single().Id));
    }
}
