namespace PriraTor.ObjectiveEcmApi.Params;

public class ListFieldDefinitionsOptions
{
    /**
     * Find all field definitions whose name begins with this string. The search is not case-sensitive.
     */
    public string? Name { get; set; }

    /**
     * Only return field definitions with the specified value of textSearchEnabled.
     */
    public bool? TextSearchEnabled { get; set; }

    /**
     * Only return field definitions with the specified value of searchable.
     */
    public bool? Searchable { get; set; }

    /**
     * Only return field definitions with the specified value of searchResultField.
     */
    public bool? SearchResultField { get; set; }

    public string[]? ApplicableTo { get; set; }

    /**
     * Only return field definitions with the specified value of systemField.
     */
    public bool? SystemField { get; set; }

    /**
     * Sort the results using this property.
     *
     * Valid values:  appliesTo, category, description, displayType, displayWrap, localizeValue, name,
     * onlyIfAssociationAction, preloadValue, required, restrictCategorySelectionToNonSystem, searchable,
     * searchResultField, searchResultOrder, selectionRestrictedToActions, sortOrder, systemField,
     * textSearchEnabled, type, version
     */
    public string? SortBy { get; set; }

    /**
     * Sort the results in this direction.
     *
     * Valid values:  asc, desc
     *
     * Default value:  asc
     */
    public string? SortDirection { get; set; }

    /**
     * Expand objects in the response.
     *
     * Valid values:  aliasType, options, validatingType
     */
    public string[]? Expand { get; set; }

    /// <summary>
    /// The bool? filters have three states. Null omits the pair, and false sends "false", so false
    /// narrows the results instead of clearing the filter.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        var queryParams = new QueryParamsBuilder();
        queryParams.AddOptional("name", Name);
        queryParams.AddOptional("textSearchEnabled", TextSearchEnabled);
        queryParams.AddOptional("searchable", Searchable);
        queryParams.AddOptional("searchResultField", SearchResultField);
        // Repeats the applicableTo key once for each element.
        queryParams.AddOptional("applicableTo", ApplicableTo);
        queryParams.AddOptional("systemField", SystemField);
        queryParams.AddOptional("sortBy", SortBy);
        queryParams.AddOptional("sortDirection", SortDirection);
        queryParams.AddOptional("expand", Expand);
        return queryParams.QueryParams;
    }
}
