using System.Collections.Generic;
using System.Linq;
using PriraTor.ObjectiveEcmApi.Models.Responses;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PriraTor.ObjectiveEcmApi.Converters;

/// <summary>
/// A <see cref="JsonConverter"/> used to convert abbreviated objects (such as <see cref="ResponseRef"/>) to a
/// more complete representation of the object including the '$type' property.
/// </summary>
/// <remarks>
/// The logic behind this is that <see cref="JsonConverter.CanRead"/> is defaulted to true and therefore only the
/// abbreviated representations are converted. Any calls to convert the more complete representation of the object use the
/// default logic of the serialiser which is significantly faster.
/// Once the abbreviated representation has been detected, the converter deserialiser a replacement type non-recursively
/// so that it does not trigger itself. It then returns the replacement type which it maps based on the value
/// of the 'type' property of the deserialised object.
/// </remarks>
internal class ObjectiveTypeConverter : JsonConverter
{
    /// <summary>
    /// The required fields for an object to be considered an abbreviated representation.
    /// An object with one of these fields and additional fields will be considered a complete representation.
    /// </summary>
    private readonly string[] ResponseRefFields = ["id", "$ref", "type"];

    private readonly ILogger _logger;

    /// <summary>
    /// The <see cref="JsonSerializer"/> for non-recursive type deserialisation.
    /// </summary>
    private readonly JsonSerializer _nonRecursiveSerialiser;

    /// <summary>
    /// Maps abbreviated object types to the represented more complex response type.
    /// </summary>
    private readonly IDictionary<string, System.Type> _typeMap;

    /// <summary>
    /// Initialises a new instance of the <see cref="ObjectiveTypeConverter"/> class.
    /// </summary>
    public ObjectiveTypeConverter(ILogger? logger = null)
    {
        // Fallback to null logger if none provided.
        _logger = logger ?? NullLogger.Instance;

        // Created without this converter, so ResponseRef objects read through it cannot re-enter
        // ReadJson. It also carries none of the calling serializer's settings.
        _nonRecursiveSerialiser = JsonSerializer.Create();

        // Keys are 'type' values sent by the server and are matched exactly. An unknown type falls
        // back to ResponseMainObject.
        _typeMap = new Dictionary<string, System.Type>
        {
            { "alias", typeof(ResponseAlias) },
            { "catalogue", typeof(ResponseCatalogue) },
            { "database", typeof(ResponseDatabase) },
            { "document version", typeof(ResponseDocumentVersion) },
            { "document", typeof(ResponseEDocument) },
            { "electronic object", typeof(ResponseElectronicObject) },
            { "field", typeof(ResponseFieldView) },
            { "file creation task", typeof(ResponseFileCreationRequest) },
            { "file part creation task", typeof(ResponseFilePartCreationRequest) },
            { "file series", typeof(ResponseFileSeries) },
            { "file", typeof(ResponseFile) },
            { "filepart", typeof(ResponseFilePart) },
            { "folder", typeof(ResponseFolder) },
            { "group", typeof(ResponseGroup) },
            { "internet link", typeof(ResponseInternetLink) },
            { "keyword library", typeof(ResponseKeywordLibrary) },
            { "keyword", typeof(ResponseKeyword) },
            { "location", typeof(ResponseLocation) },
            { "object type", typeof(ResponseObjectType) },
            { "physical container", typeof(ResponsePhysicalContainer) },
            { "physical document", typeof(ResponsePhysicalDocument) },
            { "physical object", typeof(ResponsePhysicalObject) },
            { "privilege", typeof(ResponsePrivilege) },
            { "report", typeof(ResponseReport) },
            { "repository", typeof(ResponseRepository) },
            { "security details", typeof(ResponseSecurityDetails) },
            { "user", typeof(ResponseUser) },
            { "workflow", typeof(ResponseWorkflow) }
        };
    }

    public override bool CanConvert(System.Type object_type)
    {
        // Only properties declared exactly as ResponseRef are intercepted; expanded types use the
        // serializer's default logic.
        return object_type == typeof(ResponseRef);
    }

    public override object ReadJson(
        JsonReader reader,
        System.Type object_type,
        object? existing_value,
        JsonSerializer serializer
    )
    {
        // A JSON null yields a null reference despite the non-nullable return type.
        if (reader.TokenType == JsonToken.Null)
        {
            return null!;
        }

        // Loading a JObject consumes the whole object from the reader, so its properties can be
        // inspected before a target type is chosen.
        var jsonObject = JObject.Load(reader);
        var typeProperty = jsonObject.Property("type");

        // Without a 'type' property the object is always read as a ResponseRef, even if it has
        // other fields.
        if (typeProperty is not null)
        {
            var objectType = typeProperty.First!.Value<string>();
            // Any property other than id, $ref and type marks a complete representation. Example:
            // {id, type} stays a ResponseRef, while {id, type, name} is expanded.
            if (jsonObject.Properties().Any(p => !ResponseRefFields.Contains(p.Name)))
            {
                var modelType = ExpandedModelTypeFromTypeName(objectType!);
                modelType ??= typeof(ResponseMainObject);

                // The caller's serializer is used here because the target is not ResponseRef, so
                // this converter does not run for this object again. Nested ResponseRef properties
                // still pass through it.
                return jsonObject.ToObject(modelType, serializer)!;
            }
        }

        // Use non-recursive logic to avoid repeatedly invoking the converter on ResponseRef objects.
        return jsonObject.ToObject<ResponseRef>(_nonRecursiveSerialiser)!;
    }

    /// <summary>
    /// Returns the type representation of an expanded Response model based on an object type name.
    /// </summary>
    private System.Type? ExpandedModelTypeFromTypeName(string type_name)
    {
        if (_typeMap.TryGetValue(type_name, out var output_type))
        {
            return output_type;
        }

        _logger.LogWarning(
            "No expanded model type available for type '{TypeName}'",
            type_name
        );

        return null;
    }

    public override void WriteJson(
        JsonWriter writer,
        object? value,
        JsonSerializer serializer
    )
    {
        // The plain serializer keeps writing from calling back into this converter, but the
        // calling serializer's settings are not applied.
        _nonRecursiveSerialiser.Serialize(writer, value);
    }
}
