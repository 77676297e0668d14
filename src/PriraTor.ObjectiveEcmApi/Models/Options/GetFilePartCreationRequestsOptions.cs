/*
 * Holds the filters for listing file-part creation requests and flattens them into query-string
 * pairs. It has the same shape as the file creation request options but without a file id. The
 * keys mirror the JsonProperty names.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetFilePartCreationRequestsOptions
{
    [JsonProperty("assignedTo")]
    public string AssignedTo { get; set; }

    /// <summary>
    /// Defaults to false because bool has no null state.
    /// </summary>
    [JsonProperty("completed")]
    public bool Completed { get; set; }

    [JsonProperty("expand")]
    public string Expand { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("onlyAssignedTo")]
    public string OnlyAssignedTo { get; set; }

    [JsonProperty("sortBy")]
    public string SortBy { get; set; }

    [JsonProperty("sortDirection")]
    public string SortDirection { get; set; }

    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        // Completed goes through the builder's bool overload; the remaining six values are
        // strings.
        p.AddOptional("completed", Completed);
        p.AddOptional("assignedTo", AssignedTo);
        p.AddOptional("onlyAssignedTo", OnlyAssignedTo);
        p.AddOptional("name", Name);
        p.AddOptional("expand", Expand);
        p.AddOptional("sortBy", SortBy);
        p.AddOptional("sortDirection", this.SortDirection);
        return p.QueryParams;
    }
}
