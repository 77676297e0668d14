using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// This class describes a database server that hosts an ECM Server database instance
/// </summary>
public class ResponseDatabase : ResponseMainObject
{
    /// <summary>The default / protective marking of the data held by this server</summary>
    [JsonProperty(PropertyName = "classification")]
    public ResponseClassification Classification { get; set; }

    /// <summary>Database statistics related to the state and usage of the database instance.</summary>
    [JsonProperty(PropertyName = "databaseStatistics")]
    public ResponseDatabaseStatistics DatabaseStatistics { get; set; }
    /// <summary>Gets or sets the href</summary>
    [JsonProperty(PropertyName = "href")]
    public string Href { get; set; }

    /// <summary>A boolean value indicating if the server is the not current server</summary>
    [JsonProperty(PropertyName = "nonCurrentServer")]
    public bool NonCurrentServer { get; set; }

    /// <summary>Reference to the Database this given object exists within</summary>
    [JsonProperty(PropertyName = "parent")]
    public ResponseRef Parent { get; set; }
}
