// Part of the stand-in for the Objective ECM server (see Program.cs): the objects it holds in memory.
using System.Text;
using System.Text.Json.Nodes;

namespace EcmServer;

/// <summary>A failure answered with its status and an Error body.</summary>
public class EcmError(int status, string code, string message) : Exception(message)
{
    public int Status { get; } = status;
    public string Code { get; } = code;

    public static EcmError NotFound(string id) => new(404, "notFound", $"No object with id '{id}'.");
    public static EcmError Bad(string message) => new(400, "badRequest", message);
}

public class Store
{
    public const string DocumentDefinition = "dotdA9";

    private readonly OrderedDictionary<string, JsonObject> _objects = new();
    private int _nextId = 1000;

    public string Realm { get; private set; }

    /// <summary>
    /// Loads the seed: its objects, where a string "@id" stands for a reference to the object with that id.
    /// </summary>
    public static Store Load(string path)
    {
        var seed = JsonNode.Parse(File.ReadAllText(path))!.AsObject();
        var store = new Store { Realm = (string)seed["realm"] };
        foreach (var node in seed["objects"]!.AsArray())
            store.Add(node!.AsObject().DeepClone().AsObject());
        foreach (var o in store._objects.Values)
            foreach (var (key, value) in o.ToList())
                o[key] = store.ResolveSeedRefs(value);
        return store;
    }

    private JsonNode ResolveSeedRefs(JsonNode value) => value switch
    {
        JsonValue v when v.TryGetValue(out string s) && s.StartsWith('@') => Ref(Get(s[1..])),
        JsonArray a => new JsonArray(a.Select(i => ResolveSeedRefs(i?.DeepClone())).ToArray()),
        _ => value?.DeepClone(),
    };

    public IEnumerable<JsonObject> All => _objects.Values;

    public static string Now() => DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");

    public string NewId(string prefix) => prefix + Interlocked.Increment(ref _nextId);

    public IEnumerable<JsonObject> OfType(string type) => All.Where(o => (string)o["type"] == type);

    public JsonObject Find(string id) => id != null && _objects.TryGetValue(id, out var o) ? o : null;

    public JsonObject Get(string id, string type = null)
    {
        var o = Find(id);
        if (o == null || (type != null && (string)o["type"] != type))
            throw EcmError.NotFound(id);
        return o;
    }

    public void Remove(string id) => _objects.Remove(id);

    public JsonObject Add(JsonObject o)
    {
        var now = Now();
        o["$ref"] ??= "api/resources/objects/" + (string)o["id"];
        o["dateCreated"] ??= now;
        o["dateUpdated"] ??= now;
        _objects[(string)o["id"]] = o;
        return o;
    }

    public static JsonObject Ref(JsonObject o) =>
        new() { ["id"] = (string)o["id"], ["type"] = (string)o["type"], ["$ref"] = (string)o["$ref"] };

    /// <summary>Creates an object of a kind that lives in a folder: it needs a name and a known parent.</summary>
    public JsonObject Create(string type, string prefix, string name, string parent_id, string definition_id, JsonObject user)
    {
        if (string.IsNullOrWhiteSpace(name))
            throw EcmError.Bad("A name is required.");
        if (string.IsNullOrWhiteSpace(parent_id))
            throw EcmError.Bad("A parentId is required.");
        var parent = Get(parent_id);
        return Add(new JsonObject
        {
            ["id"] = NewId(prefix),
            ["type"] = type,
            ["name"] = name,
            ["parent"] = Ref(parent),
            ["isFolder"] = type is "folder" or "file",
            ["definition"] = Ref(Get(definition_id, "object type")),
            ["createdBy"] = Ref(user),
            ["owner"] = Ref(user),
        });
    }

    public IEnumerable<JsonObject> Children(string parent_id) =>
        All.Where(o => (string)o["parent"]?["id"] == parent_id);

    /// <summary>The object as it is answered: without the stand-in's own "_" properties and secrets, with its catalogue values.</summary>
    public JsonObject Show(JsonObject o)
    {
        var shown = new JsonObject();
        foreach (var (key, value) in o)
            if (!key.StartsWith('_') && key is not ("password" or "token"))
                shown[key] = value?.DeepClone();
        if (o["_fields"] is JsonObject stored && stored.Count > 0)
        {
            shown["fields"] = CatalogueValues(o);
            var type_catalogue = Find((string)o["definition"]?["id"])?["typeCatalogue"];
            if (type_catalogue != null)
                shown["typeCatalogue"] = type_catalogue.DeepClone();
            var user_catalogue = stored.Select(c => c.Key).FirstOrDefault(id => id != (string)type_catalogue?["id"]);
            if (user_catalogue != null)
                shown["userCatalogue"] = Ref(Get(user_catalogue));
        }
        return shown;
    }

