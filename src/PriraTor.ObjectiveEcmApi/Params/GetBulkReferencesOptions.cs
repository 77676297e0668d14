namespace PriraTor.ObjectiveEcmApi.Params;

public class GetBulkReferencesOptions
{
    /**
     * The IDs of the objects whose references are wanted.
     */
    public IList<string> Ids { get; set; }

    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        // A new builder on each call, so the result follows later changes to Ids.
        var queryParams = new QueryParamsBuilder();
        queryParams.AddOptional("ids", Ids);
        return queryParams.QueryParams;
    }
}
