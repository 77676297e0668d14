using System.Collections;

namespace PriraTor.ObjectiveEcmApi.Common;

/// <summary>
/// A condition used to search in Objective
/// </summary>
public class SearchCondition
{
    public string Field { get; set; }

    public string Operator { get; set; }

    public string Literal { get; set; }

    public SearchCondition(string field, string operator_value, string literal)
    {
        Field = field;
        Operator = operator_value;
        Literal = literal;
    }

    /// <summary>
    /// JQL required catalogue field values are escaped where your literal value
    /// includes the escape backslash and the comma
    /// </summary>
    static string EscapeLiteral(string literal)
    {
        // Backslashes must be doubled before commas are escaped, or the backslash added before
        // each comma would be doubled too. Example: a,b\c becomes a\,b\\c. Null and empty literals
        // are returned unchanged.
        if (!string.IsNullOrEmpty(literal))
        {
            literal = literal.Replace(@"\", @"\\");
            literal = literal.Replace(",", @"\,");
        }
        return literal;
    }

    public string GetQueryString()
    {
        // Example: field Name, operator = and literal a,b give "Name" "=" "a\,b".
        return $"\"{Field}\" \"{Operator}\" \"{EscapeLiteral(Literal)}\"";
    }
}

/// <summary>
/// Logical search condition
/// </summary>
public struct LogicalSearchCondition
{
    public string Operator;
    public SearchCondition Condition;

    public LogicalSearchCondition(string search_operator, SearchCondition search_condition)
    {
        Operator = search_operator;
        Condition = search_condition;
    }
}

/// <summary>
/// A set of conditions used to search in Objective
/// </summary>
public class SearchConditions : IEnumerable<LogicalSearchCondition>
{
    private readonly List<LogicalSearchCondition> _searchConditions;

    /// <summary>
    /// Search conditions constructor
    /// </summary>
    public SearchConditions()
    {
        _searchConditions = [];
    }

    /// <summary>
    /// Adds conditions to search
    /// where the OQL is generated as condition1 AND condition2 AND ...
    /// </summary>
    public void And(SearchCondition search_condition)
    {
        Add("AND", search_condition);
    }

    /// <summary>
    /// Adds conditions to search
    /// where the OQL is generated as condition1 OR condition2 OR ...
    /// </summary>
    public void Or(SearchCondition search_condition)
    {
        Add("OR", search_condition);
    }

    void Add(string search_operator, SearchCondition search_condition)
    {
        _searchConditions.Add(
            new LogicalSearchCondition(search_operator, search_condition)
            );
    }

    /// <summary>
    /// Gets the catalogue query string from search conditions
    /// </summary>
    public string GetQueryString()
    {
        var query_string = "";

        // With no conditions the result is an empty string.
        if (_searchConditions.Count > 0)
        {
            // The first condition's operator is never emitted. Each later condition is joined by
            // its own operator, left to right and without grouping. Example: And(x), Or(y), And(z)
            // gives x OR y AND z.
            query_string = _searchConditions[0].Condition.GetQueryString();

            for (int i = 1; i < _searchConditions.Count; i++)
            {
                query_string += " " + _searchConditions[i].Operator + " " + _searchConditions[i].Condition.GetQueryString();
            }
        }

        return query_string;
    }

    public IEnumerator<LogicalSearchCondition> GetEnumerator()
    {
        return _searchConditions.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return _searchConditions.GetEnumerator();
    }
}