    public JsonArray CatalogueValues(JsonObject o)
    {
        var values = new JsonArray();
        foreach (var (catalogue_id, fields) in o["_fields"] as JsonObject ?? new JsonObject())
        {
            var catalogue = Get(catalogue_id, "catalogue");
            var field_values = new JsonArray();
            foreach (var (field_id, value) in fields!.AsObject())
                field_values.Add(new JsonObject { ["field"] = FieldView(catalogue, field_id)!.DeepClone(), ["value"] = value?.DeepClone() });
            values.Add(new JsonObject
            {
                ["id"] = catalogue_id, ["type"] = "catalogue value", ["$ref"] = (string)o["$ref"] + "/fields",
                ["catalogue"] = Ref(catalogue), ["fieldValues"] = field_values,
            });
        }
        return values;
    }

    private static JsonNode FieldView(JsonObject catalogue, string field_id) =>
        catalogue["fieldViews"]?.AsArray().FirstOrDefault(v => (string)v!["id"] == field_id);

    /// <summary>
    /// Stores catalogue values given as a list of {id: catalogue id, fields: [{id, value}]}. Without
    /// retain_existing_values, the object keeps only the values sent.
    /// </summary>
    public void StoreFields(JsonObject o, JsonArray catalogues, bool retain_existing_values)
    {
        var stored = retain_existing_values && o["_fields"] is JsonObject existing ? existing : new JsonObject();
        foreach (var catalogue_node in catalogues)
        {
            var catalogue = Find((string)catalogue_node?["id"]);
            if ((string)catalogue?["type"] != "catalogue")
                throw EcmError.Bad($"Unknown catalogue '{catalogue_node?["id"]}'.");
            var values = stored[(string)catalogue["id"]] as JsonObject ?? new JsonObject();
            foreach (var field in catalogue_node["fields"]?.AsArray() ?? [])
            {
                var field_id = (string)field?["id"];
                if (FieldView(catalogue, field_id) == null)
                    throw EcmError.Bad($"Catalogue '{catalogue["id"]}' has no field '{field_id}'.");
                values[field_id] = field["value"]?.DeepClone();
            }
            stored[(string)catalogue["id"]] = values;
        }
        o["_fields"] = stored;
        o["dateUpdated"] = Now();
    }

    /// <summary>The value of a field of an object's catalogues, found by field id or by the name its views show.</summary>
    public string FieldValue(JsonObject o, string field_id, string field_name)
    {
        if (field_id == "name" || string.Equals(field_name, "name", StringComparison.OrdinalIgnoreCase))
            return (string)o["name"];
        foreach (var (catalogue_id, fields) in o["_fields"] as JsonObject ?? new JsonObject())
            foreach (var (id, value) in fields!.AsObject())
                if (id == field_id || string.Equals((string)FieldView(Get(catalogue_id), id)?["name"], field_name, StringComparison.OrdinalIgnoreCase))
                    return value?.ToString();
        return null;
    }

    /// <summary>Adds a version holding the given content to a document; the last version is the document's content.</summary>
    public JsonObject AddVersion(JsonObject document, string content_base64, JsonObject user)
    {
        var versions = document["_versions"] as JsonArray ?? new JsonArray();
        document["_versions"] = versions;
        var version = Add(new JsonObject
        {
            ["id"] = NewId("dv"),
            ["type"] = "document version",
            ["name"] = (string)document["name"],
            ["parent"] = Ref(document),
            ["isFolder"] = false,
            ["versionNumber"] = versions.Count + 1,
            ["definition"] = document["definition"]!.DeepClone(),
            ["createdBy"] = Ref(user),
            ["_content"] = content_base64,
        });
        versions.Add((string)version["id"]);
        document.Remove("_draft");
        return version;
    }

    public JsonArray Versions(JsonObject document) => document["_versions"] as JsonArray ?? new JsonArray();

    /// <summary>The document's current content: unreleased content first, else its last version's.</summary>
    public byte[] Content(JsonObject document)
    {
        var versions = Versions(document);
        var content = (string)document["_draft"] ?? (versions.Count > 0 ? (string)Get((string)versions[^1])["_content"] : null);
        return content == null ? [] : Convert.FromBase64String(content);
    }

    public string ContentText(JsonObject document) => Encoding.UTF8.GetString(Content(document));
}
