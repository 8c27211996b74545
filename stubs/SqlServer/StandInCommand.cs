// Stand-in for SQL Server: a command that rewrites its T-SQL (TSql) and hands it to SQLite. A call of a stored
// procedure (EXEC name args, name args, CALL name(), or CommandType.StoredProcedure) runs the kept body with
// its @parameters bound. Dates written as values become ISO text, as in the SQL text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class StandInCommand : DbCommand
    {
        readonly SqliteCommand parameters = new SqliteCommand();
        StandInConnection connection;
        StandInTransaction transaction;

        public StandInCommand()
        {
            CommandText = "";
            CommandTimeout = 30;
            CommandType = CommandType.Text;
            UpdatedRowSource = UpdateRowSource.None;
        }

        public StandInCommand(string commandText, StandInConnection connection) : this()
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (StandInConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (StandInTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters.Parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            // Parameters are SqliteParameter objects, where SqlCommand creates SqlParameter.
            return new SqliteParameter();
        }

        /// <summary>
        /// Does nothing: a running command is not stopped, unlike SqlCommand.Cancel.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing, where SqlCommand.Prepare prepares the statement on the server.
        /// </summary>
        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand c = Build())
            {
                // SQL Server counts the rows that triggers change too (a view's INSTEAD OF trigger does all the
                // work of a write to the view); SQLite's changes() leaves them out, its total_changes() doesn't.
                long before = TotalChanges(c);
                int n = c.ExecuteNonQuery();
                return n < 0 ? n : (int)(TotalChanges(c) - before);
            }
        }

        static long TotalChanges(SqliteCommand c)
        {
            using (SqliteCommand t = new SqliteCommand("select total_changes()", c.Connection, c.Transaction))
            {
                return (long)t.ExecuteScalar();
            }
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader r = ExecuteDbDataReader(CommandBehavior.Default))
            {
                return r.Read() ? r.GetValue(0) : null;
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand c = Build();
            return new StandInReader(c.ExecuteReader(behavior), c);
        }

        /// <summary>A value as the database keeps it: a DateTime, or text holding a date, becomes ISO text.</summary>
        internal static object Written(object v)
        {
            if (v is DateTime)
            {
                return TSqlFunctions.Iso((DateTime)v);
            }
            string s = v as string;
            if (s != null)
            {
                // A string parameter that reads as a date is stored as ISO text, even for a
                // character column, where SQL Server keeps the text as given.
                return TSql.IsoDate(s) ?? s;
            }
            return v ?? DBNull.Value;
        }

        object ParameterValue(string name)
        {
            string bare = name.TrimStart('@');
            foreach (SqliteParameter p in parameters.Parameters)
            {
                if (string.Equals(p.ParameterName.TrimStart('@', ':', '$'), bare, StringComparison.OrdinalIgnoreCase))
                {
                    return Written(p.Value);
                }
            }
            throw new InvalidOperationException("No value for the parameter " + name + ".");
        }

        /// <summary>The SQLite command that does this command's work on the open connection.</summary>
        SqliteCommand Build()
        {
            if (connection == null || connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The command needs an open connection.");
            }
            SqliteCommand c = connection.Inner.CreateCommand();
            c.CommandTimeout = CommandTimeout;
            if (transaction != null)
            {
                c.Transaction = transaction.Inner;
            }
            Procedure procedure = null;
            List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
            List<Node> nodes = null;
            if (CommandType == CommandType.StoredProcedure)
            {
                Call call = TSql.ReadCall(TSql.Parse(CommandText));
                procedure = call == null ? null : connection.FindProcedure(call.Name);
                if (procedure == null)
                {
                    // SQL Server reports this as a SqlException; here it is a SqliteException, so
                    // a catch block for SqlException does not take it.
                    throw new SqliteException("Could not find stored procedure '" + CommandText + "'.");
                }
                foreach (SqliteParameter p in parameters.Parameters)
                {
                    // Every parameter goes in as a named argument whatever its Direction, and no
                    // value is written back, so output and return-value parameters keep what was
                    // set, unlike SqlCommand.
                    args.Add(new KeyValuePair<string, object>("@" + p.ParameterName.TrimStart('@'), Written(p.Value)));
                }
            }
            else
            {
                nodes = TSql.Parse(CommandText);
                Call call = TSql.ReadCall(nodes);
                if (call != null)
                {
                    procedure = connection.FindProcedure(call.Name);
                    if (procedure == null && call.Explicit)
                    {
                        throw new SqliteException("Could not find stored procedure '" + call.Name + "'.");
                    }
                    if (procedure != null)
                    {
                        foreach (KeyValuePair<string, List<Node>> a in call.Args)
                        {
                            args.Add(new KeyValuePair<string, object>(a.Key, TSql.Value(a.Value, ParameterValue)));
                        }
                    }
                }
            }
            if (procedure == null)
            {
                c.CommandText = TSql.Rewrite(nodes);
                foreach (SqliteParameter p in parameters.Parameters)
                {
                    string name = p.ParameterName.StartsWith("@") || p.ParameterName.StartsWith(":") || p.ParameterName.StartsWith("$") ? p.ParameterName : "@" + p.ParameterName;
                    c.Parameters.Add(new SqliteParameter(name, Written(p.Value)));
                }
                return c;
            }
            // Only the body runs: statements after the call's ';' are dropped, where SQL Server
            // runs the rest of the batch.
            c.CommandText = TSql.Rewrite(procedure.Body);
            List<Procedure.Parameter> declared = procedure.ParamList();
            List<KeyValuePair<string, object>> positional = args.FindAll(a => a.Key == null);
            if (positional.Count > declared.Count)
            {
                throw new SqliteException("Procedure " + procedure.Name + " has too many arguments specified.");
            }
            for (int i = 0; i < declared.Count; i++)
            {
                Procedure.Parameter p = declared[i];
                // A declared parameter with no default and no argument gets NULL here; SQL Server
                // refuses the call, saying the parameter was not supplied.
                object value = i < positional.Count ? positional[i].Value : p.Default;
                // A named argument that matches no declared parameter is ignored, where SQL Server
                // rejects the call.
                KeyValuePair<string, object> named = args.Find(a => string.Equals(a.Key, p.Name, StringComparison.OrdinalIgnoreCase));
                if (named.Key != null)
                {
                    value = named.Value;
                }
                c.Parameters.Add(new SqliteParameter(p.Name, p.Convert(value)));
            }
            return c;
        }
    }

    /// <summary>Hands on SQLite's rows. A column without a declared type (an expression) is typed object; a date that SQLite's reader can't read is NULL.</summary>
    public sealed class StandInReader : DbDataReader
    {
        readonly SqliteDataReader inner;
        readonly SqliteCommand command;

        internal StandInReader(SqliteDataReader inner, SqliteCommand command)
        {
            this.inner = inner;
            this.command = command;
        }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override Type GetFieldType(int ordinal)
        {
            return string.IsNullOrEmpty(inner.GetDataTypeName(ordinal)) ? typeof(object) : inner.GetFieldType(ordinal);
        }

        public override object GetValue(int ordinal)
        {
            try
            {
                return inner.GetValue(ordinal);
            }
            catch (FormatException)
            {
                return DBNull.Value;
            }
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
            {
                values[i] = GetValue(i);
            }
            return n;
        }

        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override Guid GetGuid(int ordinal) { return new Guid(GetValue(ordinal).ToString()); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }

        public override void Close()
        {
            inner.Close();
            command.Dispose();
        }
    }
}
