using System;
using System.Linq;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// Allowed and Inherited read as false when omitted, so a missing allowed member looks like a
/// refusal. Source and ObjectType are null when their members are absent, so check them before
/// reading.
/// </summary>
public class ResponseContentTypeRestriction
{
    /// <summary>Gets or sets a value indicating whether this instance is allowed to be added to the object.</summary>
    /// <value>A value indicating whether this instance allowed to be added to the object.</value>
    [JsonProperty(PropertyName = "allowed")]
    public bool Allowed { get; set; }

    /// <summary>Gets or sets a value indicating whether this instance is inherited from the restriction set on the type (when present)</summary>
    /// <value>A value indicating whether this instance is inherited.</value>
    [JsonProperty(PropertyName = "inherited")]
    public bool Inherited { get; set; }

    /// <summary>Gets or sets the object type.</summary>
    /// <value>The object type.</value>
    [JsonProperty(PropertyName = "objectType")]
    public ResponseRef ObjectType { get; set; }

    /// <summary>Gets or sets the source of the restriction, this is the item this restriction was inherited from</summary>
    /// <value>The source.</value>
    [JsonProperty(PropertyName = "source")]
    public ResponseRef Source { get; set; }

    /// <summary>Gets or sets the type</summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }
}
