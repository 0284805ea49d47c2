/*
 * Holds a query field's display name, its database field, the operator strings it allows and a
 * value that starts as null.
 */
using System.Collections.Generic;

using MelmeDex.SDK;

namespace Jallavik.Analytics.DataService.DataSource
{
    public class QueryParameter 
    {
        public object Value = null;
        public string DbField = "" ;
        public string Name = "";

        public List<string> Operators = new List<string>();

        public QueryParameter(string fieldName, string dbField, params string[] operators)
        {
            DbField = dbField;
            Name = fieldName;
            // Copies the params array into a new list; with no operators given the list is empty.
            Operators = new List<string>(operators);
        }
    }
}
