/*
 * Binds a keyword library from JSON on top of ResponseStowableObject, adding its actions and a
 * flag for whether the user can assign.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseKeywordLibrary : ResponseStowableObject
    {
        [JsonProperty(PropertyName = "actions")]
        public IList<ResponseObjectAction> Actions { get; set; }

        [JsonProperty(PropertyName = "userCanAssign")]
        public bool UserCanAssign { get; set; }
    }
}
