namespace PriraTor.ObjectiveEcmApi.Params;

public class ListResourcesOptions
{
    /**
     * Only return resources that are immediate children of this resource.
     */
    public string ParentId { get; set; }

    /**
     * Return containers first in the result set.
     *
     * Default value:  false
     */
    public bool? ContainersFirst { get; set; }

    /**
     * Expand objects in the response.
     *
     * Valid values:  definition
     */
    public IList<string>? Expand { get; set; }

    /**
     * Sort the results using this property.
     *
     * Valid values:  createdAt, name, sortOrder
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
    /// All fields except ParentId are optional.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var queryParams = new QueryParamsBuilder();
        // Uses Add rather than AddOptional, so parentId is always sent, even when ParentId is null
        // or empty.
        queryParams.Add("parentId", ParentId);
        queryParams.AddOptional("containersFirst", ContainersFirst);
        // An IList here rather than an array, but both reach the same overload and give one pair
        // per element.
        queryParams.AddOptional("expand", Expand);
        queryParams.AddOptional("sortBy", SortBy);
        queryParams.AddOptional("sortDirection", SortDirection);
        return queryParams.QueryParams;
    }
}
