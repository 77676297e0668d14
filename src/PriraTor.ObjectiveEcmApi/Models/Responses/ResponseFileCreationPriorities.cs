/*
 * Wraps the list found under "fileCreationPriorities", where each entry carries a display string
 * and a name string; the list stays null when that key is absent.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseFileCreationPriorities
    {
        [JsonProperty(PropertyName = "fileCreationPriorities")]
        public List<ResponseFileCreationPriority> FileCreationPriorities { get; set; }
    }

    public class ResponseFileCreationPriority
    {
        [JsonProperty(PropertyName = "display")]
        public string Display { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }
}
