// Stand-in for the Jet OLE DB provider behind System.Data.OleDb, which exists only on Windows
// (Mono's System.Data.OleDb is not implemented). The "Access file" is a SQLite file, and the work
// is handed to System.Data.SQLite. Only the members that SqliteToFdb calls are here; FamiliesSync
// compiles this file only where the OS isn't Windows, where it wins over System.Data's own types.
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SQLiteConnection connection;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            connection = new SQLiteConnection("Data Source=" + builder["Data Source"]);
        }

        public void Open()
        {
            connection.Open();
        }

        public void Close()
        {
            connection.Close();
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(connection.BeginTransaction());
        }

        /// <summary>
        /// Lists the tables in name order, as OLE DB does.
        /// </summary>
        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            DataView view = connection.GetSchema(collectionName, restrictionValues).DefaultView;
            view.Sort = "TABLE_NAME";
            return view.ToTable();
        }

        public DataTable GetSchema(string collectionName)
        {
            return connection.GetSchema(collectionName);
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly SQLiteCommand command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            command = connection.connection.CreateCommand();
            CommandText = cmdText;
            Parameters = new OleDbParameterCollection(command);
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbTransaction Transaction
        {
            set
            {
                command.Transaction = value.transaction;
            }
        }

        /// <summary>
        /// TableDirect reads the named table, which SQLiteCommand refuses: select from it instead.
        /// </summary>
        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            command.CommandText = CommandType == CommandType.TableDirect ? "SELECT * FROM [" + CommandText + "]" : CommandText;
            return new OleDbDataReader(command.ExecuteReader(behavior));
        }

        public int ExecuteNonQuery()
        {
            command.CommandText = CommandText;
            try
            {
                return command.ExecuteNonQuery();
            }
            catch (SQLiteException ex)
            {
                throw new OleDbException(ex.Message);
            }
        }

        /// <summary>
        /// "Select @@Identity" gives the last AutoNumber as an Int32, as Jet does.
        /// </summary>
        public object ExecuteScalar()
        {
            if (string.Equals(CommandText, "Select @@Identity", StringComparison.OrdinalIgnoreCase))
            {
                command.CommandText = "SELECT last_insert_rowid()";
                return Convert.ToInt32(command.ExecuteScalar());
            }
            command.CommandText = CommandText;
            return command.ExecuteScalar();
        }

        public void Dispose()
        {
            command.Dispose();
        }
    }

    public class OleDbParameterCollection
    {
        private readonly SQLiteCommand command;

        internal OleDbParameterCollection(SQLiteCommand command)
        {
            this.command = command;
        }

        /// <summary>
        /// Parameters written "?" bind by position, so the name is not handed on.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            SQLiteParameter parameter = command.CreateParameter();
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        public void Clear()
        {
            command.Parameters.Clear();
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SQLiteDataReader reader;

        internal OleDbDataReader(SQLiteDataReader reader)
        {
            this.reader = reader;
        }

        public DataTable GetSchemaTable()
        {
            return reader.GetSchemaTable();
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }

    public class OleDbTransaction : IDisposable
    {
        internal readonly SQLiteTransaction transaction;

        internal OleDbTransaction(SQLiteTransaction transaction)
        {
            this.transaction = transaction;
        }

        public void Commit()
        {
            transaction.Commit();
        }

        public void Dispose()
        {
            transaction.Dispose();
        }
    }

    public class OleDbException : DbException
    {
        internal OleDbException(string message)
            : base(message)
        {
        }
    }
}
