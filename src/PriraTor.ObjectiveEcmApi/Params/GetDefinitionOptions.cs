namespace PriraTor.ObjectiveEcmApi.Params;

public class GetDefinitionOptions
{
    /**
     * Expand objects in the response.
     *
     * Valid values:  baseFieldDefinition, baseTypeDefinition, operatorAssociationAction, options,
     * parentOptionFieldDefinition, primaryOptionFieldDefinition, secondaryOptionFieldDefinition, subtypeDefinitions,
     * tertiaryOptionFieldDefinition, validForAddingFields
     */
    public string[]? Expand { get; set; }

    /// <summary>
    /// Expand entries are sent as repeated expand pairs, one per element. A null or empty array
    /// sends no expand at all.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var queryParams = new QueryParamsBuilder();
        queryParams.AddOptional("expand", Expand);
        return queryParams.QueryParams;
    }
}
