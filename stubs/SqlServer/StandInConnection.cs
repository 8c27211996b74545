// Stand-in for SQL Server: a connection that opens a SQLite file (Mono.Data.Sqlite) in place of the server.
// "Data Source" names the file, relative to the program's folder; a missing file is created by running
// db/schema.sql from the program's folder, whose CREATE PROCEDURE batches are kept in the table __procedures.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class StandInConnection : DbConnection
    {
        static readonly object createLock = new object();

        static StandInConnection()
        {
            TSqlFunctions.Register();
        }

        string connectionString = "";
        SqliteConnection inner;
        Dictionary<string, Procedure> procedures;

        public StandInConnection()
        {
        }

        public StandInConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database
        {
            // Always main, SQLite's name for the open file; SqlConnection.Database gives the
            // server's current database.
            get { return "main"; }
        }

        public override string DataSource
        {
            // A file path, where SqlConnection.DataSource gives the server's name.
            get { return FilePath; }
        }

        public override string ServerVersion
        {
            // SQLite's version text, not a SQL Server version.
            get { return inner != null ? inner.ServerVersion : ""; }
        }

        public override ConnectionState State
        {
            get { return inner != null ? inner.State : ConnectionState.Closed; }
        }

        internal SqliteConnection Inner
        {
            get { return inner; }
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return SqlServerFactory.Instance; }
        }

        /// <summary>The SQLite file: "Data Source" of the connection string, against the program's folder.</summary>
        string FilePath
        {
            get
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = connectionString;
                object source;
                if (!b.TryGetValue("Data Source", out source) || string.IsNullOrEmpty(source as string))
                {
                    throw new InvalidOperationException("The connection string names no Data Source: " + connectionString);
                }
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)source);
            }
        }

        public override void Open()
        {
            // Opening an open connection does nothing here; SqlConnection.Open throws
            // InvalidOperationException then.
            if (State == ConnectionState.Open)
            {
                return;
            }
            string path = FilePath;
            lock (createLock)
            {
                if (!File.Exists(path))
                {
                    Create(path);
                }
            }
            inner = new SqliteConnection("Data Source=" + path);
            inner.Open();
            procedures = null;
        }

        public override void Close()
        {
            if (inner != null)
            {
                inner.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && inner != null)
            {
                inner.Dispose();
                inner = null;
            }
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName)
        {
            // SqlConnection switches to the named database instead.
            throw new NotSupportedException("The SQLite file holds one database.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The requested isolation level is ignored and SQLite's transaction keeps its own,
            // where SqlConnection uses the level asked for.
            return new StandInTransaction(this, inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand()
        {
            StandInCommand command = new StandInCommand();
            command.Connection = this;
            return command;
        }

        /// <summary>The stored procedure of that name, or null.</summary>
        internal Procedure FindProcedure(string name)
        {
            if (procedures == null)
            {
                procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);
                using (SqliteCommand c = inner.CreateCommand())
                {
                    c.CommandText = "select name, params, body from __procedures";
                    using (SqliteDataReader r = c.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            procedures[r.GetString(0)] = new Procedure(r.GetString(0), r.GetString(1), r.GetString(2));
                        }
                    }
                }
            }
            Procedure p;
            return procedures.TryGetValue(name, out p) ? p : null;
        }

        /// <summary>Builds the database from db/schema.sql: batches split by GO lines; CREATE PROCEDURE batches are kept, the rest run as they stand.</summary>
        static void Create(string path)
        {
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.sql");
            if (!File.Exists(schema))
            {
                throw new FileNotFoundException("The database " + path + " is missing and so is the schema that creates it.", schema);
            }
            string temp = path + ".new";
            if (File.Exists(temp))
            {
                File.Delete(temp);
            }
            using (SqliteConnection c = new SqliteConnection("Data Source=" + temp))
            {
                c.Open();
                using (SqliteTransaction tx = c.BeginTransaction())
                {
                    Run(c, "create table __procedures(name text primary key collate nocase, params text, body text)", null);
                    foreach (string batch in Regex.Split(File.ReadAllText(schema, Encoding.UTF8), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        if (batch.Trim().Length == 0)
                        {
                            continue;
                        }
                        Procedure p = Procedure.Parse(batch);
                        if (p != null)
                        {
                            Run(c, "insert into __procedures(name, params, body) values(@name, @params, @body)",
                                new SqliteParameter[] { new SqliteParameter("@name", p.Name), new SqliteParameter("@params", p.Params), new SqliteParameter("@body", p.Body) });
                        }
                        else
                        {
                            Run(c, batch, null);
                        }
                    }
                    tx.Commit();
                }
            }
            File.Move(temp, path);
        }

        static void Run(SqliteConnection c, string sql, SqliteParameter[] parameters)
        {
            using (SqliteCommand command = c.CreateCommand())
            {
                command.CommandText = sql;
                if (parameters != null)
                {
                    command.Parameters.AddRange(parameters);
                }
                command.ExecuteNonQuery();
            }
        }
    }

    public sealed class StandInTransaction : DbTransaction
    {
        readonly StandInConnection connection;
        readonly SqliteTransaction inner;

        internal StandInTransaction(StandInConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        internal SqliteTransaction Inner
        {
            get { return inner; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return inner.IsolationLevel; }
        }

        public override void Commit()
        {
            inner.Commit();
        }

        public override void Rollback()
        {
            inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
