/*
 * Tokenizes T-SQL scripts and walks the tokens with one shared cursor, dispatching each statement
 * on its first keyword to handlers that update in-memory tables, keys and named objects. Errors
 * are recorded with the label of the current Run instead of being thrown, so a single pass reports
 * every problem. State builds up across Run calls, so a test first runs the setup DDL and then the
 * script under test on the same instance. IF guards are checked against this state, which lets
 * guarded scripts take the same branch they would take on a real server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DBUpgrade.Tests
{
    /// <summary>
    /// Test helper: replays the T-SQL DDL of the schema scripts (CREATE/ALTER/DROP TABLE, constraints,
    /// indexes, the IF [NOT] EXISTS guards on them, INSERT column lists, the columns UPDATE sets) on
    /// tables held in memory, and records each statement SQL Server would refuse. Other statements are
    /// passed over.
    /// </summary>
    internal class SqlSchema
    {
        /// <summary>
        /// Columns maps each name to its type text from ReadType; Keys maps each primary key,
        /// unique constraint or unique index to its columns, so that foreign keys can be checked
        /// against it.
        /// </summary>
        internal class Table
        {
            public readonly Dictionary<string, string> Columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public readonly Dictionary<string, string[]> Keys = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            /// <summary>The columns declared NULL, which SQL Server keeps out of a primary key.</summary>
            public readonly HashSet<string> Nullable = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            /// <summary>
            /// Name of the current primary key, or a generated name when it is unnamed; null when
            /// the table has none.
            /// </summary>
            public string PrimaryKey;
        }

        /// <summary>
        /// Keyed by the last part of a dotted name, since Name drops the schema.
        /// </summary>
        public readonly Dictionary<string, Table> Tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Maps each named constraint or index to its owning table, for duplicate-name checks, DROP
        /// checks and index guards.
        /// </summary>
        public readonly Dictionary<string, string> Objects = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly List<string> Errors = new List<string>();
        /// <summary>
        /// Table names in the order their INSERTs were seen; an INSERT into an unknown table is
        /// left out.
        /// </summary>
        public readonly List<string> Inserts = new List<string>();
        /// <summary>Takes a table that an ALTER TABLE finds missing as found (for scripts replayed in part).</summary>
        public bool CreateMissing;

        /// <summary>
        /// Matches line and block comments, string literals (optionally N-prefixed, with doubled
        /// quotes), bracketed names with "]]" escapes, words that may contain @, # or $, and any
        /// other single non-space character.
        /// </summary>
        static readonly Regex Token = new Regex(@"--[^\n]*|/\*[\s\S]*?\*/|N?'(?:[^']|'')*'|\[(?:[^\]]|\]\])*\]|[\w@#$]+|\S");
        /// <summary>
        /// Keywords that start a statement: at depth 0 they end a guard, a skipped statement or a
        /// scanned expression.
        /// </summary>
        static readonly HashSet<string> Starts = Set("ALTER CREATE DROP IF BEGIN END INSERT UPDATE DELETE SELECT SET EXEC EXECUTE PRINT DECLARE USE GO");
        /// <summary>
        /// Words that end a column type in ReadType.
        /// </summary>
        static readonly HashSet<string> TypeEnd = Set("NOT NULL IDENTITY CONSTRAINT DEFAULT PRIMARY UNIQUE COLLATE CHECK REFERENCES FOREIGN");
        /// <summary>
        /// Token list and cursor of the current Run, shared by every parsing method.
        /// </summary>
        List<string> tokens;
        int i;
        string label;

        static HashSet<string> Set(string words) => new HashSet<string>(words.Split(' '), StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Strips brackets and undoes "]]": "[a]]b]" gives "a]b". A literal loses its quotes but
        /// keeps doubled ones: "'it''s'" gives "it''s".
        /// </summary>
        static string Unq(string s) => s.StartsWith("[") ? s.Substring(1, s.Length - 2).Replace("]]", "]")
            : s.StartsWith("'") || s.StartsWith("N'") ? s.Substring(s.IndexOf('\'') + 1).TrimEnd('\'') : s;
        /// <summary>
        /// Past the end this returns "" instead of throwing, so lookahead at the end of a script is
        /// harmless.
        /// </summary>
        string Tok => i < tokens.Count ? tokens[i] : "";
        /// <summary>
        /// The cursor moves only on a case-insensitive match, so optional keywords can be tried one
        /// after another.
        /// </summary>
        bool Accept(params string[] words)
        {
            if (!words.Any(w => w.Equals(Tok, StringComparison.OrdinalIgnoreCase))) return false;
            i++;
            return true;
        }
        /// <summary>
        /// True at the end of the tokens, or at depth 0 on a comma, a closing parenthesis or a
        /// statement keyword.
        /// </summary>
        bool AtEnd(int depth) => i >= tokens.Count || depth == 0 && (Tok == "," || Tok == ")" || Starts.Contains(Tok));
        void Error(string text) => Errors.Add(label + ": " + text);
        string Name()
        {
            // For "[dbo].[T]" the tokens are "[dbo]", "." and "[T]", and only "T" is kept.
            string name = Unq(tokens[i++]);
            while (Tok == ".") { i++; name = Unq(tokens[i++]); }
            return name;
        }
        /// <summary>
        /// Reads a parenthesized name list while skipping commas, ASC and DESC: "(A ASC, B)" gives
        /// A and B.
        /// </summary>
        string[] Columns()
        {
            var names = new List<string>();
            Accept("(");
            while (i < tokens.Count && !Accept(")"))
                if (!Accept(",", "ASC", "DESC")) names.Add(Unq(tokens[i++]));
            return names.ToArray();
        }

        public SqlSchema Run(string sql, string label)
        {
            this.label = label;
            // Comments are matched by the regex only so they can be dropped here.
            tokens = Token.Matches(sql ?? "").Cast<Match>().Select(m => m.Value).Where(v => !v.StartsWith("--") && !v.StartsWith("/*")).ToList();
            i = 0;
            while (i < tokens.Count) Statement();
            return this;
        }

        void Statement()
        {
            // A true guard runs only the next statement; when that is BEGIN it is consumed as an
            // unknown token and the block body then runs statement by statement.
            if (Accept("IF")) { if (Condition()) Statement(); else Skip(); }
            else if (Accept("CREATE"))
            {
                // A unique index is registered as a key under its own name, so a foreign key may
                // reference it; a plain index passes a null key and is only recorded as an object.
                bool unique = Accept("UNIQUE");
                Accept("CLUSTERED", "NONCLUSTERED");
                if (Accept("TABLE")) CreateTable();
                else if (Accept("INDEX")) { string name = Unq(tokens[i++]); Accept("ON"); AddKey(Name(), unique ? name : null, Columns(), name); }
            }
            else if (Accept("ALTER")) { if (Accept("TABLE")) AlterTable(); }
            else if (Accept("DROP"))
            {
                if (Accept("TABLE"))
                {
                    string name = Name();
                    if (!Tables.Remove(name)) Error("no table " + name);
                    // Constraints and indexes owned by the dropped table go too, so their names
                    // can be reused later.
                    foreach (var o in Objects.Where(o => o.Value.Equals(name, StringComparison.OrdinalIgnoreCase)).ToList()) Objects.Remove(o.Key);
                }
                else if (Accept("INDEX"))
                {
                    // Handles both "T.ix" and "ix ON T"; the table name is used only in the error
                    // text.
                    string table = Unq(tokens[i]), name = Name();
                    if (Accept("ON")) table = Name();
                    if (!Objects.Remove(name)) Error($"no object {table}.{name}");
                }
            }
            else if (Accept("INSERT"))
            {
                Accept("INTO");
                string name = Name();
                if (!Tables.TryGetValue(name, out var table)) { Error("no table " + name); return; }
                Inserts.Add(name);
                // Only the column list is checked; the VALUES or SELECT tokens that follow pass
                // over one by one in later Statement calls.
                if (Tok == "(") foreach (var c in Columns().Where(c => !table.Columns.ContainsKey(c))) Error($"no column {name}.{c}");
            }
            else if (Accept("UPDATE")) Update();
            else i++;
        }

        /// <summary>The IF guards the scripts use on tables, columns, indexes and primary keys; any other reads as true.</summary>
        bool Condition()
        {
            // Collects guard tokens up to the first statement keyword at depth 0 past the first
            // token, so the SELECT inside "NOT EXISTS (SELECT ...)" does not end the guard.
            int start = i, depth = 0;
            for (; i < tokens.Count && !(depth == 0 && Starts.Contains(Tok) && i > start); i++)
                depth += Tok == "(" ? 1 : Tok == ")" ? -1 : 0;
            var words = tokens.Skip(start).Take(i - start).ToList();
            // The words are joined without spaces, so "NOT EXISTS" reads as NOTEXISTS and "IS
            // NULL" as ISNULL.
            string text = string.Concat(words).ToUpperInvariant();
            // Takes the quoted literals, cut to their last dotted part, without type codes and
            // schema words: OBJECT_ID(N'[dbo].[T]', N'U') gives T, COL_LENGTH('T','C') gives T and
            // C.
            var names = words.Where(w => w.Contains("'")).Select(w => Unq(w).Split('.').Last().Trim('[', ']'))
                .Where(n => !new[] { "U", "dbo", "PRIMARY KEY", "BASE TABLE" }.Contains(n, StringComparer.OrdinalIgnoreCase)).ToList();
            // "COL_LENGTH(...) IS NULL" asks whether a column is missing, so it is negated like
            // NOT EXISTS.
            bool negate = text.StartsWith("NOTEXISTS") || text.EndsWith("ISNULL");
            Tables.TryGetValue(names.FirstOrDefault() ?? "", out var table);
            bool found;
            // The tests run most specific first: a guard mentioning both INDEXES and OBJECT has to
            // reach the index branch.
            if (text.Contains("COL_LENGTH") || text.Contains("COLUMNS")) found = table != null && table.Columns.ContainsKey(names[1]);
            else if (text.Contains("INDEXES")) found = Objects.ContainsKey(names[1]);
            else if (text.Contains("TABLE_CONSTRAINTS")) found = table?.PrimaryKey != null;
            else if (text.Contains("OBJECT") || text.Contains("TABLES")) found = table != null;
            else return true;
            // The result is found XOR negate: a missing table under NOT EXISTS gives true.
            return found != negate;
        }

        /// <summary>
        /// A BEGIN block is skipped by counting BEGIN and CASE against END, so a CASE ... END
        /// inside it does not close the block early; otherwise a single statement is skipped up to
        /// the next statement keyword at depth 0.
        /// </summary>
        void Skip()
        {
            if (Accept("BEGIN"))
                for (int depth = 1; depth > 0 && i < tokens.Count; i++)
                    depth += Tok.Equals("BEGIN", StringComparison.OrdinalIgnoreCase) || Tok.Equals("CASE", StringComparison.OrdinalIgnoreCase) ? 1
                           : Tok.Equals("END", StringComparison.OrdinalIgnoreCase) ? -1 : 0;
            else
                for (int depth = 0, first = i; i < tokens.Count && !(depth == 0 && Starts.Contains(Tok) && i > first); i++)
                    depth += Tok == "(" ? 1 : Tok == ")" ? -1 : 0;
        }

        /// <summary>UPDATE table (or alias, FROM table alias) SET column = expression, ...: the table and each column set.</summary>
        void Update()
        {
            // The name after UPDATE may be an alias, resolved below through the FROM clause.
            string name = Name(), alias = name;
            var set = new List<string>();
            if (Accept("SET"))
                do
                {
                    set.Add(Name());
                    // Skips one SET expression, with CASE and END counted like parentheses, so
                    // commas inside CASE or function calls do not split it.
                    for (int depth = 0; !AtEnd(depth) && !(depth == 0 && Set("FROM WHERE").Contains(Tok)); i++)
                        depth += Tok == "(" || Tok.Equals("CASE", StringComparison.OrdinalIgnoreCase) ? 1
                               : Tok == ")" || Tok.Equals("END", StringComparison.OrdinalIgnoreCase) ? -1 : 0;
                } while (Accept(","));
            // In "UPDATE s SET X = 1 FROM dbo.T s", s is not a table, so the FROM clause is
            // scanned for a known table followed by s, which gives T.
            if (!Tables.ContainsKey(name) && Accept("FROM"))
                for (int depth = 0; i + 1 < tokens.Count && !AtEnd(depth); i++)
                {
                    if (depth == 0 && Unq(tokens[i + 1]).Equals(alias, StringComparison.OrdinalIgnoreCase) && Tables.ContainsKey(Unq(tokens[i]))) name = Unq(tokens[i]);
                    depth += Tok == "(" ? 1 : Tok == ")" ? -1 : 0;
                }
            if (!Tables.TryGetValue(name, out var table)) Error("no table " + name);
            else foreach (var c in set.Where(c => !c.StartsWith("@") && !table.Columns.ContainsKey(c))) Error($"no column {name}.{c}");
        }

        void CreateTable()
        {
            string name = Name();
            // A duplicate is reported, but a fresh empty table still replaces the old one.
            if (Tables.ContainsKey(name)) Error("table exists " + name);
            Tables[name] = new Table();
            Accept("(");
            // Each comma-separated part is a column or a table constraint.
            do Element(name); while (Accept(","));
            Accept(")");
        }

        void AlterTable()
        {
            string name = Name();
            if (!Tables.TryGetValue(name, out var table))
            {
                // With CreateMissing set, an empty table is created so the ALTER can continue.
                if (!CreateMissing) { Error("no table " + name); return; }
                Tables[name] = table = new Table();
            }
            if (Accept("WITH")) Accept("CHECK", "NOCHECK");
            // Every comma-separated part after ADD is handled like a CREATE TABLE element.
            if (Accept("ADD")) { do { if (Accept("COLUMN")) Error("ADD COLUMN is no T-SQL"); Element(name); } while (Accept(",")); }
            else if (Accept("ALTER"))
            {
                Accept("COLUMN");
                string column = Unq(tokens[i++]);
                if (!table.Columns.ContainsKey(column)) Error($"no column {name}.{column}");
                else { table.Columns[column] = ReadType(); SetNullable(table, column); }
            }
            else if (Accept("DROP"))
            {
                // CONSTRAINT is read once and applies to every item in the comma-separated list.
                bool constraint = Accept("CONSTRAINT");
                do
                {
                    Accept("COLUMN");
                    string item = Unq(tokens[i++]);
                    // Dropping the primary key constraint also clears PrimaryKey, so
                    // TABLE_CONSTRAINTS guards see it as gone.
                    if (constraint && table.Keys.Remove(item) && table.PrimaryKey == item) table.PrimaryKey = null;
                    if (!(constraint ? Objects.Remove(item) : table.Columns.Remove(item)))
                        Error((constraint ? "no object " : "no column ") + name + "." + item);
                } while (Accept(","));
            }
            else if (Accept("CHECK", "NOCHECK"))
            {
                Accept("CONSTRAINT");
                string item = Unq(tokens[i++]);
                // ALL is accepted, since it names no single constraint.
                if (!Objects.ContainsKey(item) && item != "ALL") Error($"no object {name}.{item}");
            }
        }

        void SetNullable(Table table, string column)
        {
            // Only an explicit NULL after the type marks a column nullable; NOT NULL or no clause
            // clears the mark.
            if (Tok.Equals("NULL", StringComparison.OrdinalIgnoreCase)) table.Nullable.Add(column);
            else table.Nullable.Remove(column);
        }

        string ReadType()
        {
            int start = i, depth = 0;
            // Stops at a TypeEnd word or at AtEnd, so "[varchar](50) NOT NULL" yields only the
            // type.
            for (; !AtEnd(depth) && !(depth == 0 && TypeEnd.Contains(Tok)); i++)
                depth += Tok == "(" ? 1 : Tok == ")" ? -1 : 0;
            // "[varchar]", "(", "50", ")" join to "varchar(50)"; foreign key types are compared as
            // this text.
            return string.Concat(tokens.Skip(start).Take(i - start).Select(Unq)).ToLowerInvariant();
        }

        /// <summary>A column with its constraints, or a table constraint, in CREATE TABLE or after ALTER TABLE ADD.</summary>
        void Element(string tableName)
        {
            var table = Tables[tableName];
            string column = null;
            // An element starting with one of these words is a table constraint with no column.
            if (!Set("CONSTRAINT PRIMARY UNIQUE FOREIGN CHECK DEFAULT").Contains(Tok))
            {
                column = Unq(tokens[i++]);
                // A duplicate column is reported, then overwritten.
                if (table.Columns.ContainsKey(column)) Error($"column exists {tableName}.{column}");
                table.Columns[column] = ReadType();
                SetNullable(table, column);
            }
            // Constraint is tried at each depth-0 position; tokens it does not take are skipped
            // while depth is tracked, until a comma or the closing parenthesis.
            for (int depth = 0; !AtEnd(depth);)
            {
                if (depth == 0 && Constraint(tableName, column)) continue;
                depth += Tok == "(" ? 1 : Tok == ")" ? -1 : 0;
                i++;
            }
        }

        /// <summary>
        /// Returns true only when it consumed tokens, which Element uses to decide between trying
        /// again and skipping one token.
        /// </summary>
        bool Constraint(string tableName, string column)
        {
            var table = Tables[tableName];
            int start = i;
            string name = Accept("CONSTRAINT") ? Unq(tokens[i++]) : null;
            if (Tok.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase) || Tok.Equals("UNIQUE", StringComparison.OrdinalIgnoreCase))
            {
                // An unnamed key gets its keyword, table and column as its name: "PRIMARY KEY" on
                // column Id of table T gives "PRIMARYTId".
                string key = name ?? Tok + tableName + column;
                bool primary = Accept("PRIMARY");
                if (primary) table.PrimaryKey = key;
                Accept("UNIQUE", "KEY");
                Accept("CLUSTERED", "NONCLUSTERED");
                // A table constraint lists its columns; a column constraint applies to the current
                // column.
                var columns = Tok == "(" ? Columns() : new[] { column };
                // SQL Server refuses a primary key over a nullable column, which the step 161 test
                // depends on.
                foreach (var c in columns.Where(c => primary && table.Nullable.Contains(c))) Error($"nullable key column {tableName}.{c}");
                AddKey(tableName, key, columns, name);
            }
            else if (Accept("FOREIGN", "REFERENCES")) { Accept("KEY"); ForeignKey(tableName, Tok == "(" ? Columns() : new[] { column }, name); }
            else if (Accept("DEFAULT"))
            {
                // Skips the default expression up to FOR or the next constraint.
                for (int depth = 0; !AtEnd(depth) && !(depth == 0 && Set("FOR CONSTRAINT").Contains(Tok)); i++)
                    depth += Tok == "(" ? 1 : Tok == ")" ? -1 : 0;
                // In "ADD CONSTRAINT DF DEFAULT 0 FOR C" the column comes from FOR; a table-level
                // default without FOR has no column and is reported.
                if (Accept("FOR")) column = Unq(tokens[i++]);
                if (!table.Columns.ContainsKey(column ?? "")) Error($"no column {tableName}.{column}");
                AddObject(name, tableName);
            }
            else if (Accept("CHECK") || name != null) AddObject(name, tableName);
            return i > start;
        }

        void ForeignKey(string tableName, string[] columns, string constraint)
        {
            Accept("REFERENCES");
            string refName = Name();
            var refColumns = Columns();
            // Skips the ON word and the action: CASCADE is one token, any other action two, as in
            // "ON DELETE SET NULL".
            while (Accept("ON")) { i++; if (!Accept("CASCADE")) i += 2; }
            // The name is recorded before the referenced table is checked, so it is registered
            // even when the reference fails.
            AddObject(constraint, tableName);
            if (!Tables.TryGetValue(refName, out var refTable)) { Error("no table " + refName); return; }
            var table = Tables[tableName];
            // Columns are paired by position, and each type text must match its referenced column
            // exactly.
            for (int k = 0; k < columns.Length; k++)
            {
                if (!table.Columns.TryGetValue(columns[k], out var type)) Error($"no column {tableName}.{columns[k]}");
                else if (k >= refColumns.Length || !refTable.Columns.TryGetValue(refColumns[k], out var refType)) Error($"no column {refName}.{refColumns.ElementAtOrDefault(k)}");
                else if (type != refType) Error($"type {tableName}.{columns[k]} {type} <> {refName}.{refColumns[k]} {refType}");
            }
            // The referenced columns must match some key with the same number of columns, in any
            // order.
            if (!refTable.Keys.Values.Any(key => key.Length == refColumns.Length && !key.Except(refColumns, StringComparer.OrdinalIgnoreCase).Any()))
                Error($"no key {refName}({string.Join(",", refColumns)})");
        }

        void AddKey(string tableName, string keyName, string[] columns, string objectName)
        {
            if (!Tables.TryGetValue(tableName, out var table)) { Error("no table " + tableName); return; }
            foreach (var c in columns.Where(c => !table.Columns.ContainsKey(c))) Error($"no column {tableName}.{c}");
            // The key is stored even when some of its columns were reported missing.
            if (keyName != null) table.Keys[keyName] = columns;
            AddObject(objectName, tableName);
        }

        void AddObject(string name, string tableName)
        {
            if (name == null) return;
            // A duplicate name is reported and then overwritten with the new owner.
            if (Objects.ContainsKey(name)) Error("object exists " + name);
            Objects[name] = tableName;
        }
    }
}
