// Stand-in for SQL Server's command (System.Data.SqlClient.SqlCommand): runs on SQLite the T-SQL
// that LINQ to SQL emits, rewritten: the dbo schema dropped, TOP (n) as LIMIT n at the end of its
// SELECT, CONVERT(type, x) as CAST(x AS type), SCOPE_IDENTITY() as last_insert_rowid(), and
// "EXEC @RETURN_VALUE = [dbo].[Proc] @A = @p0, ..." as an insert into the view [Proc], whose
// INSTEAD OF INSERT trigger in the schema holds the procedure's body; @RETURN_VALUE is then 0.
// The parameters are SQL Server's own (SqlParameter, which takes a return value), handed to SQLite
// as its parameters when the command runs.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace PelnoTec.SqlServerStandIn
{
    public sealed class StandInCommand : DbCommand
    {
        private readonly SqliteCommand inner;
        private readonly SqlCommand parameters = new SqlCommand();
        private StandInConnection connection;
        private StandInTransaction transaction;

        public StandInCommand(StandInConnection connection, SqliteCommand inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (StandInConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (StandInTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        protected override DbParameter CreateDbParameter() { return parameters.CreateParameter(); }
        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { }

        public override int ExecuteNonQuery()
        {
            bool procedure = PrepareText();
            int result = inner.ExecuteNonQuery();
            SetReturnValue(procedure);
            return result;
        }

        public override object ExecuteScalar()
        {
            bool procedure = PrepareText();
            object result = inner.ExecuteScalar();
            SetReturnValue(procedure);
            return result;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            bool procedure = PrepareText();
            DbDataReader reader = inner.ExecuteReader(behavior);
            SetReturnValue(procedure);
            return reader;
        }

        /// <summary>Hands the rewritten text to SQLite; true when it was a stored procedure call.</summary>
        private bool PrepareText()
        {
            string sql = Rewrite(CommandText);
            var exec = Regex.Match(sql, @"^\s*EXEC @RETURN_VALUE = \[?(\w+)\]?(.*)$", RegexOptions.Singleline);
            if (exec.Success)
            {
                var arguments = Regex.Matches(exec.Groups[2].Value, @"@(\w+) = (@\w+)").Cast<Match>().ToList();
                sql = "INSERT INTO [" + exec.Groups[1].Value + "] (" + string.Join(", ", arguments.Select(a => "[" + a.Groups[1].Value + "]"))
                    + ") VALUES (" + string.Join(", ", arguments.Select(a => a.Groups[2].Value)) + ")";
            }
            inner.CommandText = sql;
            inner.Parameters.Clear();
            foreach (SqlParameter parameter in parameters.Parameters)
                if (parameter.Direction != ParameterDirection.ReturnValue)
                    inner.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.DbType) { Value = parameter.Value });
            return exec.Success;
        }

        private void SetReturnValue(bool procedure)
        {
            if (procedure && parameters.Parameters.Contains("@RETURN_VALUE"))
                parameters.Parameters["@RETURN_VALUE"].Value = 0;
        }

        private static string Rewrite(string sql)
        {
            sql = sql.Replace("[dbo].", "").Replace("SCOPE_IDENTITY()", "last_insert_rowid()");
            // An insert and the SELECT of its new key come as two statements parted by a blank line.
            sql = Regex.Replace(sql, @"\r?\n\r?\n(?=SELECT\b)", ";\n");
            for (int at; (at = sql.IndexOf("CONVERT(", StringComparison.Ordinal)) >= 0; )
            {
                int comma = FindAtDepth(sql, at + 8, ',');
                int close = FindAtDepth(sql, comma + 1, ')');
                string type = sql.Substring(at + 8, comma - at - 8).Replace("(MAX)", "");
                sql = sql.Substring(0, at) + "CAST(" + sql.Substring(comma + 1, close - comma - 1).Trim() + " AS " + type + ")" + sql.Substring(close + 1);
            }
            for (Match top; (top = Regex.Match(sql, @"\bTOP \((\d+)\) ")).Success; )
            {
                sql = sql.Remove(top.Index, top.Length);
                int end = FindAtDepth(sql, top.Index, ')');
                sql = sql.Insert(end, " LIMIT " + top.Groups[1].Value);
            }
            return sql;
        }

        /// <summary>The first <paramref name="wanted"/> at the nesting depth of <paramref name="start"/>;
        /// a ')' closing that depth, or the end of the text, ends the search there.</summary>
        private static int FindAtDepth(string sql, int start, char wanted)
        {
            int depth = 0;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (depth == 0 && (c == wanted || c == ')')) return i;
                if (c == '(') depth++;
                else if (c == ')') depth--;
            }
            return sql.Length;
        }
    }
}
