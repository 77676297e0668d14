/*
 * Collects query parameters as an ordered list of name/value pairs in which a name may repeat, so
 * a list value becomes one pair per item.
 */
namespace PriraTor.ObjectiveEcmApi.Params;

public class QueryParamsBuilder
{
	public List<KeyValuePair<string, string>> QueryParams { get; } =
		new List<KeyValuePair<string, string>>();

	private void AddCore(string name, string value)
	{
		QueryParams.Add(new KeyValuePair<string, string>(name, value));
	}

	public void Add(string name, bool value)
	{
		AddCore(name, value ? "true" : "false");
	}

	public void Add(string name, int value)
	{
		AddCore(name, value.ToString());
	}

	public void Add(string name, string value)
	{
		AddCore(name, value);
	}

	/// <summary>
	/// Each item becomes its own pair; for example, "expand" with ["a","b"] gives expand=a and
	/// expand=b. A null list adds the name once with an empty value.
	/// </summary>
	public void Add(string name, IList<string> values)
	{
		if (values != null)
		{
			foreach (var v in values)
			{
				AddCore(name, v);
			}
		}
		else
		{
			AddCore(name, "");
		}
	}

	public void AddOptional(string name, bool? value)
	{
		if (value != null)
		{
			Add(name, value.Value);
		}
	}

	/// <summary>
	/// Null or empty strings are dropped here, while Add keeps them.
	/// </summary>
	public void AddOptional(string name, string value)
	{
		if (!string.IsNullOrEmpty(value))
		{
			Add(name, value);
		}
	}

	public void AddOptional(string name, IList<string>? values)
	{
		if (values != null && values.Count > 0)
		{
			Add(name, values);
		}
	}
}
