namespace PriraTor.ObjectiveEcmApi
{
    using System.Collections.Generic;

    /// <summary>
    /// Used to build the query parameters to pass to the server for includes,
    /// paging, facets and searching.
    /// </summary>
    public class QueryParamsBuilder
    {
        /// <summary>
        /// Appends without checking for an existing name, so repeated keys are kept in insertion
        /// order. This is how arrays become multi-valued parameters.
        /// </summary>
        private void AddCore(string name, string value)
        {
            this.QueryParams.Add(new KeyValuePair<string, string>(name, value));
        }

        /// <summary>
        /// Add a single value.
        /// <param name="name">The name of the QueryParam.</param>
        /// <param name="value">The value of the QueryParam.</param>
        /// </summary>
        public void Add(string name, bool value)
        {
            // Lower-case literals are used because bool.ToString() would give "True" or "False".
            this.AddCore(name, value ? "true" : "false");
        }

        /// <summary>
        /// Add a single value.
        /// <param name="name">The name of the QueryParam.</param>
        /// <param name="value">The value of the QueryParam.</param>
        /// </summary>
        public void Add(string name, int value)
        {
            this.AddCore(name, value.ToString());
        }

        /// <summary>
        /// Add a single value.
        /// <param name="name">The name of the QueryParam.</param>
        /// <param name="value">The value of the QueryParam.</param>
        /// </summary>
        public void Add(string name, string value)
        {
            this.AddCore(name, value);
        }

        /// <summary>
        /// Add multiple values.
        /// <param name="name">The name of the QueryParam.</param>
        /// <param name="values">The values of the QueryParam.</param>
        /// </summary>
        public void Add(string name, string[] values)
        {
            if (values != null)
            {
                // Each element is added as it is, so a null or empty entry still produces a pair.
                foreach (var value in values)
                {
                    this.AddCore(name, value);
                }
            }
            else
            {
                // A null array adds the name once with an empty value. AddOptional never reaches
                // this branch because it filters out null first.
                this.AddCore(name, "");
            }
        }

        /// <summary>
        /// Add a single value, if there is a value.
        /// <param name="name">The name of the QueryParam.</param>
        /// <param name="value">The value of the QueryParam.</param>
        /// </summary>
        public void AddOptional(string name, bool? value)
        {
            if (value != null)
            {
                this.Add(name, value.Value);
            }
        }

        /// <summary>
        /// Add a single value, if there is a value.
        /// <param name="name">The name of the QueryParam.</param>
        /// <param name="value">The value of the QueryParam.</param>
        /// </summary>
        public void AddOptional(string name, string value)
        {
            // Empty strings are dropped as well as null, so an empty value can only be sent
            // through Add.
            if (!string.IsNullOrEmpty(value))
            {
                this.Add(name, value);
            }
        }

        /// <summary>
        /// Add multiple values, if there are any values.
        /// <param name="name">The name of the QueryParam.</param>
        /// <param name="values">The values of the QueryParam.</param>
        /// </summary>
        public void AddOptional(string name, string[] values)
        {
            if (values != null && values.Length > 0)
            {
                this.Add(name, values);
            }
        }

        /// <summary>
        /// Returns the param list.
        /// </summary>
        public List<KeyValuePair<string, string>> QueryParams { get; } = new List<KeyValuePair<string, string>>();
    }
}
