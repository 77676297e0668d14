using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// Members missing from the JSON keep their defaults. The strings read as null, and autostart,
/// multiple and restricted read as false. A missing flag therefore cannot be told apart from an
/// explicit false. Check the raw response if that difference matters.
/// </summary>
public class ResponseApplicableCaseObject
{
    /// <summary>Gets or sets the reference</summary>
    [JsonProperty(PropertyName = "$ref")]
    public string Ref { get; set; }

    /// <summary>
    ///     The flag indicates whether the workflow should start automatically when the case was created
    /// </summary>
    [JsonProperty(PropertyName = "autostart")]
    public bool Autostart { get; set; }

    /// <summary>Gets or sets the href</summary>
    [JsonProperty(PropertyName = "href")]
    public string Href { get; set; }

    /// <summary>Gets or sets the id</summary>
    [JsonProperty(PropertyName = "id")]
    public string Id { get; set; }

    /// <summary>
    /// The flag indicates whether this workflow may be started multiple times on the same case
    /// </summary>
    [JsonProperty(PropertyName = "multiple")]
    public bool Multiple { get; set; }

    /// <summary>Gets or sets the name</summary>
    [JsonProperty(PropertyName = "name")]
    public string Name { get; set; }

    /// <summary>
    /// The flag indicates whether the workflow should have restricted access or not. If set to true
    /// this will override the default workflow security policy for the duration of the workflow
    /// and only members of the workflow's administrator group and the user who initiated the workflow will have access 
    /// to the attached revision (and its containers) unless they are added to the workflow
    /// </summary>
    [JsonProperty(PropertyName = "restricted")]
    public bool Restricted { get; set; }

    /// <summary>Gets or sets the type</summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }
}
