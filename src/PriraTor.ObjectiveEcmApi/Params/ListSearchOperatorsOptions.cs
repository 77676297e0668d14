namespace PriraTor.ObjectiveEcmApi.Params;

public class ListSearchOperatorsOptions
{
    /**
     * Only return operators that can be applied to this type name.
     */
    public string? TypeId { get; set; }

    /**
     * Only return operators that are suitable for text searches when set to true. Only return operators that are not suitable for text searches when set to false.
     */
    public bool? TextSearchEnabled { get; set; }

    /**
     * Sort the results using this property.
     *
     * Valid values:  description, order, symbol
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

    /// <summary>
    /// A null TextSearchEnabled omits the filter. False asks only for operators unsuited to text
    /// search.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var queryParams = new QueryParamsBuilder();
        queryParams.AddOptional("typeId", TypeId);
        queryParams.AddOptional("textSearchEnabled", TextSearchEnabled);
        queryParams.AddOptional("sortBy", SortBy);
        queryParams.AddOptional("sortDirection", SortDirection);
        return queryParams.QueryParams;
    }
}
