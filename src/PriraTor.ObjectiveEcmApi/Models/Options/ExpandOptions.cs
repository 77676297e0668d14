/*
 * Holds the names of related objects to expand and turns them into an "expand" query parameter
 * through QueryParamsBuilder.AddOptional.
 */
using System.Collections.Generic;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class ExpandOptions
{
    public string[] Expand { get; set; }

    public ExpandOptions(params string[] expand)
    {
        Expand = expand;
    }

    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("expand", Expand);
        return p.QueryParams;
    }
}
