using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public abstract class ResponseCatalogueableObject : ResponseMainObject
{
    /// <summary>
    /// These constants repeat the JsonProperty names below and must change with them.
    /// </summary>
    public const string AllCataloguesProperty = "allCatalogues";
    public const string FieldsProperty = "fields";
    public const string FieldViewsProperty = "fieldViews";
    public const string TypeCatalogueProperty = "typeCatalogue";
    public const string UserCatalogueProperty = "userCatalogue";


    [JsonProperty(PropertyName = "allCatalogues")]
    public List<ResponseRef> AllCatalogues { get; set; }


    [JsonProperty(PropertyName = "fields")]
    public List<ResponseCatalogueValue> Fields { get; set; }


    [JsonProperty(PropertyName = "fieldViews")]
    public List<ResponseFieldView> FieldViews { get; set; }


    /// <summary>
    ///     Represents the catalogue 'Type' field for this 'Catalogueable Object'
    ///     For example, if this object is a 'Message', the TypeCatalogue will be the
    ///     'Message Type'.
    /// </summary>
    [JsonProperty(PropertyName = "typeCatalogue")]
    public ResponseRef TypeCatalogue { get; set; }


    [JsonProperty(PropertyName = "userCatalogue")]
    public ResponseRef UserCatalogue { get; set; }

    /// <summary>
    ///     Returns the ResponseCatalogueValue that represents the 'Type' field for this object
    ///     Or null if this value hasn't been populated
    /// </summary>
    /// <returns></returns>
    public ResponseCatalogueValue FindTypeCatalogueValue()
    {
        // Either reference being absent means the type value cannot be located, so null is
        // returned instead of searching.
        if (TypeCatalogue == null || Fields == null) return null;
        // The first match wins if several values share the catalogue id. Every entry in Fields
        // needs a non-null Catalogue here. Ids compare case-insensitively under the current
        // culture.
        return Fields.FirstOrDefault(field =>
            String.Equals(field.Catalogue.Id, TypeCatalogue.Id, StringComparison.CurrentCultureIgnoreCase));
    }

    /// <summary>
    ///     Returns the ResponseCatalogueValue that represents the 'User' field for this object
    ///     Or null if this value hasn't been populated
    /// </summary>
    /// <returns></returns>
    public ResponseCatalogueValue FindUserCatalogueValue()
    {
        // Same lookup as FindTypeCatalogueValue, keyed on UserCatalogue instead.
        if (UserCatalogue == null || Fields == null) return null;
        return Fields.FirstOrDefault(field =>
            String.Equals(field.Catalogue.Id, UserCatalogue.Id, StringComparison.CurrentCultureIgnoreCase));
    }
}
