using Newtonsoft.Json;
using PriraTor.ObjectiveEcmApi.Params;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// Optional parameters for the GetUsers method.
/// </summary>
public class GetUsersOptions
{
    /// <summary>If <c>true</c>, return only active users.</summary>
    [JsonProperty(PropertyName = "active")] public bool Active { get; set; }

    /// <summary>If <c>true</c>, return users that can use only inactive caveats.</summary>
    [JsonProperty(PropertyName = "canUseInactiveCaveats")] public bool CanUseInactiveCaveats { get; set; }

    /// <summary>If <c>true</c>, return users that can use only inactive classifications.</summary>
    [JsonProperty(PropertyName = "canUseInactiveClassifications")] public bool CanUseInactiveClassifications { get; set; }

    /// <summary>Comma-separated list of additional fields to expand in the response.</summary>
    [JsonProperty(PropertyName = "expand")] public string Expand { get; set; }

    /// <summary>An OQL where clause to refine the search.</summary>
    [JsonProperty(PropertyName = "filter")] public string Filter { get; set; }

    /// <summary>Return only the users that are members of the specified group.</summary>
    [JsonProperty(PropertyName = "memberOf")] public string MemberOf { get; set; }

    /// <summary>Return only users with a name that starts with the specified value.</summary>
    [JsonProperty(PropertyName = "name")] public string Name { get; set; }

    /// <summary>Return only users that are primary members of the specified groups.</summary>
    [JsonProperty(PropertyName = "primaryGroup")] public string PrimaryGroup { get; set; }

    /// <summary>An OQL order by clause specifying the sort option to be applied to search results.</summary>
    [JsonProperty(PropertyName = "sortBy")] public string SortBy { get; set; }

    /// <summary>An OQL sort direction clause specifying the direction of the sort.
    /// Must be specified as ASC or DESC.</summary>
    [JsonProperty(PropertyName = "sortDirection")] public string SortDirection { get; set; }

    /// <summary>
    /// Build a list of query parameters from these options.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        // Each key repeats the JsonProperty name of its member. Renaming one without the other
        // makes the query and the JSON disagree.
        var p = new QueryParamsBuilder();
        p.AddOptional("filter", this.Filter);
        p.AddOptional("sortDirection", this.SortDirection);
        p.AddOptional("expand", this.Expand);
        // The three flags are plain bools, so they always hold a value and default to false.
        // Whether a false flag reaches the query is decided by AddOptional.
        p.AddOptional("canUseInactiveClassifications", this.CanUseInactiveClassifications);
        p.AddOptional("name", this.Name);
        p.AddOptional("active", this.Active);
        p.AddOptional("canUseInactiveCaveats", this.CanUseInactiveCaveats);
        p.AddOptional("sortBy", this.SortBy);
        p.AddOptional("memberOf", this.MemberOf);
        p.AddOptional("primaryGroup", this.PrimaryGroup);
        // Returns the list that the builder collected from the calls above.
        return p.QueryParams;
    }
}
