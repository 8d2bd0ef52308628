/*
 * Stand-in for SQL Server Compact (System.Data.SqlServerCe), which cannot run on this machine.
 * Only the members the project calls are here. The work is handed to SQLite through Mono's
 * Mono.Data.Sqlite: the .sdf files are plain SQLite files. SQLite here has no encryption, so
 * any password is accepted and ignored. The few SQL forms SQLite rejects are translated in
 * SqlCeCommand.Translate: an IDENTITY key becomes an INTEGER PRIMARY KEY (a rowid that takes
 * max+1 when omitted and accepts explicit values), SET IDENTITY_INSERT does nothing,
 * 'DELETE t' gets its FROM, and ALTER COLUMN rebuilds the table with the new column type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public enum RepairOption
    {
        DeleteCorruptedRows,
        RecoverCorruptedRows,
        RecoverAllOrFail,
        RecoverAllPossibleRows
    }

    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            Inner = new SqliteConnection("Data Source=" + DataSourceOf(connectionString) + ";Version=3;");
        }

        // The SQL Server Compact string carries Password/Encrypt keys that SQLite cannot use; only
        // the file is kept. GetFullPath gives the file the same name the runtime's own file calls see.
        internal static string DataSourceOf(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object source;
            if (!builder.TryGetValue("Data Source", out source))
                throw new ArgumentException("No Data Source in the connection string.");
            return Path.GetFullPath((string)source);
        }

        public void Open()
        {
            Inner.Open();
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(null, this);
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }

        internal SqliteParameter ToSqlite()
        {
            string name = ParameterName.StartsWith("@") ? ParameterName : "@" + ParameterName;
            return new SqliteParameter(name, Value ?? DBNull.Value);
        }
    }

    public class SqlCeCommand
    {
        static readonly Regex Identity = new Regex(@"\bint\s+NOT\s+NULL\s+IDENTITY(\s*\(\s*\d+\s*,\s*\d+\s*\))?\s+PRIMARY\s+KEY", RegexOptions.IgnoreCase);
        static readonly Regex IdentityInsert = new Regex(@"^\s*SET\s+IDENTITY_INSERT\b", RegexOptions.IgnoreCase);
        static readonly Regex DeleteWithoutFrom = new Regex(@"^\s*DELETE\s+(?!FROM\b)(\w+)", RegexOptions.IgnoreCase);
        static readonly Regex AlterColumn = new Regex(@"^\s*ALTER\s+TABLE\s+(\w+)\s+ALTER\s+COLUMN\s+(\w+)\s+(.+?)\s*$", RegexOptions.IgnoreCase);

        public SqlCeCommand()
        {
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public SqlCeConnection Connection { get; set; }

        public List<SqlCeParameter> Parameters { get; } = new List<SqlCeParameter>();

        public int ExecuteNonQuery()
        {
            Match alter = AlterColumn.Match(CommandText);
            if (alter.Success)
            {
                RebuildWithColumnType(alter.Groups[1].Value, alter.Groups[2].Value, alter.Groups[3].Value);
                return 0;
            }
            if (IdentityInsert.IsMatch(CommandText))
                return 0;
            using (SqliteCommand command = ToSqlite(Translate(CommandText)))
                return command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            if (IdentityInsert.IsMatch(CommandText))
                return null;
            using (SqliteCommand command = ToSqlite(Translate(CommandText)))
                return command.ExecuteScalar();
        }

        internal static string Translate(string sql)
        {
            sql = Identity.Replace(sql, "INTEGER NOT NULL PRIMARY KEY");
            return DeleteWithoutFrom.Replace(sql, "DELETE FROM $1");
        }

        internal SqliteCommand ToSqlite(string sql)
        {
            SqliteCommand command = new SqliteCommand(sql, Connection.Inner);
            foreach (SqlCeParameter parameter in Parameters)
                command.Parameters.Add(parameter.ToSqlite());
            return command;
        }

        // SQLite cannot change a column's type in place: the table is created again from its own
        // CREATE text with the new type, the rows are copied across and the old table replaced.
        void RebuildWithColumnType(string table, string column, string type)
        {
            string create;
            using (SqliteCommand command = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @name", Connection.Inner))
            {
                command.Parameters.Add(new SqliteParameter("@name", table));
                create = command.ExecuteScalar() as string;
            }
            if (create == null)
                throw new InvalidOperationException("The table " + table + " does not exist.");
            int open = create.IndexOf('(');
            string columns = new Regex(@"(^|,)(\s*)" + Regex.Escape(column) + @"\s+[^,]*", RegexOptions.IgnoreCase)
                .Replace(create.Substring(open + 1, create.LastIndexOf(')') - open - 1), "$1$2" + column + " " + type, 1);
            string temporary = table + "Rebuild";
            string[] steps =
            {
                "CREATE TABLE " + temporary + " (" + columns + ")",
                "INSERT INTO " + temporary + " SELECT * FROM " + table,
                "DROP TABLE " + table,
                "ALTER TABLE " + temporary + " RENAME TO " + table
            };
            using (SqliteTransaction transaction = Connection.Inner.BeginTransaction())
            {
                foreach (string step in steps)
                    using (SqliteCommand command = new SqliteCommand(step, Connection.Inner, transaction))
                        command.ExecuteNonQuery();
                transaction.Commit();
            }
        }
    }

    public class SqlCeDataAdapter : IDisposable
    {
        internal readonly SqliteDataAdapter Inner;
        readonly SqliteCommand select;

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection connection)
        {
            select = new SqliteCommand(selectCommandText, connection.Inner);
            Inner = new SqliteDataAdapter(select);
        }

        // A new table is laid out first from the query's declared column types. SQLite reports the
        // INTEGER PRIMARY KEY that stands for an identity column as Int64; SQL Server Compact gives
        // an int, which is what the callers unbox, so 64-bit columns are made Int32.
        public int Fill(DataSet dataSet, string srcTable)
        {
            if (!dataSet.Tables.Contains(srcTable))
            {
                DataTable table = new DataTable(srcTable);
                using (SqliteDataReader reader = select.ExecuteReader(CommandBehavior.SchemaOnly))
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        Type type = reader.GetFieldType(i);
                        table.Columns.Add(reader.GetName(i), type == typeof(long) ? typeof(int) : type);
                    }
                }
                dataSet.Tables.Add(table);
            }
            return Inner.Fill(dataSet, srcTable);
        }

        public int Update(DataSet dataSet, string srcTable)
        {
            return Inner.Update(dataSet, srcTable);
        }

        public void Dispose()
        {
            Inner.Dispose();
            select.Dispose();
        }
    }

    public class SqlCeCommandBuilder
    {
        readonly SqliteCommandBuilder inner;

        public SqlCeCommandBuilder(SqlCeDataAdapter adapter)
        {
            inner = new SqliteCommandBuilder(adapter.Inner);
        }

        public ConflictOption ConflictOption
        {
            get { return inner.ConflictOption; }
            set { inner.ConflictOption = value; }
        }
    }

    public class SqlCeEngine
    {
        readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void CreateDatabase()
        {
            string file = SqlCeConnection.DataSourceOf(connectionString);
            if (File.Exists(file))
                throw new IOException("The database file already exists: " + file);
            SqliteConnection.CreateFile(file);
        }

        public bool Verify()
        {
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();
                return "ok".Equals(new SqlCeCommand("PRAGMA integrity_check", connection).ExecuteScalar());
            }
        }

        public void Repair(string connectionString, RepairOption options)
        {
            using (SqlCeConnection connection = new SqlCeConnection(this.connectionString))
            {
                connection.Open();
                new SqlCeCommand("REINDEX", connection).ExecuteNonQuery();
            }
        }
    }
}
