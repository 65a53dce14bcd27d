// Part of SqlServerStandIn, the stand-in for Microsoft SQL Server (see Program.cs): the in-memory
// catalog that a batch changes or reads. It reads each batch by its first statement:
//   CREATE / DROP of PROCEDURE, FUNCTION, VIEW, TABLE (2714 when it exists, 3701 when it doesn't);
//   ALTER TABLE t ADD c ... (4902 when t is missing); CREATE ... INDEX i ON t, DROP INDEX i ON t;
//   every INSERT INTO t (cols) VALUES (...) in the batch (a value may be a parameter, @name);
//   DELETE FROM t [WHERE ...];
//   SELECT ... FROM sys.objects | sys.tables | sys.procedures | sys.columns | sys.indexes | a table,
//   answering the rows that meet a WHERE of equality tests joined by AND (any other WHERE: none).
// Anything else answers ok and changes nothing. [dbo].[x], dbo.x and x are one name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>What a batch answers: a result set, a count of rows affected, or a server error.</summary>
    class Result
    {
        public List<string> Columns;
        public List<string[]> Rows = new List<string[]>();
        public int Count;
        public int Error;
        public string Message;

        public static Result Fail(int number, string message)
        {
            return new Result { Error = number, Message = message };
        }

        public override string ToString()
        {
            return Error != 0 ? "error " + Error : Columns != null ? "rows " + Rows.Count : "ok";
        }
    }

    class Catalog
    {
        class DbObject
        {
            public string Name, Type;
            public int Id;
            public List<string> Columns = new List<string>(), Indexes = new List<string>();
        }

        const string Name = @"((?:\[?\w+\]?\.)?\[?\w+\]?)";
        const string Literal = @"N?'(?:[^']|'')*'";
        const string Test = @"\[?(?<c>\w+)\]?\s*=\s*(?<v>" + Literal + @"|@\w+|-?\d+|OBJECT_ID\s*\(\s*(?:" + Literal + @"|@\w+)\s*\))";
        static readonly Regex Where = new Regex(@"^WHERE\s+" + Test + @"(?:\s+AND\s+" + Test + ")*$", RegexOptions.IgnoreCase);
        static readonly string[] NotColumns = { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX" };

        readonly Dictionary<string, DbObject> objects = new Dictionary<string, DbObject>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, List<Dictionary<string, string>>> rows = new Dictionary<string, List<Dictionary<string, string>>>(StringComparer.OrdinalIgnoreCase);
        int nextId = 1000;

        public Result Execute(string batch, Dictionary<string, string> parameters)
        {
            lock (this)
            {
                string sql = Regex.Replace(batch, @"^(\s+|--[^\n]*(\n|$)|/\*.*?\*/)*", "", RegexOptions.Singleline);
                Match m;
                // Bodies of procedures, functions and views are neither parsed nor checked, so a
                // body that SQL Server would reject on CREATE is accepted here.
                if ((m = Match(sql, @"^CREATE\s+(PROC|PROCEDURE|FUNCTION|VIEW|TABLE)\s+" + Name)).Success)
                    return Create(TypeOf(m.Groups[1].Value), Key(m.Groups[2].Value), sql, m.Length);
                if ((m = Match(sql, @"^DROP\s+(PROC|PROCEDURE|FUNCTION|VIEW|TABLE)\s+" + Name)).Success)
                    return Drop(TypeOf(m.Groups[1].Value), m.Groups[1].Value.ToLower(), Key(m.Groups[2].Value));
                if ((m = Match(sql, @"^CREATE\s+(?:UNIQUE\s+)?(?:(?:NON)?CLUSTERED\s+)?INDEX\s+" + Name + @"\s+ON\s+" + Name)).Success)
                    return CreateIndex(Key(m.Groups[1].Value), Key(m.Groups[2].Value));
                if ((m = Match(sql, @"^DROP\s+INDEX\s+" + Name + @"\s+ON\s+" + Name)).Success)
                    return DropIndex(Key(m.Groups[1].Value), Key(m.Groups[2].Value));
                if ((m = Match(sql, @"^ALTER\s+TABLE\s+" + Name + @"(?:\s+WITH\s+(?:NO)?CHECK)?\s+(ADD\s)?")).Success)
                    return Alter(Key(m.Groups[1].Value), m.Groups[2].Success ? sql : null, m.Length);
                if (Match(sql, @"^INSERT\b").Success)
                    return Insert(sql, parameters);
                if ((m = Match(sql, @"^DELETE\s+(?:TOP\s*\(\s*\d+\s*\)\s*)?FROM\s+" + Name + @"(.*)$")).Success)
                    return Delete(m.Groups[1].Value, m.Groups[2].Value, parameters);
                if ((m = Match(sql, @"^SELECT\b.*?\bFROM\s+" + Name + @"(.*)$")).Success)
                    return Select(m.Groups[1].Value, m.Groups[2].Value, parameters);
                return new Result();
            }
        }

        static Match Match(string sql, string pattern)
        {
            return Regex.Match(sql, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        static string Key(string name)
        {
            name = name.Replace("[", "").Replace("]", "");
            // Any schema is stripped, not only dbo, so s.x and dbo.x name one object here, whereas
            // SQL Server keeps objects in different schemas apart.
            return name.Substring(name.LastIndexOf('.') + 1);
        }

        static string TypeOf(string kind)
        {
            switch (kind.ToUpper())
            {
                case "TABLE": return "U";
                case "VIEW": return "V";
                case "FUNCTION": return "FN";
                default: return "P";
            }
        }

        DbObject Table(string name)
        {
            DbObject table;
            return objects.TryGetValue(name, out table) && table.Type == "U" ? table : null;
        }

        Result Create(string type, string name, string sql, int at)
        {
            if (objects.ContainsKey(name))
                return Result.Fail(2714, "There is already an object named '" + name + "' in the database.");
            DbObject created = new DbObject { Name = name, Type = type, Id = nextId++ };
            int open = sql.IndexOf('(', at);
            if (type == "U" && open >= 0)
                AddColumns(created, sql, open + 1);
            objects[name] = created;
            return new Result();
        }

        Result Drop(string type, string kind, string name)
        {
            DbObject found;
            if (!objects.TryGetValue(name, out found) || found.Type != type)
                return Result.Fail(3701, "Cannot drop the " + kind + " '" + name + "', because it does not exist or you do not have permission.");
            objects.Remove(name);
            if (type == "U")
                rows.Remove(name);
            return new Result();
        }

        Result CreateIndex(string index, string table)
        {
            DbObject t = Table(table);
            if (t == null)
                return Result.Fail(1088, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            if (t.Indexes.Contains(index, StringComparer.OrdinalIgnoreCase))
                return Result.Fail(1913, "The operation failed because an index or statistics with name '" + index + "' already exists on table '" + table + "'.");
            t.Indexes.Add(index);
            return new Result();
        }

        Result DropIndex(string index, string table)
        {
            DbObject t = Table(table);
            if (t == null || t.Indexes.RemoveAll(i => i.Equals(index, StringComparison.OrdinalIgnoreCase)) == 0)
                return Result.Fail(3701, "Cannot drop the index '" + table + "." + index + "', because it does not exist or you do not have permission.");
            return new Result();
        }

        Result Alter(string table, string sql, int at)
        {
            DbObject t = Table(table);
            if (t == null)
                return Result.Fail(4902, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            if (sql != null)
                AddColumns(t, sql, at);
            return new Result();
        }

        void AddColumns(DbObject table, string sql, int at)
        {
            int end;
            foreach (string part in Parts(sql, at, out end))
            {
                string column = Regex.Match(part, @"^\[?(\w+)").Groups[1].Value;
                // A column already on the table is skipped without an error, whereas SQL Server
                // fails CREATE TABLE or ALTER TABLE ADD when a column name repeats.
                if (column.Length > 0 && !NotColumns.Contains(column.ToUpper()) && !table.Columns.Contains(column, StringComparer.OrdinalIgnoreCase))
                    table.Columns.Add(column);
            }
        }

        // The comma-separated parts from 'at' up to the first ')' or ';' outside parentheses and
        // quotes; 'end' is the index just past that character (or the end of the text).
        static List<string> Parts(string s, int at, out int end)
        {
            List<string> parts = new List<string>();
            int depth = 0, start = at;
            bool quoted = false;
            for (end = at; end <= s.Length; end++)
            {
                char c = end < s.Length ? s[end] : ';';
                if (c == '\'')
                    quoted = !quoted;
                if (quoted)
                    continue;
                if (c == '(')
                    depth++;
                else if (c == ')' && depth > 0)
                    depth--;
                else if (depth == 0 && (c == ',' || c == ')' || c == ';'))
                {
                    parts.Add(s.Substring(start, end - start).Trim());
                    start = end + 1;
                    if (c != ',')
                        break;
                }
            }
            end = Math.Min(end + 1, s.Length);
            return parts;
        }

        static string Value(string text)
        {
            Match literal = Regex.Match(text, "^" + Literal + "$");
            if (literal.Success)
                return text.Substring(text.IndexOf('\'') + 1, text.Length - text.IndexOf('\'') - 2).Replace("''", "'");
            return text.Equals("NULL", StringComparison.OrdinalIgnoreCase) ? null : text;
        }

        /// <summary>
        /// A table that was never created gets an empty row list here, so INSERT, DELETE and SELECT
        /// on it succeed, whereas SQL Server fails them with an invalid object name error.
        /// </summary>
        List<Dictionary<string, string>> TableRows(string table)
        {
            List<Dictionary<string, string>> list;
            if (!rows.TryGetValue(table, out list))
                rows[table] = list = new List<Dictionary<string, string>>();
            return list;
        }

        Result Insert(string sql, Dictionary<string, string> parameters)
        {
            Regex insert = new Regex(@"INSERT\s+INTO\s+" + Name + @"\s*\(([^)]*)\)\s*VALUES\s*\(", RegexOptions.IgnoreCase);
            Result result = new Result();
            Match m;
            for (int at = 0; (m = insert.Match(sql, at)).Success; result.Count++)
            {
                string[] columns = m.Groups[2].Value.Split(',').Select(c => c.Trim().Trim('[', ']')).ToArray();
                List<string> values = Parts(sql, m.Index + m.Length, out at);
                Dictionary<string, string> row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // Values are kept as text with no check against the table's columns or types, and
                // surplus columns or values are dropped silently, whereas SQL Server checks both
                // and fails when the counts differ.
                for (int i = 0; i < columns.Length && i < values.Count; i++)
                    row[columns[i]] = Evaluate(values[i], parameters, result);
                if (result.Error != 0)
                    return result;
                TableRows(Key(m.Groups[1].Value)).Add(row);
            }
            return result;
        }

        Result Delete(string table, string rest, Dictionary<string, string> parameters)
        {
            Result result = new Result();
            Func<Dictionary<string, string>, bool> meets = Filter(rest, parameters, result);
            if (result.Error == 0)
                result.Count = TableRows(Key(table)).RemoveAll(r => meets(r));
            return result;
        }

        Result Select(string source, string rest, Dictionary<string, string> parameters)
        {
            Result result = new Result();
            Func<Dictionary<string, string>, bool> meets = Filter(rest, parameters, result);
            if (result.Error != 0)
                return result;
            string view = source.Replace("[", "").Replace("]", "").ToLower();
            List<Dictionary<string, string>> found = (view.StartsWith("sys.") ? SystemRows(view) : TableRows(Key(source))).Where(meets).ToList();
            // The select list is ignored: the columns are every key found in the matching rows,
            // whereas SQL Server returns the listed columns.
            result.Columns = found.SelectMany(r => r.Keys).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            // With no matching rows the set has one column, name, not the source's real columns as
            // in SQL Server.
            if (result.Columns.Count == 0)
                result.Columns.Add("name");
            result.Rows = found.Select(r => result.Columns.Select(c => r.ContainsKey(c) ? r[c] : null).ToArray()).ToList();
            return result;
        }

        IEnumerable<Dictionary<string, string>> SystemRows(string view)
        {
            switch (view)
            {
                case "sys.objects":
                case "sys.tables":
                case "sys.procedures":
                    return objects.Values.Where(o => view == "sys.objects" || o.Type == (view == "sys.tables" ? "U" : "P"))
                        .Select(o => Row("name", o.Name, "object_id", o.Id.ToString(), "type", o.Type));
                case "sys.columns":
                    return objects.Values.SelectMany(o => o.Columns.Select(c => Row("name", c, "object_id", o.Id.ToString())));
                case "sys.indexes":
                    return objects.Values.SelectMany(o => o.Indexes.Select(i => Row("name", i, "object_id", o.Id.ToString())));
                default:
                    // sys.views, sys.schemas and every other catalog view answer no rows here,
                    // whereas SQL Server fills them.
                    return Enumerable.Empty<Dictionary<string, string>>();
            }
        }

        static Dictionary<string, string> Row(params string[] pairs)
        {
            Dictionary<string, string> row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < pairs.Length; i += 2)
                row[pairs[i]] = pairs[i + 1];
            return row;
        }

        // What follows the source: nothing (every row), WITH (NOLOCK), then a WHERE. A WHERE of
        // equality tests joined by AND keeps the rows that meet them all; any other keeps none.
        // A parameter that the batch does not declare sets error 137 on 'result'.
        Func<Dictionary<string, string>, bool> Filter(string rest, Dictionary<string, string> parameters, Result result)
        {
            rest = Regex.Replace(rest.Trim(), @"^WITH\s*\(\s*NOLOCK\s*\)\s*", "", RegexOptions.IgnoreCase).TrimEnd(';', ' ', '\r', '\n', '\t');
            if (rest.Length == 0)
                return r => true;
            Match m = Where.Match(rest);
            if (!m.Success)
                return r => false;
            List<KeyValuePair<string, string>> tests = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < m.Groups["c"].Captures.Count; i++)
            {
                string value = Evaluate(m.Groups["v"].Captures[i].Value, parameters, result);
                if (result.Error != 0)
                    return null;
                tests.Add(new KeyValuePair<string, string>(m.Groups["c"].Captures[i].Value, value));
            }
            return r => tests.All(t => t.Value != null && r.ContainsKey(t.Key) && string.Equals(r[t.Key], t.Value, StringComparison.OrdinalIgnoreCase));
        }

        string Evaluate(string expression, Dictionary<string, string> parameters, Result result)
        {
            Match call = Regex.Match(expression, @"^OBJECT_ID\s*\(\s*(.+?)\s*\)$", RegexOptions.IgnoreCase);
            if (call.Success)
            {
                string name = Evaluate(call.Groups[1].Value, parameters, result);
                DbObject found;
                return name != null && objects.TryGetValue(Key(name), out found) ? found.Id.ToString() : null;
            }
            if (!expression.StartsWith("@"))
                return Value(expression);
            if (!parameters.ContainsKey(expression))
            {
                result.Error = 137;
                result.Message = "Must declare the scalar variable \"" + expression + "\".";
                return null;
            }
            return parameters[expression];
        }
    }
}
