using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'get-file-series' operation
    /// </summary>
    public class RequestGetFileSeries
    {

        /// <summary>
        /// Set this to a value of <see cref="TextValues.TextValues"/> to request that the file data in the text format is included. 
        /// There is more information in the section about the binary data  for text files below.
        /// </summary>
        [JsonProperty("expand")]
        public string? Expand { get; set; }

        /// <summary>
        /// Request series whose name contains this string.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Specify that the results for the call are given for a range of matching series (instead of a 
        /// series of pages). 
        /// </summary>
        [JsonProperty("range")]
        public string? Range { get; set; }

        /// <summary>
        /// Set this to true to use your recently used list only. This will return a sorted list of the most 
        /// recent objects that match the name and definition ID. The default is false, for common object 
        /// usage, true for only those objects most recently used by you.
        /// </summary>
        [JsonProperty("recentlyUsedBy")]
        public string? RecentlyUsedBy { get; set; }

        /// <summary>
        /// Order the series by this field name (eg the localised name or id). 
        /// Pass an empty value to use the lookup's default sort order.
        /// </summary>
        [JsonProperty("sortBy")]
        public string? SortBy { get; set; }

        /// <summary>
        /// Set this to either ‘ascending' or ‘descending'. The default is ‘ascending'. 
        /// </summary>
        [JsonProperty("sortDirection")]
        public string? SortDirection { get; set; }
    }
}
