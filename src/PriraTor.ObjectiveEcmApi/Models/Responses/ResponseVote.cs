/*
 * One approval vote: who voted and in what capacity as references, the comment, the vote date and
 * its status as a VoteState value.
 */
using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseVote
    {
        [JsonProperty(PropertyName = "actingAs")]
        public ResponseRef ActingAs { get; set; }

        [JsonProperty(PropertyName = "approver")]
        public ResponseRef Approver { get; set; }

        [JsonProperty(PropertyName = "voteComment")]
        public string VoteComment { get; set; }

        /// <summary>
        /// Non-nullable; an omitted date reads as DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "voteDate")]
        public DateTime VoteDate { get; set; }

        [JsonProperty(PropertyName = "voteStatus")]
        public VoteState VoteStatus { get; set; }
    }
}
