// Part of the stand-in for the Objective ECM server (see Program.cs): its routes.
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http.Features;

namespace EcmServer;

public static class StandIn
{
    /// <summary>The route names of the kinds of object, with the type each has.</summary>
    private static readonly Dictionary<string, string> Kinds = new()
    {
        ["folders"] = "folder", ["files"] = "file", ["documents"] = "document", ["electronicobjects"] = "electronic object",
        ["documentversions"] = "document version", ["fileparts"] = "filepart", ["groups"] = "group",
        ["internetlinks"] = "internet link", ["keywordlibraries"] = "keyword library", ["keywords"] = "keyword",
        ["locations"] = "location", ["physicalcontainers"] = "physical container", ["physicaldocuments"] = "physical document",
        ["physicalobjects"] = "physical object", ["reports"] = "report", ["repositories"] = "repository", ["users"] = "user",
        ["workflows"] = "workflow", ["definitions"] = "object type", ["fields"] = "field definition", ["catalogues"] = "catalogue",
    };

    private static readonly string[] ReadableKinds =
        ["folders", "documents", "electronicobjects", "documentversions", "groups", "keywordlibraries", "definitions", "fields", "catalogues"];

    private static readonly string[] NonCatalogueKinds = ["definitions", "fields", "catalogues"];

    /// <summary>
    /// Builds the stand-in from command-line arguments (e.g. --urls http://127.0.0.1:5080, or https with a
    /// certificate given through the Kestrel settings).
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        var app = builder.Build();
        var store = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
        var gate = new SemaphoreSlim(1);

        app.Use(async (ctx, next) =>
        {
            var path = ctx.Request.Path.Value!;
            if (path.Length > 1 && path.EndsWith('/'))
                ctx.Request.Path = path.TrimEnd('/');
            await gate.WaitAsync();
            try
            {
                if (ctx.Request.Path != "/auth/oidc/authorise")
                    ctx.Items["user"] = Authenticate(store, ctx.Request.Headers.Authorization.ToString());
                await next(ctx);
            }
            catch (Exception e) when (e is EcmError or System.Text.Json.JsonException or FormatException or InvalidOperationException or InvalidDataException)
            {
                var error = e as EcmError ?? EcmError.Bad(e.Message);
                ctx.Response.StatusCode = error.Status;
                await ctx.Response.WriteAsJsonAsync(new { code = error.Code, message = error.Message, requestId = ctx.TraceIdentifier });
            }
            finally
            {
                gate.Release();
            }
        });
        app.UseRouting();

        app.MapGet("auth/oidc/authorise", (HttpContext ctx) =>
        {
            var server = $"{ctx.Request.Scheme}://{ctx.Request.Host}/";
            return Json(new JsonObject { ["site"] = server + "realms/" + store.Realm, ["auth-server-url"] = server, ["realm"] = store.Realm });
        });
        app.MapGet("api/currentuser", (HttpContext ctx) => Json(store.Show(User(ctx))));

