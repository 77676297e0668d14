namespace PriraTor.ObjectiveEcmApi.Params;

public class ListTypeDefinitionsOptions
{
    /**
     * Expand objects in the response.
     *
     * Valid values:  associationNameFieldDefinition, associationTargetFieldDefinition, baseGroupFieldDefinition,
     * changeValidationTypeDefinition, defaultValueDefinition, expansionOptions, fieldDefinitions, fileTypeDefinition,
     * includesParentFieldDefinition, keywordFieldDefinition, mainTypeDefinition, manyFieldDefinition, oneFieldDefinition,
     * parentTypeDefinition, renditionOptions, requiredFieldDefinition, subtypeDefinitions, targetTypeDefinition,
     * userLookupFieldDefinition
     */
    public string[]? Expand { get; set; }

    /**
     * Only return type definitions that are in the specified hierarchy (of the specified root type definition).
     */
    public string? RootType { get; set; }

    /**
     * Only return type definitions that are root type definitions.
     */
    public bool? RootTypesOnly { get; set; }

    /**
     * Only return type definitions that have sub-type definitions.
     */
    public bool? SubTypesAllowed { get; set; }

    /**
     * Only return type definitions that can be instantiated in type definitions whose objectArchetype is whose objectArchetype is definitions.objectArchetypes.parent.
     */
    public string? CanCreateIn { get; set; }

    /**
     * Only return type definitions with the specified value of commonlySearched.
     */
    public bool? CommonlySearched { get; set; }

    /// <summary>
    /// Sent as one category pair per element, and omitted when null or empty.
    /// </summary>
    public string[]? Category { get; set; }

    /**
     * Only return type definitions with the specified value of searchable.
     */
    public bool? Searchable { get; set; }

    /**
     * Only return type definitions that are extender types when set to true. Only return type definitions that are base types or archetypes when set to false.
     */
    public bool? ExtenderTypesOnly { get; set; }

    /// <summary>
    /// Each bool? is sent only when set. Expand and Category repeat their key per element, so a
    /// two-item Category gives two category pairs.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var queryParams = new QueryParamsBuilder();
        queryParams.AddOptional("expand", Expand);
        queryParams.AddOptional("rootType", RootType);
        queryParams.AddOptional("rootTypesOnly", RootTypesOnly);
        queryParams.AddOptional("subTypesAllowed", SubTypesAllowed);
        queryParams.AddOptional("canCreateIn", CanCreateIn);
        queryParams.AddOptional("commonlySearched", CommonlySearched);
        queryParams.AddOptional("category", Category);
        queryParams.AddOptional("searchable", Searchable);
        queryParams.AddOptional("extenderTypesOnly", ExtenderTypesOnly);
        return queryParams.QueryParams;
    }
}
