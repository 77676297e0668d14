/*
 * Lists the unlock actions; Newtonsoft's StringEnumConverter reads and writes each as its
 * EnumMember string, such as BACKUP.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.ObjectiveEcmApi.Models;

[JsonConverter(typeof(StringEnumConverter))]
public enum UnlockDocumentActions
{
    [EnumMember(Value = "BACKUP")]
    Backup,
    [EnumMember(Value = "REVERT")]
    Revert,
}
