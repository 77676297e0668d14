namespace PriraTor.ObjectiveEcmApi.Params;

public class GetResourceOptions
{
    /**
     * Expand objects in the response.
     *
     * Valid values:  definition
     */
    public string[]? Expand { get; set; }

    /// <summary>
    /// One expand pair per element. A null or empty array adds nothing.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var queryParams = new QueryParamsBuilder();
        queryParams.AddOptional("expand", Expand);
        return queryParams.QueryParams;
    }
}
