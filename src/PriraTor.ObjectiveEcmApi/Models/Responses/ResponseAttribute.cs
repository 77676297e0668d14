using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// Min, Max and DefaultValue are strings because their meaning depends on Type. They may hold a
/// number, a date or time, or a character count, and callers parse them by Type.
/// NumberOfItemsDisplayed and NumberOfLines are plain ints, so they read as 0 when omitted.
/// Editable, Mandatory and RestrictEdit read as false when omitted. ListValues holds either a table
/// name or comma-separated values, so splitting it on commas is wrong for TABLE lists.
/// </summary>
public class ResponseAttribute
{
    /// <summary>The attribute default value</summary>
    [JsonProperty(PropertyName = "defaultValue")]
    public string DefaultValue { get; set; }

    /// <summary>A flag denoting if the user may edit the value of the attribute</summary>
    [JsonProperty(PropertyName = "editable")]
    public bool Editable { get; set; }

    /// <summary>
    /// If the list type is TABLE the value of this attribute will be the fully qualified table name
    /// otherwise it will a list of comma separated values.
    /// </summary>
    [JsonProperty(PropertyName = "listValues")]
    public string ListValues { get; set; }

    /// <summary>Mandatory</summary>
    [JsonProperty(PropertyName = "mandatory")]
    public bool Mandatory { get; set; }

    /// <summary>
    /// An output mask for date / time fields. See: http://www.unicode.org/reports/tr35/tr35-dates.html
    /// for a list of patterns
    /// </summary>
    [JsonProperty(PropertyName = "mask")]
    public string Mask { get; set; }

    /// <summary>
    /// A maximum value for numeric fields (including date/time) or a maximum number of characters for
    /// text and non-linked string fields.
    /// </summary>
    [JsonProperty(PropertyName = "max")]
    public string Max { get; set; }

    /// <summary>
    /// A minimum value for numeric fields (including date/time) or a minimum number of characters for
    /// text and non-linked string fields.
    /// </summary>
    [JsonProperty(PropertyName = "min")]
    public string Min { get; set; }

    /// <summary>
    /// Corresponds to the 'size' property of the HTML SELECT element that determines how many items
    /// are visible at any one time.
    /// </summary>
    [JsonProperty(PropertyName = "numberOfItemsDisplayed")]
    public int NumberOfItemsDisplayed { get; set; }

    /// <summary>The number of lines displayed for a string or text attribute.</summary>
    [JsonProperty(PropertyName = "numberOfLines")]
    public int NumberOfLines { get; set; }

    /// <summary>Denotes if the attribute data is restricted to the type of list data.</summary>
    [JsonProperty(PropertyName = "restrictEdit")]
    public bool RestrictEdit { get; set; }

    /// <summary>
    /// Valid values or these type attributes are: INTEGER, CURRENCY, DATE, TIME, TIMESTAMP, TEXT,
    /// SHORT_STRING, IMAGE, ALIAS and STREAM.
    /// </summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }
}