        // Configuration: definitions, fields, operators, catalogues, workflows, groups, keywords.
        app.MapGet("api/resources/definitions", (HttpContext ctx) =>
        {
            var root_type = ctx.Request.Query["rootType"].ToString();
            return Page(ctx, store.OfType("object type").Where(d => root_type == "" || (string)d["rootDefinition"]?["id"] == root_type).Select(store.Show));
        });
        app.MapGet("api/resources/definitions/{id}/allcatalogues", (string id) =>
        {
            store.Get(id, "object type");
            return Json(new JsonArray(store.OfType("catalogue")
                .Where(c => c["acceptableTypes"]!.AsArray().Any(t => (string)t!["id"] == id)).Select(store.Show).ToArray()));
        });
        app.MapGet("api/resources/fields", (HttpContext ctx) => Page(ctx, Select(ctx, store.OfType("field definition")).Select(store.Show)));
        app.MapGet("api/search/operators", (HttpContext ctx) =>
        {
            var type_id = ctx.Request.Query["typeId"].ToString();
            return Page(ctx, store.OfType("operator")
                .Where(o => type_id == "" || o["_types"]!.AsArray().Any(t => (string)t == type_id)).Select(store.Show));
        });
        app.MapGet("api/resources/catalogues", (HttpContext ctx) => Page(ctx, Select(ctx, store.OfType("catalogue")).Select(store.Show)));
        app.MapGet("api/resources/workflows", (HttpContext ctx) => Page(ctx, Select(ctx, store.OfType("workflow")).Select(store.Show)));
        app.MapGet("api/resources/workflow/slips", (HttpContext ctx) => Page(ctx, store.OfType("slip").Select(store.Show)));
        app.MapPost("api/resources/workflow/slips", async (HttpContext ctx) =>
        {
            var request = await Body(ctx);
            var workflow = store.Get((string)request["workflowId"] ?? throw EcmError.Bad("A workflowId is required."), "workflow");
            var slip = store.Add(new JsonObject
            {
                ["id"] = store.NewId("slip"), ["type"] = "slip", ["name"] = (string)request["name"] ?? (string)workflow["name"],
                ["workflow"] = Store.Ref(workflow), ["createdBy"] = Store.Ref(User(ctx)), ["owner"] = Store.Ref(User(ctx)),
            });
            slip["comment"] = (string)request["comment"];
            if (request["ownerId"] != null)
                slip["owner"] = Store.Ref(store.Get((string)request["ownerId"], "user"));
            if (request["catalogues"] is JsonArray catalogues)
                store.StoreFields(slip, catalogues, true);
            return Json(store.Show(slip));
        });
        app.MapGet("api/resources/groups/{id}/members", (HttpContext ctx, string id) =>
            Page(ctx, store.Get(id, "group")["_members"]!.AsArray().Select(m => store.Show(store.Get((string)m)))));
        app.MapGet("api/resources/keywordlibraries", (HttpContext ctx) => Page(ctx, store.OfType("keyword library").Select(store.Show)));
        app.MapGet("api/resources/keywordlibraries/{id}/root", (HttpContext ctx, string id) =>
        {
            store.Get(id, "keyword library");
            return Page(ctx, store.OfType("keyword").Where(k => (string)k["keywordLibrary"]?["id"] == id
                && (k["broaderTerms"] as JsonArray ?? []).Count == 0).Select(store.Show));
        });
        app.MapGet("api/resources/keywords/{id}/narrower", (HttpContext ctx, string id) =>
        {
            store.Get(id, "keyword");
            return Page(ctx, store.OfType("keyword").Where(k => (k["broaderTerms"] as JsonArray ?? []).Any(b => (string)b!["id"] == id)).Select(store.Show));
        });

        // Objects in folders.
        app.MapGet("api/resources/objects/{id}", (string id) => Json(store.Show(store.Get(id))));
        app.MapGet("api/resources/{kind}/{id}", (string kind, string id) =>
            ReadableKinds.Contains(kind) ? Json(store.Show(store.Get(id, Kinds[kind]))) : throw EcmError.NotFound(id));
        app.MapGet("api/resources", (HttpContext ctx) =>
        {
            var parent = store.Get(ctx.Request.Query["parentId"].ToString() is { Length: > 0 } id ? id : throw EcmError.Bad("A parentId is required."));
            var children = Select(ctx, store.Children((string)parent["id"]));
            if (ctx.Request.Query["containersFirst"] == "true")
                children = children.OrderBy(c => c["isFolder"]?.GetValue<bool>() != true);
            return Page(ctx, children.Select(store.Show));
        });
        app.MapGet("api/resources/{kind:regex(^(folders|files)$)}/{id}/children", (HttpContext ctx, string kind, string id) =>
            Page(ctx, store.Children((string)store.Get(id, Kinds[kind])["id"]).Select(store.Show)));
        app.MapPost("api/resources/{kind:regex(^(folders|files|electronicobjects)$)}", async (HttpContext ctx, string kind) =>
        {
            var request = await Body(ctx);
            var (prefix, definition) = kind switch { "folders" => ("f", "dotdA12"), "files" => ("q", "dotdA11"), _ => ("eobj", "dotdA81") };
            return Json(store.Show(store.Create(Kinds[kind], prefix, (string)request["name"], (string)request["parentId"], (string)request["objectType"] ?? definition, User(ctx))));
        });
        app.MapPost("api/resources/aliases", async (HttpContext ctx) =>
        {
            var request = await Body(ctx);
            var original = store.Get((string)request["originalId"] ?? throw EcmError.Bad("An originalId is required."));
            var alias = store.Create("alias", "al", (string)original["name"], (string)request["parentId"], (string)original["definition"]!["id"], User(ctx));
            alias["original"] = Store.Ref(original);
            return Json(store.Show(alias));
        });

