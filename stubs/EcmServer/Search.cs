// Part of the stand-in for the Objective ECM server (see Program.cs): advanced search over its objects.
using System.Text.Json.Nodes;

namespace EcmServer;

public static class Search
{
    private static readonly string[] SearchedTypes = ["folder", "file", "document", "electronic object"];

    /// <summary>
    /// True when the object is found by the search details: its name (searchMetadata) or its content
    /// (searchContent) holds the search words, its definition is among the definitions given, and the filter holds.
    /// Unpublished documents are found only with includeUnpublished.
    /// </summary>
    public static bool Matches(Store store, JsonObject o, JsonObject request)
    {
        var type = (string)o["type"];
        if (!SearchedTypes.Contains(type))
            return false;
        if (type == "document" && o["_published"]?.GetValue<bool>() != true && request["includeUnpublished"]?.GetValue<bool>() != true)
            return false;
        if (request["definitions"] is JsonArray { Count: > 0 } definitions
            && !definitions.Any(d => (string)d!["id"] == (string)o["definition"]?["id"]))
            return false;

        var words = ((string)request["search"] ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
        bool in_name = request["searchMetadata"]?.GetValue<bool>() == true, in_content = request["searchContent"]?.GetValue<bool>() == true;
        bool Found(string word) =>
            (in_name && ((string)o["name"]).Contains(word, StringComparison.OrdinalIgnoreCase))
            || (in_content && type == "document" && store.ContentText(o).Contains(word, StringComparison.OrdinalIgnoreCase));
        var words_found = (string)request["conjunction"] == "or" ? words.Any(Found) : words.All(Found);
        if (words.Length > 0 && !words_found)
            return false;

        return request["filter"] is not JsonObject filter || Holds(store, o, filter);
    }

    private static bool Holds(Store store, JsonObject o, JsonNode expression) => (string)expression["type"] switch
    {
        "condition" => Compare(
            store.FieldValue(o, (string)expression["field"]?["id"], (string)expression["field"]?["name"]),
            (string)expression["operator"]?["id"],
            (string)expression["value"]?["value"]),
        "conjunction" when (string)expression["conjunction"] == "or" => expression["expressions"]!.AsArray().Any(e => Holds(store, o, e)),
        "conjunction" => expression["expressions"]!.AsArray().All(e => Holds(store, o, e)),
        "grouping" => Holds(store, o, expression["expression"]),
        "not" => !Holds(store, o, expression["expression"]),
        _ => throw EcmError.Bad($"Unknown expression type '{expression["type"]}'."),
    };

    /// <summary>Applies one of the seeded search operators, by its id.</summary>
    private static bool Compare(string actual, string operator_id, string expected) => operator_id switch
    {
        "eq" => string.Equals(actual, expected, StringComparison.OrdinalIgnoreCase),
        "ne" => !string.Equals(actual, expected, StringComparison.OrdinalIgnoreCase),
        "contains" => actual != null && actual.Contains(expected ?? "", StringComparison.OrdinalIgnoreCase),
        "startsWith" => actual != null && actual.StartsWith(expected ?? "", StringComparison.OrdinalIgnoreCase),
        _ => throw EcmError.Bad($"Unknown operator '{operator_id}'."),
    };
}
