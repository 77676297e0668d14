/*
 * Describes an object type definition as a main object with extra schema data. This covers its
 * place in a type hierarchy through SuperType, SubTypes and RootDefinition, and the catalogues it
 * can use. It also holds creators, display field views, content type restrictions and a set of
 * capability flags. The list properties stay null when their keys are absent, while each bool flag
 * falls back to false.
 */
#nullable enable
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseObjectType : ResponseMainObject
{
    [JsonProperty(PropertyName = "availableCatalogues")]
    public IList<ResponseRef>? AvailableCatalogues { get; set; }

    [JsonProperty(PropertyName = "catalogueTypes")]
    public IList<ResponseRef>? CatalogueTypes { get; set; }

    /// <summary>
    /// Like every bool flag in this class, this reads false when the JSON leaves it out, so a
    /// partial response looks like a type that lacks the ability.
    /// </summary>
    [JsonProperty(PropertyName = "catalogueable")]
    public bool Catalogueable { get; set; }

    [JsonProperty( PropertyName = "category" )]
    public string? Category { get; set; }

    [JsonProperty( PropertyName = "combinedTypes" )]
    public IList<ResponseRef>? CombinedTypes { get; set; }

    [JsonProperty(PropertyName = "commonlySearched")]
    public bool CommonlySearched { get; set; }

    [JsonProperty(PropertyName = "compoundType")]
    public bool CompoundType { get; set; }

    [JsonProperty(PropertyName = "contentTypeRestrictions")]
    public IList<ResponseContentTypeRestriction>? ContentTypeRestrictions { get; set; }

    [JsonProperty(PropertyName = "creator")]
    public IList<ResponseDefinitionCreator>? Creator { get; set; }

    [JsonProperty(PropertyName = "displayFieldViews")]
    public IList<ResponseFieldView>? DisplayFieldViews { get; set; }

    [JsonProperty(PropertyName = "icons")]
    public IList<ResponseRef>? Icons { get; set; }

    [JsonProperty(PropertyName = "internalName")]
    public string? InternalName { get; set; }

    /// <summary>
    /// The JSON key requestMetadata is mapped onto a list of ResponseActionMethod items, not onto
    /// metadata items.
    /// </summary>
    [JsonProperty(PropertyName = "requestMetadata")]
    public IList<ResponseActionMethod>? RequestMetadata { get; set; }

    [JsonProperty(PropertyName = "pluralName")]
    public string? PluralName { get; set; }

    [JsonProperty(PropertyName = "rootDefinition")]
    public ResponseRef? RootDefinition { get; set; }

    [JsonProperty(PropertyName = "rootType")]
    public bool RootType { get; set; }

    [JsonProperty(PropertyName = "searchable")]
    public bool Searchable { get; set; }

    /// <summary>
    /// SubTypes and SuperType hold references rather than full ResponseObjectType objects, so
    /// neither direction of the hierarchy is nested here.
    /// </summary>
    [JsonProperty(PropertyName = "subTypes")]
    public IList<ResponseRef>? SubTypes { get; set; }

    [JsonProperty(PropertyName = "subTypesAllowed")]
    public bool SubTypesAllowed { get; set; }

    [JsonProperty(PropertyName = "superType")]
    public ResponseRef? SuperType { get; set; }

    [JsonProperty( PropertyName = "typeCatalogue" )]
    public ResponseRef? TypeCatalogue { get; set; }

    [JsonProperty(PropertyName = "usableInWorkflows")]
    public bool UsableInWorkflows { get; set; }
}
