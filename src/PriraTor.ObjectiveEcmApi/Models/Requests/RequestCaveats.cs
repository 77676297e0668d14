/*
 * Request body listing caveat groups by id, plus a flag saying whether inherited caveats are used.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    public class RequestCaveats
    {
        [JsonProperty(PropertyName = "group")]
        public List<RequestCaveatGroup> Group { get; set; }

        [JsonProperty(PropertyName = "useInheritedCaveats")]
        public bool UseInheritedCaveats { get; set; }
    }
}
