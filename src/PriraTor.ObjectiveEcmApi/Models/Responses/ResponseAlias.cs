using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>Contains metadata of an alias object.</summary>
public class ResponseAlias : ResponseHierarchyObject
{
    /// <summary>
    /// The collection of modeltype (fields) associated with the object.
    /// </summary>
    [JsonProperty(PropertyName = "fieldValue")]
    public List<ModelType> FieldValue { get; set; }

    /// <summary>Gets or sets the href</summary>
    [JsonProperty(PropertyName = "href")]
    public string Href { get; set; }

    /// <summary>Detailed metadata for the original document</summary>
    [JsonProperty(PropertyName = "original")]
    public ResponseRef Original { get; set; }

    /// <summary> Detailed metadata of the renditions for the target. </summary>
    [JsonProperty(PropertyName = "rendition")]
    public List<ResponseRef> Rendition { get; set; }

    /// <summary>True if the target content is stowed, false otherwise</summary>
    [JsonProperty(PropertyName = "targetStowed")]
    public bool TargetStowed { get; set; }

    /// <summary>If the alias resides within a workspace, this attribute contains the workspace and folder name</summary>
    [JsonProperty(PropertyName = "workspaceInformation")]
    public ResponseWorkspaceInformation WorkspaceInformation { get; set; }
}
