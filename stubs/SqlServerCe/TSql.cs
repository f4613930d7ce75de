// Stand-in for SQL Server: turns the T-SQL that LINQ to SQL and the program send into SQLite's
// before SQLite runs it.
using System.Globalization;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal static class TSql
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        private static readonly Regex IsNull = new Regex(@"\bISNULL\s*\(", Options);
        private static readonly Regex GetDate = new Regex(@"\bGETDATE\s*\(\s*\)", Options);
        private static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*(?:\(\s*(@?\w+)\s*\)|(\d+))", Options);
        private static readonly Regex ApplyHead = new Regex(@"^\s*UPDATE\s+(\w+)\s+SET\s+(.+?)\s+FROM\s+([\w.\[\]]+)\s+(?:AS\s+)?(\w+)\s+OUTER\s+APPLY\s*\(", Options);
        private static readonly Regex ApplyTail = new Regex(@"^\s*(?:AS\s+)?(\w+)(.*)$", Options);

        public static string ToSqlite(string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return sql;
            }
            sql = OuterApplyToSubquery(sql);
            sql = IsNull.Replace(sql, "IFNULL(");
            // The text format Mono.Data.Sqlite writes DateTime parameters in, so compares and reads work.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
            sql = GetDate.Replace(sql, "'" + now + "'");
            return TopToLimit(sql);
        }

        /// <summary>
        /// SELECT TOP (n) ... becomes SELECT ... LIMIT n, the LIMIT closing the statement whose
        /// SELECT carries the TOP: at the parenthesis that encloses it, a semicolon, or the end.
        /// </summary>
        private static string TopToLimit(string sql)
        {
            Match top;
            while ((top = Top.Match(sql)).Success)
            {
                string count = top.Groups[2].Success ? top.Groups[2].Value : top.Groups[3].Value;
                int after = top.Index + top.Length;
                int end = ScopeEnd(sql, after);
                sql = sql.Substring(0, top.Index) + "SELECT" + top.Groups[1].Value
                    + sql.Substring(after, end - after) + " LIMIT " + count + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>
        /// UPDATE x SET ... FROM dbo.T x OUTER APPLY (subquery) o WHERE ... becomes
        /// UPDATE dbo.T AS x SET ... WHERE ..., with each o.column in the assignments replaced by
        /// (subquery). SQLite has no APPLY; the subquery gives one row, so this means the same.
        /// </summary>
        private static string OuterApplyToSubquery(string sql)
        {
            Match head = ApplyHead.Match(sql);
            if (!head.Success || !string.Equals(head.Groups[1].Value, head.Groups[4].Value, StringComparison.OrdinalIgnoreCase))
            {
                return sql;
            }
            int start = head.Index + head.Length;
            int close = ScopeEnd(sql, start);
            if (close >= sql.Length || sql[close] != ')')
            {
                return sql;
            }
            string subquery = "(" + sql.Substring(start, close - start) + ")";
            Match tail = ApplyTail.Match(sql.Substring(close + 1));
            if (!tail.Success)
            {
                return sql;
            }
            var applied = new Regex(@"\b" + Regex.Escape(tail.Groups[1].Value) + @"\.\w+\b", RegexOptions.IgnoreCase);
            string assignments = applied.Replace(head.Groups[2].Value, m => subquery);
            return "UPDATE " + head.Groups[3].Value + " AS " + head.Groups[1].Value + " SET " + assignments + tail.Groups[2].Value;
        }

        /// <summary>
        /// The index of the ')' that closes the parenthesis open at start, or of a ';' outside
        /// parentheses, or the length of sql; quoted text and [names] are skipped.
        /// </summary>
        private static int ScopeEnd(string sql, int start)
        {
            int depth = 0;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    int next = sql.IndexOf(c == '[' ? ']' : c, i + 1);
                    i = next < 0 ? sql.Length : next;
                }
                else if (c == '(')
                {
                    depth++;
                }
                else if (c == ')' && depth-- == 0)
                {
                    return i;
                }
                else if (c == ';' && depth == 0)
                {
                    return i;
                }
            }
            return sql.Length;
        }
    }
}
