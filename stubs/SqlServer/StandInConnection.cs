// Stand-in for SQL Server (System.Data.SqlClient), which can't be had here: an ADO.NET provider
// that hands on to SQLite through Mono.Data.Sqlite. Connection string keys: "Data Source", the
// database file, and "Schema", the SQL script that creates it when the file is missing;
// |DataDirectory| stands for the AppDomain's DataDirectory (App_Data under ASP.NET).
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace PelnoTec.SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }
    }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString, file, schema;

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                var builder = new DbConnectionStringBuilder { ConnectionString = value };
                file = Expand((string)builder["Data Source"]);
                schema = builder.ContainsKey("Schema") ? Expand((string)builder["Schema"]) : null;
                Inner.ConnectionString = "Data Source=" + file;
            }
        }

        private static string Expand(string path)
        {
            return path.Replace("|DataDirectory|", AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? ".");
        }

        public override void Open()
        {
            bool create = !File.Exists(file);
            Inner.Open();
            if (create && schema != null)
            {
                using (var command = Inner.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(schema);
                    command.ExecuteNonQuery();
                }
            }
        }

        public override void Close() { Inner.Close(); }
        public override ConnectionState State { get { return Inner.State; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return file; } }
        // LINQ to SQL picks its SQL dialect from this: SQL Server 2008.
        public override string ServerVersion { get { return "10.50.0000"; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand(this, Inner.CreateCommand());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>LINQ to SQL refuses a transaction whose Connection is not the connection it was given.</summary>
    public sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;
        internal readonly SqliteTransaction Inner;

        public StandInTransaction(StandInConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
