/*
 * Tests advanced search and bulk references against the shared server fixture. Objects are built
 * under "f2", searched through AdvancedSearch, and the hit names are compared in order. Condition
 * builds a field/operator/value filter, which the tests wrap in not, or-conjunction and group
 * expressions. Each assertion derives a variant of one base SearchOptions with a `with`
 * expression, so the base is never changed. Paging reuses ObjectTests.Pages, and bulk references
 * are read back as text from a memory stream.
 */
using System.Net;
using System.Text;
using PriraTor.ObjectiveEcmApi.Extensions;
using PriraTor.ObjectiveEcmApi.Models;
using PriraTor.ObjectiveEcmApi.Models.Options;
using PriraTor.ObjectiveEcmApi.Models.Requests;
using PriraTor.ObjectiveEcmApi.Params;
using Xunit;

namespace PriraTor.ObjectiveEcmApi.Tests;

// Advanced search and bulk references.
[Collection("server")]
public class SearchTests(EcmServerFixture server)
{
    private readonly EcmHttpClient _client = server.Client();

    /// <summary>
    /// Sets only the field name, the operator id and the value. The operator ids used here are "eq"
    /// and "contains".
    /// </summary>
    private static ExpressionCondition Condition(string field_name, string operator_id, string value) => new()
    {
        Field = new ExpressionField { Name = field_name },
        Operator = new Models.Operator { Id = operator_id },
        Value = new ExpressionValue { Value = value },
    };

    /// <summary>
    /// Keeps hit names in the order returned, so the assertions check order as well as membership.
    /// </summary>
    private async Task<List<string>> Found(SearchOptions options) =>
        (await _client.AdvancedSearch.PostAsync(options)).Hits.Select(h => h.Result.GetName()).ToList();

    [Fact]
    public async Task Search_FindsByWordsContentDefinitionAndFilter()
    {
        var folder = await _client.PostFoldersAsync(new RequestFolder { Name = "Quokka cases", ParentId = "f2" });
        await ObjectTests.CreateDocument(_client, folder.Id, "Quokka report", "annual figures", publish: true);
        await ObjectTests.CreateDocument(_client, folder.Id, "Quokka draft", "wombat census");
        // Gives the folder the value "Open" in field fd2 of catalogue c1, which the Status filters
        // below are expected to match.
        await _client.PutFoldersFieldsByIdAsync(folder.Id, new PutDocumentsFieldsByIdOptions { RetainExistingValues = true },
            [new RequestCatalogue { Id = "c1", Fields = [new RequestField { Id = "fd2", Value = "Open" }] }]);
        var words = new SearchOptions { Search = "quokka", SearchMetadata = true };

        // Without IncludeUnpublished, only the folder and the published report are found. The
        // unpublished draft appears only when that flag is set.
        Assert.Equal(["Quokka cases", "Quokka report"], await Found(words));
        Assert.Equal(["Quokka cases", "Quokka report", "Quokka draft"], await Found(words with { IncludeUnpublished = true }));
        // "wombat" appears only in the draft's content, so a content search finds the draft and a
        // metadata search finds nothing.
        Assert.Equal(["Quokka draft"], await Found(new SearchOptions { Search = "wombat", SearchContent = true, IncludeUnpublished = true }));
        Assert.Empty(await Found(new SearchOptions { Search = "wombat", SearchMetadata = true, IncludeUnpublished = true }));
        Assert.Equal(["Quokka report"], await Found(words with { Definitions = [new ObjectDefinition { Id = "dotdA9" }] }));
        // The filter value "open" is expected to match the stored "Open", so the comparison must
        // ignore case.
        Assert.Equal(["Quokka cases"], await Found(words with { Filter = Condition("Status", "eq", "open") }));
        Assert.Equal(["Quokka report"], await Found(words with { Filter = new ExpressionNot { Expression = Condition("Status", "eq", "open") } }));
        var either = new ExpressionConjunction { Conjunction = "or", Expressions = [Condition("Status", "eq", "Open"), Condition("name", "contains", "draft")] };
        Assert.Equal(["Quokka cases", "Quokka draft"], await Found(words with { IncludeUnpublished = true, Filter = new ExpressionGroup { Expression = either } }));
        // MaxResults 1 limits the returned hits to one, but HitCount still reports both matches,
        // and the folder comes first.
        var capped = await _client.AdvancedSearch.PostAsync(words with { IncludeUnpublished = true, MaxResults = 1, Filter = either });
        Assert.Equal((2, folder.Id), (capped.HitCount, capped.Hits.Single().Result.Id));
    }

    [Fact]
    public async Task PaginatedSearch_HoldsEveryHitOnce_UpToMaxResults()
    {
        for (var i = 1; i <= 5; i++)
            await _client.PostFoldersAsync(new RequestFolder { Name = $"Numbat {i}", ParentId = "f2" });
        var options = new SearchOptions { Search = "numbat", SearchMetadata = true };

        async Task<List<string>> Hits(SearchOptions search, int page_size)
        {
            // Every page must hold exactly as many hits as its inclusive ItemRange spans, and
            // every page must report the full total of 5.
            var pages = await ObjectTests.Pages(_client.AdvancedSearch.PostPaginatedAsync(search, page_size));
            Assert.All(pages, p => Assert.Equal(p.Content.Hits.Count, p.ItemRange.EndIndex - p.ItemRange.StartIndex + 1));
            Assert.All(pages, p => Assert.Equal(5, p.Content.HitCount));
            return pages.SelectMany(p => p.Content.Hits).Select(h => h.Result.GetName()).ToList();
        }

        Assert.Equal(Enumerable.Range(1, 5).Select(i => $"Numbat {i}"), await Hits(options, 2));
        // Whatever the page size, the results stop after the first three folders once MaxResults
        // is 3.
        foreach (var page_size in new[] { 2, 3, 4 })
            Assert.Equal(["Numbat 1", "Numbat 2", "Numbat 3"], await Hits(options with { MaxResults = 3 }, page_size));
        // A MaxResults above the number of matches still returns only the five that exist.
        Assert.Equal(5, (await Hits(options with { MaxResults = 9 }, 2)).Count);
    }

    [Fact]
    public async Task BulkReferences_ListTheNamedObjects()
    {
        var folder = await _client.PostFoldersAsync(new RequestFolder { Name = "Referenced", ParentId = "f2" });
        var target = new MemoryStream();

        // Each output line is an id, a tab, a display name and a newline, in the order the ids
        // were asked for.
        await _client.GetBulkReferencesAsync(new GetBulkReferencesOptions { Ids = [folder.Id, "u2"] }, target);

        Assert.Equal($"{folder.Id}\tReferenced\nu2\tBob Brown\n", Encoding.UTF8.GetString(target.ToArray()));
        // An unknown id gives 404.
        var unknown = await Assert.ThrowsAsync<ApiException>(() => _client.GetBulkReferencesAsync(new GetBulkReferencesOptions { Ids = ["x-none"] }, new MemoryStream()));
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }
}
