using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>The list action method</summary>
public class ResponseActionMethod
{
    /// <summary>The enumerated identifier for the action method</summary>
    [JsonProperty(PropertyName = "actionId")]
    public string ActionId { get; set; }

    /// <summary>Enumeration of the action type</summary>
    [JsonProperty(PropertyName = "actionType")]
    public string ActionType { get; set; }

    /// <summary>The content type of the response expected when executed</summary>
    [JsonProperty(PropertyName = "contentType")]
    public string ContentType { get; set; }

    /// <summary>The HTTP method (verb) to use when executing this action, such as GET, POST etc</summary>
    [JsonProperty(PropertyName = "method")]
    public string Method { get; set; }

    /// <summary>The http request options</summary>
    [JsonProperty(PropertyName = "request")]
    public ResponseOptionsRequest Request { get; set; }

    /// <summary>The base URI to call for this action, without query parameters or arguments</summary>
    [JsonProperty(PropertyName = "uri")]
    public string Uri { get; set; }
}