        // Documents and their versions.
        app.MapPost("api/resources/documents", async (HttpContext ctx) =>
        {
            var form = await ctx.Request.ReadFormAsync();
            var file = form.Files["content"] ?? throw EcmError.Bad("The content is required.");
            var document = store.Create("document", "A", form["name"].FirstOrDefault() ?? file.FileName, form["parentId"],
                form["definitionId"].FirstOrDefault() ?? Store.DocumentDefinition, User(ctx));
            document["comment"] = form["comment"].FirstOrDefault();
            document["corporateValue"] = form["corporateValue"] == "true";
            document["_published"] = form["publish"] == "true";
            if (form["catalogues"].FirstOrDefault() is { } catalogues)
                store.StoreFields(document, JsonNode.Parse(catalogues)!.AsArray(), true);
            store.AddVersion(document, await Base64(file), User(ctx));
            return Json(store.Show(document));
        });
        app.MapGet("api/resources/documents/{id}/content", (string id) =>
            Results.Bytes(store.Content(store.Get(id, "document")), "application/octet-stream"));
        app.MapPost("api/resources/{kind:regex(^(documents|documentversions)$)}/{id}/content", async (HttpContext ctx, string kind, string id) =>
        {
            var target = store.Get(id, Kinds[kind]);
            var form = await ctx.Request.ReadFormAsync();
            var content = await Base64(form.Files["content"] ?? throw EcmError.Bad("The content is required."));
            var document = kind == "documents" ? target : store.Get((string)target["parent"]!["id"]);
            if (kind == "documentversions")
                target["_content"] = content;
            else if (form["continueEditing"] == "true" || form["uploadContentOnly"] == "true")
                target["_draft"] = content;
            else
                store.AddVersion(target, content, User(ctx));
            if (form["publish"] == "true")
                document["_published"] = true;
            if (form["corporateValue"].Count > 0)
                document["corporateValue"] = form["corporateValue"] == "true";
            return Results.NoContent();
        });
        app.MapPost("api/resources/documentversions", async (HttpContext ctx) =>
        {
            var document = store.Get((string)(await Body(ctx))["documentId"] ?? throw EcmError.Bad("A documentId is required."), "document");
            return Json(store.Show(store.AddVersion(document, Convert.ToBase64String(store.Content(document)), User(ctx))));
        });
        app.MapPut("api/resources/documents/{id}/unlock", async (HttpContext ctx, string id) =>
        {
            var document = store.Get(id, "document");
            var action = (string)(await Body(ctx))["action"];
            if (action is not ("BACKUP" or "REVERT"))
                throw EcmError.Bad("The action must be BACKUP or REVERT.");
            if (action == "REVERT")
                document.Remove("_draft");
            return Results.NoContent();
        });
        app.MapPut("api/resources/documents/{id}/revert", (HttpContext ctx, string id) =>
        {
            var document = store.Get(id, "document");
            var versions = store.Versions(document);
            if (versions.Count < 2)
                throw EcmError.Bad("The document has no previous version.");
            store.AddVersion(document, (string)store.Get((string)versions[^2])["_content"], User(ctx));
            return Results.NoContent();
        });
        app.MapDelete("api/resources/documents/{id}", (string id) =>
        {
            foreach (var version in store.Versions(store.Get(id, "document")))
                store.Remove((string)version);
            store.Remove(id);
            return Results.NoContent();
        });
        app.MapPut("api/resources/{kind:regex(^(documents|aliases)$)}/{id}/{property:regex(^(name|note|comment|corporatevalue)$)}",
            async (HttpContext ctx, string kind, string id, string property) =>
        {
            if (kind == "aliases" && property != "name")
                throw EcmError.NotFound(id);
            var target = store.Get(id, kind == "documents" ? "document" : "alias");
            var key = property == "corporatevalue" ? "corporateValue" : property;
            var value = (await Body(ctx))[key];
            if (property == "name" && string.IsNullOrWhiteSpace((string)value))
                throw EcmError.Bad("A name is required.");
            target[key] = value?.DeepClone();
            return Results.NoContent();
        });

        // Catalogue field values of any catalogued kind.
        app.MapGet("api/resources/{kind}/{id}/fields", (string kind, string id) =>
            Json(store.CatalogueValues(store.Get(id, CatalogueKind(kind, id)))));
        app.MapPut("api/resources/{kind}/{id}/fields", async (HttpContext ctx, string kind, string id) =>
        {
            var target = store.Get(id, CatalogueKind(kind, id));
            store.StoreFields(target, (await Body(ctx)).AsArray(), ctx.Request.Query["retainExistingValues"] == "true");
            return Results.NoContent();
        });

