using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'get-link-graphs' operation
    /// </summary>
    public class RequestLinkGraphs
    {

        /// <summary>
        /// Set this to a value of “previews” to request each record also 
        /// contains two embedded preview images. “largePreview” and 
        /// “smallPreview”. 
        /// </summary>
        [JsonProperty("expand")]
        public string? Expand { get; set; }

        /// <summary>
        /// Set this to either up or down to choose whether the links options 
        /// in total.child or total.parent are set. With neither set both are set. Any invalid value will return a 400 response. 
        /// </summary>
        [JsonProperty("follow")]
        public string? Follow { get; set; }

        /// <summary>
        /// To determine the format of each 
        /// useful for JSONP (eg use ‘jsonp’) type calls.
        /// </summary>
        [JsonProperty("format")]
        public string? Format { get; set; }

        /// <summary>
        /// The ID of a node.
        /// </summary>
        [JsonProperty("id")]
        public string? Id { get; set; }

        /// <summary>
        /// Specify that the results for the call are given for a range of graphs 
        /// (instead of a series of pages). 
        /// </summary>
        [JsonProperty("range")]
        public string? Range { get; set; }

        /// <summary>
        /// When using the follow parameter set this to the number of links to  
        /// traverse. This will also limit the node count.
        /// </summary>
        [JsonProperty("traverse")]
        public string? Traverse { get; set; }

    }
}
