/*
 * Schema and table operations that DatabaseActions hands a SQL Server Compact file: building
 * the connection string, checking, adding and converting columns, seeding identity values and
 * writing a DataTable's changes back to the file through a command builder.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace DataBaseOperations
{
    public static class SQLCETasks
    {
        public static string CreateConnectionString(string Path, string Password)
        {
            return "Data Source=" + Path + ";Password=" + Password + ";";
        }

        /// <summary>
        /// True when the file's table has the column. Any failure, a missing table included,
        /// gives false.
        /// </summary>
        public static bool ColumnExists(string TableName, string ColumnName, string Path, string Password)
        {
            try
            {
                return ReadSchema(TableName, Path, Password).Columns.Contains(ColumnName);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Changes the column's type in the file. NewType is a SQL type, or a .NET type name
        /// such as System.Single, which is written as the SQL type CREATE uses for it.
        /// </summary>
        public static void ColumnConvert(string TableName, string ColumnName, string NewType, string Path, string Password)
        {
            using (SqlCeConnection MyDBConnection = new SqlCeConnection(CreateConnectionString(Path, Password)))
            {
                MyDBConnection.Open();
                new SqlCeCommand("ALTER TABLE " + TableName + " ALTER COLUMN " + ColumnName + " " + DataSetToSqlCE.SqlType(NewType), MyDBConnection).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The file table's columns, typed as a fill types them, with no rows.
        /// </summary>
        internal static DataTable ReadSchema(string TableName, string Path, string Password)
        {
            using (SqlCeConnection MyDBConnection = new SqlCeConnection(CreateConnectionString(Path, Password)))
            {
                MyDBConnection.Open();
                DataSet Schema = new DataSet();
                using (SqlCeDataAdapter MyDBSqlCeDataAdapter = new SqlCeDataAdapter("SELECT * FROM " + TableName + " WHERE 1=0", MyDBConnection))
                {
                    MyDBSqlCeDataAdapter.Fill(Schema, TableName);
                }
                return Schema.Tables[TableName];
            }
        }
    }

    public static class DataSetToSqlCE
    {
        /// <summary>
        /// Makes sure the column exists in the file and in the DataSet, typed from Value (int,
        /// float or bool), and gives every empty cell of it Value.
        /// </summary>
        public static void ColumnCreate(string TableName, string ColumnName, object Value, DataSet DataSetToUpdate, string Path, string Password)
        {
            CreateAndFill(TableName, ColumnName, SqlType(Value.GetType().ToString()), Value, DataSetToUpdate, Path, Password);
        }

        /// <summary>
        /// The text form: the column is nvarchar of the given length.
        /// </summary>
        public static void ColumnCreate(string TableName, string ColumnName, string Value, int Length, DataSet DataSetToUpdate, string Path, string Password)
        {
            CreateAndFill(TableName, ColumnName, "nvarchar(" + Length + ")", Value, DataSetToUpdate, Path, Password);
        }

        /// <summary>
        /// The .NET type name of the file column, such as System.Int32, or null when the
        /// column is missing.
        /// </summary>
        public static string GetColumnType(string TableName, string ColumnName, string Path, string Password)
        {
            DataTable Schema = SQLCETasks.ReadSchema(TableName, Path, Password);
            return Schema.Columns.Contains(ColumnName) ? Schema.Columns[ColumnName].DataType.ToString() : null;
        }

        /// <summary>
        /// The ID the next row of the table gets: one above the largest stored, 1 when empty.
        /// </summary>
        public static int ReseedIdentityColumn(string TableName, string Path, string Password)
        {
            using (SqlCeConnection MyDBConnection = new SqlCeConnection(SQLCETasks.CreateConnectionString(Path, Password)))
            {
                MyDBConnection.Open();
                object MaxID = new SqlCeCommand("SELECT MAX(ID) FROM " + TableName, MyDBConnection).ExecuteScalar();
                return (MaxID == null || MaxID == DBNull.Value) ? 1 : Convert.ToInt32(MaxID) + 1;
            }
        }

        /// <summary>
        /// Adds an auto-increment int column to the DataSet's table when it lacks one.
        /// </summary>
        public static void AddIDColumn(DataSet DataSetToUpdate, string TableName, string ColumnName)
        {
            if (!DataSetToUpdate.Tables[TableName].Columns.Contains(ColumnName))
            {
                DataColumn IDColumn = new DataColumn(ColumnName, typeof(int));
                IDColumn.AutoIncrement = true;
                IDColumn.AutoIncrementSeed = 1;
                DataSetToUpdate.Tables[TableName].Columns.Add(IDColumn);
            }
        }

        /// <summary>
        /// Writes the added, changed and deleted rows of the DataSet's table to the file. Rows
        /// are matched by primary key alone.
        /// </summary>
        public static void UpdateDatabase(string Path, DataSet DataSetToUpdate, string TableName, string Password)
        {
            using (SqlCeConnection MyDBConnection = new SqlCeConnection(SQLCETasks.CreateConnectionString(Path, Password)))
            {
                MyDBConnection.Open();
                using (SqlCeDataAdapter MyDBSqlCeDataAdapter = new SqlCeDataAdapter("SELECT * FROM " + TableName, MyDBConnection))
                {
                    SqlCeCommandBuilder MyDBSqlCeCommandBuilder = new SqlCeCommandBuilder(MyDBSqlCeDataAdapter);
                    MyDBSqlCeCommandBuilder.ConflictOption = ConflictOption.OverwriteChanges;
                    MyDBSqlCeDataAdapter.Update(DataSetToUpdate, TableName);
                }
            }
        }

        internal static string SqlType(string TypeName)
        {
            switch (TypeName)
            {
                case "System.Int32": return "int";
                case "System.Single":
                case "System.Double": return "float";
                case "System.Boolean": return "bit";
                default: return TypeName;
            }
        }

        static void CreateAndFill(string TableName, string ColumnName, string SqlColumnType, object Value, DataSet DataSetToUpdate, string Path, string Password)
        {
            if (!SQLCETasks.ColumnExists(TableName, ColumnName, Path, Password))
            {
                using (SqlCeConnection MyDBConnection = new SqlCeConnection(SQLCETasks.CreateConnectionString(Path, Password)))
                {
                    MyDBConnection.Open();
                    new SqlCeCommand("ALTER TABLE " + TableName + " ADD " + ColumnName + " " + SqlColumnType, MyDBConnection).ExecuteNonQuery();
                }
            }

            DataTable Table = DataSetToUpdate.Tables[TableName];
            if (!Table.Columns.Contains(ColumnName))
            {
                Table.Columns.Add(ColumnName, ColumnTypes(SqlColumnType));
            }

            foreach (DataRow Row in Table.Rows)
            {
                if (Row.RowState != DataRowState.Deleted && Row[ColumnName] == DBNull.Value)
                {
                    Row[ColumnName] = Value;
                }
            }
        }

        static Type ColumnTypes(string SqlColumnType)
        {
            switch (SqlColumnType)
            {
                case "int": return typeof(int);
                case "float": return typeof(double);
                case "bit": return typeof(bool);
                default: return typeof(string);
            }
        }
    }
}