        // Search and references.
        app.MapPost("api/advancedsearch", async (HttpContext ctx) =>
        {
            var request = (await Body(ctx)).AsObject();
            var matches = store.All.Where(o => Search.Matches(store, o, request)).ToList();
            var max_results = (int?)request["maxResults"] ?? int.MaxValue;
            var hits = matches.Take(max_results).Select(o => (JsonNode)new JsonObject { ["result"] = store.Show(o), ["score"] = 1.0 });
            return Json(new JsonObject
            {
                ["dateExecuted"] = Store.Now(),
                ["type"] = "search results",
                ["hitCount"] = matches.Count,
                ["hits"] = new JsonArray(Slice(ctx, hits.ToList()).ToArray()),
            });
        });
        app.MapGet("api/bulk/references", (HttpContext ctx) =>
        {
            var ids = ctx.Request.Query["ids"];
            if (ids.Count == 0)
                throw EcmError.Bad("No ids given.");
            var lines = ids.Select(id => store.Get(id)).Select(o => $"{o["id"]}\t{o["name"]}\n");
            return Results.Text(string.Concat(lines), "application/vnd.com.objective.ecm.obr", Encoding.UTF8);
        });
        return app;
    }

    private static string CatalogueKind(string kind, string id) =>
        Kinds.TryGetValue(kind, out var type) && !NonCatalogueKinds.Contains(kind) ? type : throw EcmError.NotFound(id);

    private static JsonObject Authenticate(Store store, string authorization)
    {
        var parts = authorization.Split(' ', 2);
        var decoded = new byte[authorization.Length];
        var credentials = parts is ["Basic", var encoded] && Convert.TryFromBase64String(encoded, decoded, out var length)
            ? Encoding.UTF8.GetString(decoded, 0, length) : null;
        var user = parts.Length < 2 ? null : parts[0] switch
        {
            "Basic" => store.OfType("user").FirstOrDefault(u => credentials == $"{u["username"]}:{u["password"]}"),
            "Bearer" => store.OfType("user").FirstOrDefault(u => (string)u["token"] == parts[1]),
            _ => null,
        };
        return user ?? throw new EcmError(401, "unauthorised", "Valid credentials are required.");
    }

    private static JsonObject User(HttpContext ctx) => (JsonObject)ctx.Items["user"];

    private static async Task<JsonNode> Body(HttpContext ctx) =>
        await JsonNode.ParseAsync(ctx.Request.Body) ?? throw EcmError.Bad("A request body is required.");

    private static async Task<string> Base64(IFormFile file)
    {
        using var buffer = new MemoryStream();
        await file.CopyToAsync(buffer);
        return Convert.ToBase64String(buffer.ToArray());
    }

    private static IResult Json(JsonNode node) => Results.Text(node.ToJsonString(), "application/json", Encoding.UTF8);

    /// <summary>Narrows a list by the "name" prefix and orders it by "sortBy" name and "sortDirection".</summary>
    private static IEnumerable<JsonObject> Select(HttpContext ctx, IEnumerable<JsonObject> items)
    {
        var query = ctx.Request.Query;
        var name = query["name"].ToString();
        items = items.Where(o => ((string)o["name"] ?? "").StartsWith(name, StringComparison.OrdinalIgnoreCase));
        if (query["sortBy"] == "name")
            items = items.OrderBy(o => (string)o["name"], StringComparer.OrdinalIgnoreCase);
        return query["sortDirection"] == "desc" ? items.Reverse() : items;
    }

    private static IResult Page(HttpContext ctx, IEnumerable<JsonObject> items) =>
        Json(new JsonArray(Slice(ctx, items.Cast<JsonNode>().ToList()).ToArray()));

    /// <summary>
    /// The items a "Range: items=a-b" header asks for, with the Content-Range of those given; all of them without one.
    /// </summary>
    private static IEnumerable<JsonNode> Slice(HttpContext ctx, List<JsonNode> items)
    {
        var range = ctx.Request.Headers.Range.ToString();
        if (!range.StartsWith("items="))
            return items;
        var bounds = range["items=".Length..].Split('-');
        int first = int.Parse(bounds[0]), last = Math.Min(int.Parse(bounds[1]), items.Count - 1);
        if (items.Count == 0)
            return items;
        if (first >= items.Count)
            throw new EcmError(416, "rangeNotSatisfiable", $"The list has {items.Count} items.");
        ctx.Response.Headers.ContentRange = $"items {first}-{last}/{items.Count}";
        return items.GetRange(first, last - first + 1);
    }
}
