/*
 * Holds the JSON keys shared by the file, folder, group and internet link models (actions,
 * disposal info, a folder flag, the parent reference and the path string) on top of
 * ResponseStowableObject.
 */
using Newtonsoft.Json;
using System.Diagnostics;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    /// <summary>
    /// This attribute shapes only the debugger's view, not JSON binding; Id, Type and Name are not
    /// declared in this class itself.
    /// </summary>
    [DebuggerDisplay("Id={Id} Type={Type} Name={Name} Parent={Parent.Id}")]
    public class ResponseHierarchyObject : ResponseStowableObject
    {
        [JsonProperty(PropertyName = "actions")]
        public IList<ResponseObjectAction> Actions { get; set; }

        [JsonProperty(PropertyName = "disposalInfo")]
        public ResponseDisposalInfo DisposalInfo { get; set; }

        [JsonProperty(PropertyName = "isFolder")]
        public bool IsFolder { get; set; }

        [JsonProperty(PropertyName = "parent")]
        public ResponseRef Parent { get; set; }

        [JsonProperty(PropertyName = "path")]
        public string Path { get; set; }
    }
}
