/*
 * Wraps OLE DB access to one shared connection, held in static fields of Connection, which the
 * query, command and adapter classes here all use. QueryDataSet loads a SELECT result into a
 * DataSet and moves a 1-based cursor over its rows. It edits fields in memory and writes them back
 * through commands generated by a command builder. Direct and Tools build such queries for
 * single-field reads and writes, counts and inserts, while Command runs DELETE, INSERT and scalar
 * SELECT statements directly. SetDBString and DBOpen must run first, and CompactAccessDataBase
 * closes and reopens the connection around its work.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Specialized;
using System.Reflection;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;

using CommonLib;

namespace DataBaseLib
{
	/// <summary>
	/// Accès à la base de données OLE DB.
	/// </summary>
	public class OLEDB
	{
		public OLEDB()
		{
		}

		/// <summary>
		/// Lecture/écriture directe d'un champ.
		/// </summary>
		public class Direct
		{
			public Direct()
			{
			}

			/// <summary>
			/// Loads the row with the given Id, assigns the field on the cursor row and posts it.
			/// [Id] is selected with the field so the generated UPDATE can locate the row. If no
			/// row matches, the cursor stays at -1, QueryDataSet.SetField ignores the value and
			/// Post has nothing to write.
			/// </summary>
			public static void SetField(string ATableName, string AFieldName, int AId, object AValue)
			{
				OLEDB.QueryDataSet query = new OLEDB.QueryDataSet();
				query.Sql.Lines.Add("SELECT [Id], " + AFieldName + " FROM " + ATableName + " WHERE [Id]=" + AId.ToString());
				query.Open();
				query.SetField(AFieldName, AValue);
				query.Post();
				query.Close();
				query.Dispose();
			}

			/// <summary>
			/// An AId of -2 or less drops the WHERE clause, so the value comes from the first row
			/// of the whole table, because Open puts the cursor on row 1. A null, a DBNull or a
			/// missing row is replaced by a default picked from the column type: 0 for numeric
			/// types, DateTime.MinValue, false, "" or an empty byte array. Example: a null int
			/// column at Id 5 returns 0.
			/// </summary>
			public static object GetField(string ATableName, string AFieldName, int AId)
			{
				OLEDB.QueryDataSet query = new OLEDB.QueryDataSet();
				query.Sql.Lines.Add("SELECT [Id], " + AFieldName + " FROM " + ATableName + (AId > -2 ? " WHERE [Id]=" + AId.ToString() : ""));
				query.Open();
				object value = query.GetField(AFieldName);
				Type fieldType = query.GetType(AFieldName);
				query.Close();
				query.Dispose();

				if (value == DBNull.Value || value == null)
				{
					if (fieldType == typeof(short) || fieldType == typeof(int) || fieldType == typeof(long) || fieldType == typeof(decimal) || fieldType == typeof(double) || fieldType == typeof(float) || fieldType == typeof(ushort) || fieldType == typeof(uint) || fieldType == typeof(ulong)) value = 0;
					if (fieldType == typeof(DateTime)) value = DateTime.MinValue;
					if (fieldType == typeof(bool)) value = false;
					if (fieldType == typeof(string)) value = "";
					if (fieldType == typeof(byte[])) value = new byte[0];
				}
				return value;
			}

			/// <summary>
			/// WHERE [Id]=-1 matches no row unless a row has Id -1, so Fill loads the column schema
			/// without data. Returns the column's DataType, or null after an error message when the
			/// field is unknown.
			/// </summary>
			public static Type GetType(string ATableName, string AFieldName)
			{
				OLEDB.QueryDataSet query = new OLEDB.QueryDataSet();
				query.Sql.Lines.Add("SELECT * FROM " + ATableName + " WHERE [Id]=-1");
				query.Open();
				Type fieldType = query.GetType(AFieldName);
				query.Close();
				query.Dispose();
				return fieldType;
			}
		}

		/// <summary>
		/// Outils sur la base de données.
		/// </summary>
		public class Tools
		{
			public Tools()
			{
			}

			/// <summary>
			/// Compactage d'une base Access.
			/// </summary>
			public static bool CompactAccessDataBase(string connectionString, string mdwfilename, bool AMsg)
			{
				// Compacts through the JRO.JetEngine COM object into tempdb.mdb in the data folder
				// as a Jet engine type 5 file, then deletes the file named by mdwfilename and
				// moves the new file into its place. On any exception it shows the message and
				// returns false.
				bool result = true;
				// This runs outside the try, so a failure to create the COM object reaches the
				// caller before the connection is touched.
				object engine = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
				// Jet compaction needs the source database not to be open, so the shared
				// connection is closed here and reopened in the finally block, whatever the
				// outcome.
				OLEDB.Connection.DBClose();
				string tempFile = Location.DataPath() + "tempdb.mdb";
				try
				{
					try
					{
						// CompactDatabase fails when the destination file already exists, so a
						// leftover temp file is removed first.
						File.Delete(tempFile);
						object[] args = new object[] { connectionString, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + tempFile + ";Jet OLEDB:Engine Type=5" };
						engine.GetType().InvokeMember("CompactDatabase", BindingFlags.InvokeMethod, null, engine, args);
						// The old file is deleted only after CompactDatabase returned, so an
						// exception during compaction leaves it in place.
						File.Delete(mdwfilename);
						File.Move(tempFile, mdwfilename);
					}
					catch (Exception ex)
					{
						result = false;
						MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				finally
				{
					OLEDB.Connection.DBOpen();
					Marshal.ReleaseComObject(engine);
					engine = null;
				}
				if (result & AMsg) MessageBox.Show("Compactage effectué.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return result;
			}

			/// <summary>
			/// Fills a full QueryDataSet and counts its rows in memory, so the cost grows with the
			/// size of the result.
			/// </summary>
			public static int RecordCount(string SqlString)
			{
				int count = 0;
				OLEDB.QueryDataSet query = new OLEDB.QueryDataSet();
				query.Sql.Lines.Add(SqlString);
				query.Open();
				count = query.RecordCount();
				query.Close();
				return count;
			}

			public static int TableRecordCount(string ATable)
			{
				return RecordCount("SELECT Id FROM " + ATable);
			}

			public static bool IsTableEmpty(string ATable)
			{
				return IsTableEmpty(ATable, "");
			}

			/// <summary>
			/// An empty AWhere adds no clause. Example: ("T", "Id&gt;10") runs SELECT Id FROM T
			/// WHERE Id&gt;10 and returns false when at least one row comes back.
			/// </summary>
			public static bool IsTableEmpty(string ATable, string AWhere)
			{
				bool empty = true;
				if (RecordCount("SELECT Id FROM " + ATable + (AWhere != string.Empty ? " WHERE " + AWhere : "")) > 0) empty = false;
				return empty;
			}

			public static int DuplicateRecord(string ATable, int AId)
			{
				int newId = -1;
				return newId;
			}

			/// <summary>
			/// Adds a row with every column at its default and posts it, then reads back the Id of
			/// the last row as the new Id. The SELECT has no ORDER BY, so this relies on the
			/// inserted row coming back last. Returns 0 after a message box if any step throws.
			/// </summary>
			public static int AddNewEmptyRecord(string ATable)
			{
				int newId = 0;
				try
				{
					OLEDB.QueryDataSet query = new OLEDB.QueryDataSet();
					query.Sql.Lines.Add("SELECT Id FROM " + ATable);
					query.Open();
					query.Insert();
					query.Post();
					query.Close();
					// Close clears the DataSet and Open refills it from the database, so the Id is
					// read from stored data rather than from the in-memory row that was posted.
					query.Open();
					query.Last();
					newId = Convert.ToInt32(query.GetField("Id"));
					query.Close();
					query.Dispose();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Erreur: " + ex.Message);
				}
				return newId;
			}

			/// <summary>
			/// Replaces every line that starts with ACommand, compared without regard to case, by
			/// ANewCommandLine. Example: with ACommand "WHERE", the line "where Id=3" is replaced.
			/// </summary>
			public static void ReplaceSqlCommandLine(CommonLib.StringsList ASelectCommand, string ACommand, string ANewCommandLine)
			{
				for (int i = 0; i < ASelectCommand.Lines.Count; i++)
				{
					// The IndexOf test guards the Substring: a line containing ACommand is at
					// least as long as it, so Substring(0, ACommand.Length) stays within the line.
					if (ASelectCommand.Lines[i].ToUpper().IndexOf(ACommand.ToUpper()) != -1 && ASelectCommand.Lines[i].ToUpper().Substring(0, ACommand.Length) == ACommand.ToUpper())
					{
						ASelectCommand.Lines[i] = ANewCommandLine;
					}
				}
			}

			/// <summary>
			/// Exact, case-sensitive match against the names from GetTableList.
			/// </summary>
			public static bool TableExistInDataBase(string ATableName)
			{
				bool exists = false;
				string[] tables = GetTableList();
				foreach (string table in tables)
				{
					if (table == ATableName)
					{
						exists = true;
						break;
					}
				}
				return exists;
			}

			public static bool ColumnExistInTable(string ATableName, string AColumnName)
			{
				bool exists = false;
				return exists;
			}

			/// <summary>
			/// Reads the OLE DB "Tables" schema on the shared connection and takes column 2,
			/// TABLE_NAME, of each row whatever its TABLE_TYPE, so views and system tables are
			/// listed too. Names are joined with '*' and split again, so a name containing '*'
			/// comes back in pieces, and an empty schema yields one empty string.
			/// </summary>
			public static string[] GetTableList()
			{
				string list = string.Empty;
				DataTable schema = OLEDB.Connection.DBConnection.GetSchema("Tables");
				for (int i = 0; i < schema.Rows.Count; i++)
				{
					if (list != string.Empty) list += "*";
					list += schema.Rows[i][2].ToString();
				}
				return list.Split(new char[] { '*' });
			}
		}

		/// <summary>
		/// Connexion à la base de données.
		/// </summary>
		public class Connection
		{
			/// <summary>
			/// Last string passed to SetDBString. DBConnection is the connection that every
			/// command, reader and adapter in this file is bound to.
			/// </summary>
			public static string DBString;
			public static OleDbConnection DBConnection = new OleDbConnection();

			public Connection()
			{
			}

			/// <summary>
			/// OleDbConnection accepts a new ConnectionString only while closed, so call this
			/// before DBOpen or after DBClose.
			/// </summary>
			public static void SetDBString(string AConStr)
			{
				DBString = AConStr;
				DBConnection.ConnectionString = DBString;
			}

			/// <summary>
			/// Opens only a closed connection, so calling it twice does not throw.
			/// </summary>
			public static void DBOpen()
			{
				if (DBConnection.State == ConnectionState.Closed) DBConnection.Open();
			}

			public static void DBClose()
			{
				do
				{
					DBConnection.Close();
				} while (DBConnection.State == ConnectionState.Open);
			}
		}

		/// <summary>
		/// Lecture d'une table.
		/// </summary>
		public class Table : IDisposable
		{
			public string Name;
			public OleDbDataReader DataReader;
			private bool m_Disposed = false;

			public Table(string AName)
			{
				Name = AName;
			}

			/// <summary>
			/// Runs SELECT * on the shared connection and keeps the forward-only reader. An OLE DB
			/// connection holds one open reader at a time, so Close must run before another reader
			/// or command uses the connection.
			/// </summary>
			public void Open()
			{
				OleDbCommand command = new OleDbCommand();
				command.Connection = OLEDB.Connection.DBConnection;
				command.CommandText = "SELECT * FROM " + Name;
				DataReader = command.ExecuteReader();
				command.Dispose();
			}

			public void Close()
			{
				DataReader.Close();
			}

			~Table()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
			}

			protected void Dispose(bool disposing)
			{
				if (!m_Disposed)
				{
					if (disposing)
					{
						GC.SuppressFinalize(this);
					}
					m_Disposed = true;
				}
			}
		}

		/// <summary>
		/// Requête en lecture seule.
		/// </summary>
		public class Query : IDisposable
		{
			/// <summary>
			/// Sql lines are joined with single spaces into one command at Open, so a statement can
			/// be added line by line.
			/// </summary>
			public OleDbDataReader DataReader;
			public StringCollection Sql = new StringCollection();
			private bool m_Disposed = false;

			public Query(string ASql)
			{
				this.Sql.Add(ASql);
			}

			public void Open()
			{
				OleDbCommand command = new OleDbCommand();
				command.Connection = OLEDB.Connection.DBConnection;
				string[] lines = new string[this.Sql.Count];
				this.Sql.CopyTo(lines, 0);
				command.CommandText = string.Join(" ", lines);
				DataReader = command.ExecuteReader();
				command.Dispose();
			}

			public void Close()
			{
				DataReader.Close();
			}

			/// <summary>
			/// Reads HasRows, so it is valid only between Open and Close.
			/// </summary>
			public bool Empty()
			{
				bool empty = true;
				if (DataReader.HasRows) empty = false;
				return empty;
			}

			~Query()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
			}

			protected void Dispose(bool disposing)
			{
				if (!m_Disposed)
				{
					if (disposing)
					{
						GC.SuppressFinalize(this);
					}
					m_Disposed = true;
				}
			}
		}

		/// <summary>
		/// Requête avec curseur sur un DataSet.
		/// </summary>
		public class QueryDataSet : IDisposable
		{
			/// <summary>
			/// Set by Open. It becomes false when the command builder cannot generate update,
			/// insert and delete commands for the SELECT, for example with a join or no key column.
			/// SetField, Insert, Delete and Post then only show a message.
			/// </summary>
			public bool CanUpdate = true;
			/// <summary>
			/// Eof and Bof turn true only when Next or Prior is called on the last or first row;
			/// the cursor itself does not move past either end.
			/// </summary>
			public bool Eof = false;
			public bool Bof = false;
			private bool m_Disposed = false;
			/// <summary>
			/// 1-based position of the current row in table 0, so the row index is Cursor - 1. It
			/// is -1 when Open found no rows.
			/// </summary>
			private int Cursor = -1;
			public CommonLib.StringsList Sql = new CommonLib.StringsList();
			public DataSet DataSet = new DataSet();
			/// <summary>
			/// Created with empty SELECT text, which Open replaces with the Sql lines. Fill opens a
			/// closed connection itself and closes it again.
			/// </summary>
			private OleDbDataAdapter DbDataAdapter = new OleDbDataAdapter("", OLEDB.Connection.DBConnection);
			private OleDbCommandBuilder CommandBuilder = new OleDbCommandBuilder();

			public QueryDataSet()
			{
			}

			public QueryDataSet(string ASql)
			{
				this.Sql.Lines.Add(ASql);
			}

			/// <summary>
			/// Fill appends to the existing table, so Close, which clears it, must run before a
			/// second Open, as Cancel and AddNewEmptyRecord do.
			/// </summary>
			public void Open()
			{
				DbDataAdapter.SelectCommand.CommandText = this.Sql.ToString();
				CommandBuilder.DataAdapter = DbDataAdapter;
				// With SetAllValues false, the generated UPDATE sets only the columns whose values
				// changed.
				CommandBuilder.SetAllValues = false;
				try
				{
					CanUpdate = true;
					// A failure in any of these three generators sets CanUpdate to false; the data
					// is still filled for reading.
					DbDataAdapter.UpdateCommand = CommandBuilder.GetUpdateCommand();
					DbDataAdapter.InsertCommand = CommandBuilder.GetInsertCommand();
					DbDataAdapter.DeleteCommand = CommandBuilder.GetDeleteCommand();
				}
				catch (Exception)
				{
					CanUpdate = false;
				}
				DbDataAdapter.Fill(DataSet);
				// Tables[0] exists after Fill even when the result is empty, so RecordCount is
				// valid here.
				if (RecordCount() > 0) Cursor = 1; else Cursor = -1;
			}

			public void Close()
			{
				DataSet.Clear();
			}

			public bool IsEmpty()
			{
				bool empty = false;
				if (RecordCount() == 0) empty = true;
				return empty;
			}

			public bool IsFirst()
			{
				bool first = false;
				if (Cursor == 1) first = true;
				return first;
			}

			public bool IsLast()
			{
				bool last = false;
				// On an empty result Cursor is -1 and the count is 0, so this returns false.
				if (Cursor == RecordCount()) last = true;
				return last;
			}

			/// <summary>
			/// The move methods always return false; callers test Eof, Bof, IsFirst or IsLast
			/// instead.
			/// </summary>
			public bool First()
			{
				bool result = false;
				Eof = false;
				Bof = false;
				Cursor = 1;
				return result;
			}

			/// <summary>
			/// Example: with Cursor 2, Prior moves to 1 with Bof false; a second Prior keeps Cursor
			/// at 1 and sets Bof true.
			/// </summary>
			public bool Prior()
			{
				bool result = false;
				Eof = false;
				if (Cursor == 1) Bof = true; else Bof = false;
				if (Cursor > 1) Cursor--;
				return result;
			}

			/// <summary>
			/// In a read-then-Next loop, the last row is read before Eof turns true. On an empty
			/// result the first call moves Cursor from -1 to 0 with Eof false, and only the second
			/// sets Eof, so test IsEmpty first.
			/// </summary>
			public bool Next()
			{
				bool result = false;
				Bof = false;
				if (Cursor == RecordCount()) Eof = true; else Eof = false;
				if (Cursor < RecordCount()) Cursor++;
				return result;
			}

			public bool Last()
			{
				bool result = false;
				Eof = false;
				Bof = false;
				Cursor = RecordCount();
				return result;
			}

			public int RecordCount()
			{
				return DataSet.Tables[0].Rows.Count;
			}

			/// <summary>
			/// The change stays in the DataSet until Post. A cursor outside 1..RecordCount ignores
			/// the value, and conversion or column errors are shown in a message box.
			/// </summary>
			public void SetField(string AFieldName, object AValue)
			{
				if (CanUpdate)
				{
					try
					{
						if (Cursor >= 1 && !(Cursor > RecordCount())) DataSet.Tables[0].Rows[Cursor - 1][AFieldName] = AValue;
					}
					catch (Exception ex)
					{
						MessageBox.Show("Erreur: " + ex.Message);
					}
				}
				else MessageBox.Show("Modification impossible pour cette requete");
			}

			/// <summary>
			/// Returns null when the cursor is not on a row and DBNull.Value when the field is
			/// null; errors such as an unknown column are shown and yield null.
			/// </summary>
			public object GetField(string AFieldName)
			{
				object value = null;
				try
				{
					if (Cursor >= 1 && !(Cursor > RecordCount())) value = DataSet.Tables[0].Rows[Cursor - 1][AFieldName];
				}
				catch (Exception ex)
				{
					MessageBox.Show("Erreur: " + ex.Message);
				}
				return value;
			}

			/// <summary>
			/// A null field gives "" because DBNull.ToString returns an empty string.
			/// </summary>
			public string Field(string AFieldName)
			{
				string value = "";
				try
				{
					if (Cursor >= 1 && !(Cursor > RecordCount())) value = DataSet.Tables[0].Rows[Cursor - 1][AFieldName].ToString();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Erreur: " + ex.Message);
				}
				return value;
			}

			/// <summary>
			/// Columns[name] is null for an unknown column, so reading DataType throws; the
			/// exception is shown and null returned.
			/// </summary>
			public Type GetType(string AFieldName)
			{
				Type fieldType = null;
				try
				{
					fieldType = DataSet.Tables[0].Columns[AFieldName].DataType;
				}
				catch (Exception ex)
				{
					MessageBox.Show("Erreur: " + ex.Message);
				}
				return fieldType;
			}

			public bool Insert()
			{
				bool result = false;
				if (CanUpdate)
				{
					// The new row exists only in memory until Post, and Last moves the cursor onto
					// it so SetField fills it.
					DataSet.Tables[0].Rows.Add(DataSet.Tables[0].NewRow());
					Last();
				}
				else MessageBox.Show("Modification impossible pour cette requete");
				return result;
			}

			public bool Delete()
			{
				bool result = false;
				if (CanUpdate)
				{
					// Needs a current row: with Cursor -1 the index -2 throws. The row stays in
					// Rows marked Deleted until Post, so RecordCount still counts it and reading
					// its fields fails.
					DataSet.Tables[0].Rows[Cursor - 1].Delete();
					First();
				}
				else MessageBox.Show("Modification impossible pour cette requete");
				return result;
			}

			/// <summary>
			/// Drops every unposted change by clearing the DataSet and reloading it from the
			/// database, which resets the cursor.
			/// </summary>
			public bool Cancel()
			{
				bool result = false;
				Close();
				Open();
				return result;
			}

			public bool Post()
			{
				bool result = false;
				if (CanUpdate)
				{
					// Sends each added, modified or deleted row of table 0 through the generated
					// commands in one call.
					DbDataAdapter.Update(DataSet.Tables[0]);
				}
				else MessageBox.Show("Modification impossible pour cette requete");
				return result;
			}

			~QueryDataSet()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
			}

			protected void Dispose(bool disposing)
			{
				if (!m_Disposed)
				{
					if (disposing)
					{
						GC.SuppressFinalize(this);
					}
					m_Disposed = true;
				}
			}
		}

		/// <summary>
		/// Adaptateur de données.
		/// </summary>
		public class Adapter : IDisposable
		{
			private OleDbDataAdapter DbDataAdapter = new OleDbDataAdapter("", OLEDB.Connection.DBConnection);
			private OleDbCommandBuilder CommandBuilder = new OleDbCommandBuilder();
			private bool m_Disposed = false;

			public Adapter(string ACommandText)
			{
				SetCommandText(ACommandText);
			}

			/// <summary>
			/// Generates the commands at once, so unlike QueryDataSet a SELECT the builder cannot
			/// handle throws to the caller.
			/// </summary>
			public void SetCommandText(string ACommandText)
			{
				DbDataAdapter.SelectCommand.CommandText = ACommandText;
				CommandBuilder.DataAdapter = DbDataAdapter;
				DbDataAdapter.UpdateCommand = CommandBuilder.GetUpdateCommand();
				DbDataAdapter.InsertCommand = CommandBuilder.GetInsertCommand();
				DbDataAdapter.DeleteCommand = CommandBuilder.GetDeleteCommand();
			}

			public void FillDataSet(DataTable ADataSet)
			{
				DbDataAdapter.Fill(ADataSet);
			}

			public void PostDataSet(DataSet ADataSet)
			{
				DbDataAdapter.Update(ADataSet);
			}

			/// <summary>
			/// Returns the generated UPDATE text, not the SELECT.
			/// </summary>
			public string GetCommandText()
			{
				return DbDataAdapter.UpdateCommand.CommandText;
			}

			public void Open()
			{
			}

			public void Close()
			{
			}

			~Adapter()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
			}

			/// <summary>
			/// The builder and adapter are disposed once, guarded by m_Disposed.
			/// </summary>
			protected void Dispose(bool disposing)
			{
				if (!m_Disposed)
				{
					if (disposing)
					{
						GC.SuppressFinalize(this);
					}
					m_Disposed = true;
					CommandBuilder.Dispose();
					DbDataAdapter.Dispose();
				}
			}
		}

		/// <summary>
		/// Commandes SQL directes.
		/// </summary>
		public class Command
		{
			public Command()
			{
			}

			/// <summary>
			/// ExecuteNonQuery needs an open connection, unlike Fill, so DBOpen must have run.
			/// Errors reach the caller.
			/// </summary>
			public static void DeleteRecord(string ATable, int AId)
			{
				OleDbCommand command = new OleDbCommand();
				command.Connection = OLEDB.Connection.DBConnection;
				command.CommandText = "DELETE FROM " + ATable + " WHERE Id=" + AId.ToString();
				command.ExecuteNonQuery();
				command.Dispose();
			}

			public static void Delete(string ATable, string AWhere)
			{
				OleDbCommand command = new OleDbCommand();
				command.Connection = OLEDB.Connection.DBConnection;
				command.CommandText = "DELETE FROM " + ATable;
				if (AWhere != "") command.CommandText = command.CommandText + " WHERE " + AWhere;
				command.ExecuteNonQuery();
				command.Dispose();
			}

			/// <summary>
			/// Builds SELECT ASelect FROM ATable, adding WHERE and ORDER BY only for non-empty
			/// arguments. Example: ("Id", "T", "Nom='A'", "") runs SELECT Id FROM T WHERE Nom='A'.
			/// Returns the first column of the first row, null when no row matches, and null after
			/// a message box on error.
			/// </summary>
			public static object ExeScalar(string ASelect, string ATable, string AWhere, string AOrderBy)
			{
				object result = null;
				OleDbCommand command = new OleDbCommand();
				try
				{
					command.Connection = OLEDB.Connection.DBConnection;
					command.CommandText = "SELECT " + ASelect + " FROM " + ATable;
					if (AWhere != "") command.CommandText = command.CommandText + " WHERE " + AWhere;
					if (AOrderBy != "") command.CommandText = command.CommandText + " ORDER BY " + AOrderBy;
					result = command.ExecuteScalar();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Erreur: " + ex.Message);
				}
				command.Dispose();
				return result;
			}

			public static void InsertRecord(string ATable, string AFields, string AValues)
			{
				OleDbCommand command = new OleDbCommand();
				command.Connection = OLEDB.Connection.DBConnection;
				command.CommandText = "INSERT INTO " + ATable + " (" + AFields + ") VALUES (" + AValues + ")";
				command.ExecuteNonQuery();
				command.Dispose();
			}

			/// <summary>
			/// Returns -1 when nothing matches, the value is null, or the Id is 0.
			/// </summary>
			public static int GetId(string ATable, string AWhere)
			{
				object value = ExeScalar("Id", ATable, AWhere, "");
				int id = -1;
				if (value != DBNull.Value && value != null)
				{
					id = Convert.ToInt32(value);
				}
				if (id == 0) id = -1;
				return id;
			}

			public static int RowsCount(string _Table)
			{
				return RowsCount(_Table, "");
			}

			/// <summary>
			/// A count of zero is returned as -1, the same value as a failed query. Example: 3
			/// matching rows give 3, none give -1.
			/// </summary>
			public static int RowsCount(string _Table, string _Where)
			{
				object value = ExeScalar("COUNT(Id)", _Table, _Where, "");
				int count = -1;
				if (value != DBNull.Value && value != null)
				{
					count = Convert.ToInt32(value);
				}
				if (count == 0) count = -1;
				return count;
			}

			/// <summary>
			/// ORDER BY Id DESC makes ExecuteScalar read the largest matching Id, or -1 when none
			/// match. Unlike ExeScalar, errors here are not caught.
			/// </summary>
			public static int GetLastId(string ATable, string AWhere)
			{
				OleDbCommand command = new OleDbCommand();
				command.Connection = OLEDB.Connection.DBConnection;
				command.CommandText = "SELECT Id FROM " + ATable + " ";
				if (AWhere != "")
				{
					command.CommandText = command.CommandText + "WHERE " + AWhere + " ";
				}
				command.CommandText = command.CommandText + "ORDER BY Id DESC";
				object value = command.ExecuteScalar();
				int id = (value != null && value != DBNull.Value) ? Convert.ToInt32(value) : -1;
				command.Dispose();
				return id;
			}
		}
	}
}
