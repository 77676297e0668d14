namespace PriraTor.ObjectiveEcmApi.Params;

public class GetCatalogueOptions
{
    /**
     * Expand objects in the response.
     *
     * Valid values:  containingEditions, containingIssues, editionCatalogues
     */
    public string[]? Expand { get; set; }

    /// <summary>
    /// Each Expand element becomes its own expand pair, so two elements give two expand entries. A
    /// null or empty array adds nothing.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var queryParams = new QueryParamsBuilder();
        queryParams.AddOptional("expand", Expand);
        return queryParams.QueryParams;
    }
}
