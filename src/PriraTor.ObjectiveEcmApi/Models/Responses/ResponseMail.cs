/*
 * Groups the three mail-capture licence flags. Each is nullable, so a missing group leaves null
 * rather than an option whose flag is false.
 */
#nullable enable
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseMail
{
    [JsonProperty(PropertyName = "mailGateway")]
    public ResponseLicenceOption? MailGateway { get; set; }

    [JsonProperty(PropertyName = "notesMailCapture")]
    public ResponseLicenceOption? NotesMailCapture { get; set; }

    [JsonProperty(PropertyName = "outlookMailCapture")]
    public ResponseLicenceOption? OutlookMailCapture { get; set; }
}
