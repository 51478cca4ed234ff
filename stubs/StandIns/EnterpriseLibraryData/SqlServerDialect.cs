// Part of the Enterprise Library Data stand-in: the one translation of the SQL Server forms that
// this project's SQL uses into MariaDB's, and nothing more. len( becomes char_length(;
// convert(varchar, x) and convert(int, x) become casts; + beside a quoted literal or after a
// convert to varchar becomes || (the session runs with PIPES_AS_CONCAT); statements written one
// after another get a ; between them. count (*) needs only the session's IGNORE_SPACE.
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    internal static class SqlServerDialect
    {
        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\blen\s*\(", "char_length(", RegexOptions.IgnoreCase);
            sql = Converts(sql);
            sql = Concatenations(sql);
            return Separators(sql);
        }

        /// <summary>The text with every quoted literal blanked out, so that positions still line up.</summary>
        private static string Mask(string sql)
        {
            StringBuilder masked = new StringBuilder(sql);
            bool quoted = false;
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '\'') quoted = !quoted;
                else if (quoted) masked[i] = ' ';
            }
            return masked.ToString();
        }

        private static string Converts(string sql)
        {
            Regex convert = new Regex(@"\bconvert\s*\(\s*(varchar|int)\s*,", RegexOptions.IgnoreCase);
            string masked;
            Match match;
            while ((match = convert.Match(masked = Mask(sql))).Success)
            {
                int depth = 1, end = match.Index + match.Length;
                for (; end < sql.Length && depth > 0; end++)
                {
                    if (masked[end] == '(') depth++;
                    else if (masked[end] == ')') depth--;
                }
                string value = sql.Substring(match.Index + match.Length, end - 1 - match.Index - match.Length).Trim();
                string type = match.Groups[1].Value.ToLowerInvariant() == "int" ? "signed" : "char";
                sql = sql.Substring(0, match.Index) + "cast(" + value + " as " + type + ")" + sql.Substring(end);
            }
            return sql;
        }

        private static string Concatenations(string sql)
        {
            string masked = Mask(sql);
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                if (masked[i] != '+')
                {
                    result.Append(sql[i]);
                    continue;
                }
                string left = result.ToString().TrimEnd();
                string right = sql.Substring(i + 1).TrimStart();
                bool strings = left.EndsWith("'") || left.EndsWith(" as char)", StringComparison.OrdinalIgnoreCase)
                    || right.StartsWith("'");
                result.Append(strings ? "||" : "+");
            }
            return result.ToString();
        }

        private static string Separators(string sql)
        {
            string masked = Mask(sql);
            MatchCollection starts = Regex.Matches(masked, @"(?<=\S\s*)\b(update|insert|delete)\b", RegexOptions.IgnoreCase);
            for (int i = starts.Count - 1; i >= 0; i--)
            {
                string before = masked.Substring(0, starts[i].Index).TrimEnd();
                if (before.EndsWith(";") || before.EndsWith("(")) continue;
                sql = sql.Insert(starts[i].Index, ";");
            }
            return sql;
        }
    }
}
