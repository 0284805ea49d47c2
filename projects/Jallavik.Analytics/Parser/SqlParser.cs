/*
 * Parse makes one pass over the statement and stores the text between each top-level clause
 * keyword and the next under the earlier keyword. ToText rebuilds the statement from those parts
 * in the fixed keyword order. The WhereClause setter changes only the stored part, so the edit
 * shows up in ToText. Text before the first keyword is dropped, and a keyword found twice keeps
 * only its last part.
 */
using System;
using System.Collections.Generic;

namespace Parser
{
    /// <summary>
    /// Splits a SELECT statement into its clauses, lets the where clause be changed and puts the
    /// statement together again. Keywords inside quotes, brackets or parentheses are not clause
    /// borders.
    /// </summary>
    public class SqlParser
    {
        /// <summary>
        /// This order is both the order keywords are tried in at each position and the clause order
        /// ToText writes.
        /// </summary>
        private static readonly string[] _keywords = { "SELECT", "FROM", "WHERE", "GROUP BY", "HAVING", "ORDER BY" };

        private readonly Dictionary<string, string> _parts = new Dictionary<string, string>();

        public string From
        {
            get { return Part("FROM"); }
        }

        public string WhereClause
        {
            get { return Part("WHERE"); }
            set { _parts["WHERE"] = value ?? ""; }
        }

        public void Parse(string statement)
        {
            _parts.Clear();
            string current = null;
            int start = 0, depth = 0;
            char quote = '\0';
            for (int i = 0; i < statement.Length; i++)
            {
                char c = statement[i];
                if (quote != '\0')
                {
                    // Inside quotes only the closing character counts. A doubled quote, as in
                    // 'it''s', closes and reopens, so the scan stays inside the string.
                    if (c == quote) quote = '\0';
                    continue;
                }
                if (c == '\'' || c == '"') { quote = c; continue; }
                if (c == '[') { quote = ']'; continue; }
                if (c == '(') depth++;
                else if (c == ')') depth--;
                // Keywords are tried only at depth 0, and only at the start or after whitespace or
                // ')'. This skips keywords in subqueries and inside words: at the F of xFROM the
                // previous character is x, so no match is tried.
                if (depth != 0 || (i > 0 && !char.IsWhiteSpace(statement[i - 1]) && statement[i - 1] != ')'))
                    continue;
                foreach (string keyword in _keywords)
                {
                    string word = MatchKeyword(statement, i, keyword);
                    if (word == null)
                        continue;
                    if (current != null)
                        _parts[current] = statement.Substring(start, i - start).Trim();
                    current = keyword;
                    start = i + word.Length;
                    // Setting i to the last keyword character lets the loop's increment resume
                    // right after it. Example: SELECT a FROM t WHERE (x=1) gives SELECT "a", FROM
                    // "t" and WHERE "(x=1)".
                    i = start - 1;
                    break;
                }
            }
            if (current != null)
                _parts[current] = statement.Substring(start).Trim();
        }

        public string ToText()
        {
            string text = "";
            foreach (string keyword in _keywords)
            {
                string part = Part(keyword);
                // Empty parts are left out, so setting WhereClause to "" removes the WHERE clause,
                // and a new one is placed between FROM and GROUP BY.
                if (part.Length > 0)
                    text += (text.Length > 0 ? " " : "") + keyword + " " + part;
            }
            return text;
        }

        private string Part(string keyword)
        {
            string part;
            return _parts.TryGetValue(keyword, out part) ? part : "";
        }

        /// <summary>
        /// Returns the keyword as written at position i (with any run of blanks inside it), or null.
        /// </summary>
        private static string MatchKeyword(string statement, int i, string keyword)
        {
            int pos = i;
            foreach (string piece in keyword.Split(' '))
            {
                if (pos > i)
                {
                    int blanks = pos;
                    while (pos < statement.Length && char.IsWhiteSpace(statement[pos])) pos++;
                    // The words of a two-word keyword must be separated by at least one blank, so
                    // GROUPBY does not match.
                    if (pos == blanks) return null;
                }
                if (string.Compare(statement, pos, piece, 0, piece.Length, StringComparison.OrdinalIgnoreCase) != 0)
                    return null;
                pos += piece.Length;
            }
            // A following letter, digit or underscore means the match is part of a longer name, so
            // FROMDATE is not read as FROM.
            if (pos < statement.Length && (char.IsLetterOrDigit(statement[pos]) || statement[pos] == '_'))
                return null;
            return statement.Substring(i, pos - i);
        }
    }
}
