namespace PriraTor.ObjectiveEcmApi.Params;

public class ListCataloguesOptions
{
    /**
     * Find catalogues whose name begins with this string. The search is not case-sensitive.
     */
    public string? Name { get; set; }

    /**
     * Sort the results using this property.
     *
     * Valid values:  name
     *
     * Default value:  name
     */
    public string? SortBy { get; set; }

    /**
     * Sort the results in this direction.
     *
     * Valid values:  asc, desc
     *
     * Default value:  asc
     */
    public string? SortDirection { get; set; }

    /**
     * Expand objects in the response.
     *
     * Valid values:  containingEditions, containingIssues, editionCatalogues
     */
    public string[]? Expand { get; set; }

    /// <summary>
    /// Strings are skipped when null or empty, and Expand when null or empty. An instance with
    /// nothing set produces no pairs.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var queryParams = new QueryParamsBuilder();
        queryParams.AddOptional("name", Name);
        queryParams.AddOptional("sortBy", SortBy);
        queryParams.AddOptional("sortDirection", SortDirection);
        queryParams.AddOptional("expand", Expand);
        return queryParams.QueryParams;
    }
}
