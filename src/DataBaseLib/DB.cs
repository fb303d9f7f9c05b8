/*
 * Every helper here works through one shared static SQLite connection, which must be set up and
 * opened, as Initialization does, before any other class is used. Direct and Command run single
 * statements and return scalar values. Tools answers schema questions and counts, copies or
 * creates records. Query exposes a data reader. QueryDataSet loads a result into a DataSet, walks
 * it with a 1-based cursor, and sends edits back through builder-generated commands when Post is
 * called. Table, field and clause arguments are inserted into the SQL text as given; ids and
 * single values are passed as parameters.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CommonLib;

namespace DataBaseLib
{
	public enum TDataBaseType
	{
		dbt_OleDb,
		dbt_Sqlite
	}

	/// <summary>
	/// Accès à la base de données SQLite.
	/// </summary>
	public class DB
	{
		/// <summary>
		/// Chooses the branch Initialization takes; it defaults to SQLite.
		/// </summary>
		public static TDataBaseType DataBaseType = TDataBaseType.dbt_Sqlite;

		public DB()
		{
		}

		/// <summary>
		/// Ouverture de la base de données de l'emplacement des données.
		/// </summary>
		public static void Initialization()
		{
			// Le chemin va au moteur natif, qui ne connaît que le séparateur du système.
			string path = Location.DataBasePath().Replace('\\', System.IO.Path.DirectorySeparatorChar);
			// Each branch closes its connection before replacing the connection string. DBOpen
			// opens only a closed connection, so without the close the old database would stay
			// open.
			switch (DataBaseType)
			{
				case TDataBaseType.dbt_OleDb:
					OLEDB.Connection.DBClose();
					OLEDB.Connection.SetDBString("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path);
					OLEDB.Connection.DBOpen();
					break;
				case TDataBaseType.dbt_Sqlite:
					Connection.DBClose();
					Connection.SetDBString(new SQLiteConnectionStringBuilder() { DataSource = path }.ConnectionString);
					Connection.DBOpen();
					break;
			}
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
			/// The value and Id are parameters. The number of rows changed is not checked, so an
			/// unknown Id changes nothing and raises no error.
			/// </summary>
			public static void SetField(string ATableName, string AFieldName, int AId, object AValue)
			{
				SQLiteCommand command = new SQLiteCommand("UPDATE " + ATableName + " SET " + AFieldName + "=@Value WHERE [Id]=@Id", Connection.DBConnection);
				command.Parameters.AddWithValue("@Value", AValue);
				command.Parameters.AddWithValue("@Id", AId);
				command.ExecuteNonQuery();
				command.Dispose();
			}

			/// <summary>
			/// AId = -2 : premier enregistrement de la table. Un champ vide ou absent rend la valeur par défaut de son type.
			/// </summary>
			public static object GetField(string ATableName, string AFieldName, int AId)
			{
				// With AId of -1 or more the row is filtered on [Id]. For any value below -1 the
				// WHERE clause is dropped and the first row returned is read. @Id is added either
				// way.
				SQLiteCommand command = new SQLiteCommand("SELECT [Id], " + AFieldName + " FROM " + ATableName + (AId > -2 ? " WHERE [Id]=@Id" : ""), Connection.DBConnection);
				command.Parameters.AddWithValue("@Id", AId);
				SQLiteDataReader reader = command.ExecuteReader();
				// The type comes from the result schema, so it is known even when no row is read.
				// A missing row therefore gets the same default as a NULL field.
				Type fieldType = reader.GetFieldType(1);
				object value = null;
				if (reader.Read()) value = reader.GetValue(1);
				reader.Close();
				command.Dispose();

				if (value == DBNull.Value || value == null)
				{
					// Every numeric type gets 0 boxed as an int, so a NULL double column returns
					// int 0. Types not listed below keep null or DBNull.
					if (fieldType == typeof(short) || fieldType == typeof(int) || fieldType == typeof(long) || fieldType == typeof(decimal) || fieldType == typeof(double) || fieldType == typeof(float) || fieldType == typeof(ushort) || fieldType == typeof(uint) || fieldType == typeof(ulong)) value = 0;
					if (fieldType == typeof(DateTime)) value = DateTime.MinValue;
					if (fieldType == typeof(bool)) value = false;
					if (fieldType == typeof(string)) value = "";
					if (fieldType == typeof(byte[])) value = new byte[0];
				}
				return value;
			}

			/// <summary>
			/// Image enregistrée dans un champ binaire, null si le champ est vide.
			/// </summary>
			public static Image GetImage(string ATableName, string AFieldName, int AId)
			{
				Image image = null;
				byte[] bytes = GetField(ATableName, AFieldName, AId) as byte[];
				// An empty array, null or a non-binary value all give null. Bytes that are not an
				// image format GDI+ can read make FromStream throw.
				if (bytes != null && bytes.Length > 0) image = Image.FromStream(new MemoryStream(bytes));
				return image;
			}

			public static bool IsEmpty(string AStr)
			{
				// Only the empty string counts as empty; null returns false.
				return AStr == string.Empty;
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
			/// Compactage de la base SQLite (VACUUM), consigné dans le journal des sauvegardes.
			/// </summary>
			public static bool CompactSQLiteDataBase(bool AMsg)
			{
				// On failure the error is shown, false is returned and nothing is logged. On
				// success the compaction is recorded with the current time and database path
				// before the optional confirmation.
				bool result = true;
				try
				{
					Command.ExecuteNonQuery("VACUUM");
				}
				catch (Exception ex)
				{
					result = false;
					MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				if (result) Backup.Table.Xml.Add(DateTime.Now, Backup.Type.Compact, Location.DataBasePath());
				if (result & AMsg) MessageBox.Show("Compactage effectué.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return result;
			}

			public static int RecordCount(string SqlString)
			{
				// Any select is wrapped and counted: "SELECT Id FROM T WHERE x>1" becomes "SELECT
				// COUNT(*) FROM (SELECT Id FROM T WHERE x>1)". A failing query makes ExeScalar
				// show the error and return null, which Convert.ToInt32 turns into 0.
				return Convert.ToInt32(Command.ExeScalar("SELECT COUNT(*) FROM (" + SqlString + ")"));
			}

			public static int TableRecordCount(string ATable)
			{
				return RecordCount("SELECT Id FROM " + ATable);
			}

			public static bool IsTableEmpty(string ATable)
			{
				return IsTableEmpty(ATable, "");
			}

			public static bool IsTableEmpty(string ATable, string AWhere)
			{
				bool empty = true;
				// An empty AWhere counts the whole table; otherwise the text goes after WHERE as
				// given.
				if (RecordCount("SELECT Id FROM " + ATable + (AWhere != string.Empty ? " WHERE " + AWhere : "")) > 0) empty = false;
				return empty;
			}

			/// <summary>
			/// Copie d'un enregistrement (toutes les colonnes sauf la clé), rend l'Id de la copie.
			/// </summary>
			public static int DuplicateRecord(string ATable, int AId)
			{
				int newId = -1;
				SQLiteCommand command = new SQLiteCommand("SELECT group_concat('[' || name || ']', ', ') FROM pragma_table_info(@Table) WHERE pk=0", Connection.DBConnection);
				command.Parameters.AddWithValue("@Table", ATable.Replace("[", "").Replace("]", ""));
				string fields = command.ExecuteScalar().ToString();
				command.CommandText = "INSERT INTO " + ATable + " (" + fields + ") SELECT " + fields + " FROM " + ATable + " WHERE [Id]=@Id";
				command.Parameters.AddWithValue("@Id", AId);
				// The copy's Id is the connection's last inserted rowid. If no row has that [Id],
				// nothing is inserted and -1 is returned.
				if (command.ExecuteNonQuery() > 0) newId = Convert.ToInt32(Connection.DBConnection.LastInsertRowId);
				command.Dispose();
				return newId;
			}

			public static int AddNewEmptyRecord(string ATable)
			{
				int newId = 0;
				try
				{
					// DEFAULT VALUES gives every column its declared default. On error the message
					// is shown and 0 is returned, so 0 means no record was added.
					Command.ExecuteNonQuery("INSERT INTO " + ATable + " DEFAULT VALUES");
					newId = Convert.ToInt32(Connection.DBConnection.LastInsertRowId);
				}
				catch (Exception ex)
				{
					MessageBox.Show("Erreur: " + ex.Message);
				}
				return newId;
			}

			public static void ReplaceSqlCommandLine(CommonLib.StringsList ASelectCommand, string ACommand, string ANewCommandLine)
			{
				for (int i = 0; i < ASelectCommand.Lines.Count; i++)
				{
					// Matches lines that begin with ACommand, ignoring case but not leading
					// spaces, and replaces every matching line, not just the first. The IndexOf
					// test ensures the line is at least as long as ACommand before Substring runs.
					if (ASelectCommand.Lines[i].ToUpper().IndexOf(ACommand.ToUpper()) != -1 && ASelectCommand.Lines[i].ToUpper().Substring(0, ACommand.Length) == ACommand.ToUpper())
					{
						ASelectCommand.Lines[i] = ANewCommandLine;
					}
				}
			}

			private static bool SchemaExist(string ASql, string ATableName, string AName)
			{
				SQLiteCommand command = new SQLiteCommand(ASql, Connection.DBConnection);
				command.Parameters.AddWithValue("@Table", ATableName);
				command.Parameters.AddWithValue("@Name", AName);
				bool exists = Convert.ToInt32(command.ExecuteScalar()) > 0;
				command.Dispose();
				return exists;
			}

			public static bool TableExistInDataBase(string ATableName)
			{
				// NOCASE lets "client" find a table named "Client".
				return SchemaExist("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@Name COLLATE NOCASE", "", ATableName);
			}

			public static bool IndexExistInDataBase(string AIndexName)
			{
				return SchemaExist("SELECT COUNT(*) FROM sqlite_master WHERE type='index' AND name=@Name COLLATE NOCASE", "", AIndexName);
			}

			public static bool ColumnExistInTable(string ATableName, string AColumnName)
			{
				return SchemaExist("SELECT COUNT(*) FROM pragma_table_info(@Table) WHERE name=@Name COLLATE NOCASE", ATableName.Replace("[", "").Replace("]", ""), AColumnName.Replace("[", "").Replace("]", ""));
			}

			/// <summary>
			/// Type déclaré de la colonne, en majuscules ("FLOAT", "INTEGER"...), vide si la colonne n'existe pas.
			/// </summary>
			public static string GetColumnTypeToString(string ATableName, string AColumnName)
			{
				// Brackets are not stripped here, so pass bare names. A missing column returns no
				// row; ExecuteScalar then gives null and the result is "".
				SQLiteCommand command = new SQLiteCommand("SELECT type FROM pragma_table_info(@Table) WHERE name=@Name COLLATE NOCASE", Connection.DBConnection);
				command.Parameters.AddWithValue("@Table", ATableName);
				command.Parameters.AddWithValue("@Name", AColumnName);
				object value = command.ExecuteScalar();
				command.Dispose();
				return value == null ? "" : value.ToString().ToUpper();
			}

			/// <summary>
			/// Type .NET de la colonne tel que le fournisseur SQLite le lit.
			/// </summary>
			public static Type GetColumnType(string ATableName, string AColumnName)
			{
				// WHERE 1=0 returns no rows; only the result schema is read. Names are bracketed
				// here, so pass them bare.
				SQLiteCommand command = new SQLiteCommand("SELECT [" + AColumnName + "] FROM [" + ATableName + "] WHERE 1=0", Connection.DBConnection);
				SQLiteDataReader reader = command.ExecuteReader();
				Type columnType = reader.GetFieldType(0);
				reader.Close();
				command.Dispose();
				return columnType;
			}

			public static string[] GetTableList()
			{
				StringCollection list = new StringCollection();
				// sqlite_master also lists internal tables such as sqlite_sequence when they
				// exist, so those appear in the result.
				SQLiteCommand command = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type='table'", Connection.DBConnection);
				SQLiteDataReader reader = command.ExecuteReader();
				while (reader.Read()) list.Add(reader.GetString(0));
				reader.Close();
				command.Dispose();
				string[] tables = new string[list.Count];
				list.CopyTo(tables, 0);
				return tables;
			}
		}

		/// <summary>
		/// Connexion à la base de données.
		/// </summary>
		public class Connection
		{
			public static string DBString;
			/// <summary>
			/// The only connection, shared by every class in this file; DBString keeps the last
			/// string passed to SetDBString.
			/// </summary>
			public static SQLiteConnection DBConnection = new SQLiteConnection();

			public Connection()
			{
			}

			public static void SetDBString(string AConStr)
			{
				DBString = AConStr;
				DBConnection.ConnectionString = DBString;
			}

			public static void DBOpen()
			{
				// An already open connection is left as it is, so DBOpen can be called repeatedly.
				if (DBConnection.State == ConnectionState.Closed) DBConnection.Open();
			}

			public static void DBClose()
			{
				DBConnection.Close();
			}

			public static bool DBIsOpen()
			{
				return DBConnection.State == ConnectionState.Open;
			}
		}

		/// <summary>
		/// Requête en lecture seule.
		/// </summary>
		public class Query : IDisposable
		{
			public SQLiteDataReader DataReader;
			public StringCollection Sql = new StringCollection();
			private bool m_Disposed = false;

			public Query(string ASql)
			{
				this.Sql.Add(ASql);
			}

			public void Open()
			{
				SQLiteCommand command = new SQLiteCommand();
				command.Connection = Connection.DBConnection;
				string[] lines = new string[this.Sql.Count];
				this.Sql.CopyTo(lines, 0);
				// Lines are joined with single spaces, so each must be a complete SQL fragment.
				// The reader stays open on the shared connection until Close.
				command.CommandText = string.Join(" ", lines);
				DataReader = command.ExecuteReader();
				command.Dispose();
			}

			public void Close()
			{
				DataReader.Close();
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
			public bool CanUpdate = true;
			public bool Eof = false;
			public bool Bof = false;
			private bool m_Disposed = false;
			/// <summary>
			/// 1-based position in Tables[0].Rows, or -1 after opening an empty result. GetField
			/// and SetField ignore any value outside 1 to RecordCount.
			/// </summary>
			private int Cursor = -1;
			public CommonLib.StringsList Sql = new CommonLib.StringsList();
			public DataSet DataSet = new DataSet();
			private SQLiteDataAdapter DbDataAdapter = new SQLiteDataAdapter("", Connection.DBConnection);
			private SQLiteCommandBuilder CommandBuilder = new SQLiteCommandBuilder();

			public QueryDataSet()
			{
				DbDataAdapter.RowUpdated += DbDataAdapter_RowUpdated;
			}

			public QueryDataSet(string ASql) : this()
			{
				this.Sql.Lines.Add(ASql);
			}

			// Une ligne ajoutée reçoit l'Id que la base lui a donné.
			private void DbDataAdapter_RowUpdated(object sender, System.Data.Common.RowUpdatedEventArgs e)
			{
				if (e.StatementType == StatementType.Insert && e.Errors == null && e.Row.Table.Columns.Contains("Id"))
					e.Row["Id"] = Connection.DBConnection.LastInsertRowId;
			}

			public void Open()
			{
				DbDataAdapter.SelectCommand.CommandText = this.Sql.ToString();
				CommandBuilder.DataAdapter = DbDataAdapter;
				// The builder derives its commands from the select text; SetAllValues false makes
				// UPDATE set only the changed columns.
				CommandBuilder.SetAllValues = false;
				// Mises à jour et suppressions par la clé seule.
				CommandBuilder.ConflictOption = ConflictOption.OverwriteChanges;
				try
				{
					CanUpdate = true;
					CommandBuilder.RefreshSchema();
					DbDataAdapter.UpdateCommand = CommandBuilder.GetUpdateCommand();
					DbDataAdapter.InsertCommand = CommandBuilder.GetInsertCommand();
					DbDataAdapter.DeleteCommand = CommandBuilder.GetDeleteCommand();
				}
				catch (Exception)
				{
					// If no update, insert or delete command can be derived, the builder throws
					// and the query becomes read-only. SetField, Insert, Delete and Post then only
					// show a message.
					CanUpdate = false;
				}
				// Fill adds rows to the existing table, which is why Refresh empties it first.
				// Afterwards the cursor is on row 1 with Eof false, or at -1 with Eof true when
				// nothing came back.
				DbDataAdapter.Fill(DataSet);
				if (RecordCount() > 0) Cursor = 1; else Cursor = -1;
				Bof = false;
				Eof = RecordCount() == 0;
			}

			public void Close()
			{
				DataSet.Clear();
			}

			public void Refresh()
			{
				Close();
				Open();
			}

			public bool Active()
			{
				// True once Open has created a table, even an empty one. RecordCount and the
				// cursor methods need that table.
				return DataSet.Tables.Count > 0;
			}

			public bool IsEmpty()
			{
				bool empty = false;
				if (RecordCount() == 0) empty = true;
				return empty;
			}

			public bool First()
			{
				bool result = false;
				Eof = false;
				Bof = false;
				Cursor = 1;
				return result;
			}

			public bool Prior()
			{
				bool result = false;
				Eof = false;
				if (Cursor == 1) Bof = true; else Bof = false;
				// At row 1 Prior sets Bof and stays put. From row 2 it moves to row 1 with Bof
				// false, and a second call sets Bof.
				if (Cursor > 1) Cursor--;
				return result;
			}

			public bool Next()
			{
				bool result = false;
				Bof = false;
				// Eof is set only when Next is called on the last row, and the cursor stays there.
				// With 3 rows, Next from row 2 moves to row 3 with Eof false; the next call sets
				// Eof.
				if (Cursor == RecordCount()) Eof = true; else Eof = false;
				if (Cursor < RecordCount()) Cursor++;
				return result;
			}

			public bool Last()
			{
				bool result = false;
				Eof = false;
				Bof = false;
				// On an empty result this sets the cursor to 0, which GetField and SetField treat
				// as no row.
				Cursor = RecordCount();
				return result;
			}

			/// <summary>
			/// Place le curseur sur l'enregistrement d'Id AId.
			/// </summary>
			public bool Locate(int AId)
			{
				bool found = false;
				for (int i = 0; i < RecordCount(); i++)
				{
					DataRow row = DataSet.Tables[0].Rows[i];
					// Rows.Count still includes rows marked deleted until Post, so those are
					// skipped. Rows with no Id yet, such as unposted inserts, are skipped too.
					if (row.RowState != DataRowState.Deleted && row["Id"] != DBNull.Value && Convert.ToInt32(row["Id"]) == AId)
					{
						Eof = false;
						Bof = false;
						Cursor = i + 1;
						found = true;
						break;
					}
				}
				return found;
			}

			public int RecordCount()
			{
				// Includes rows deleted or inserted since the last Post.
				return DataSet.Tables[0].Rows.Count;
			}

			public void SetField(string AFieldName, object AValue)
			{
				if (CanUpdate)
				{
					try
					{
						// Writes only into the DataSet; the database changes when Post is called.
						if (Cursor >= 1 && !(Cursor > RecordCount())) DataSet.Tables[0].Rows[Cursor - 1][AFieldName] = AValue;
					}
					catch (Exception ex)
					{
						MessageBox.Show("Erreur: " + ex.Message);
					}
				}
				else MessageBox.Show("Modification impossible pour cette requete");
			}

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

			public bool Insert()
			{
				bool result = false;
				if (CanUpdate)
				{
					// The new row is appended and made current through Last. Its Id stays empty
					// until Post, when the RowUpdated handler fills it.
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
					// The row is only marked deleted and stays in Rows until Post; the cursor
					// returns to row 1.
					DataSet.Tables[0].Rows[Cursor - 1].Delete();
					First();
				}
				else MessageBox.Show("Modification impossible pour cette requete");
				return result;
			}

			public bool Post()
			{
				bool result = false;
				if (CanUpdate)
				{
					// Sends every pending insert, update and delete of Tables[0] in one call,
					// using the commands built in Open.
					DbDataAdapter.Update(DataSet.Tables[0]);
				}
				else MessageBox.Show("Modification impossible pour cette requete");
				return result;
			}

			private string GetSqlCommandLine(string ACommand)
			{
				string line = "";
				foreach (string str in Sql.Lines)
				{
					// Lines are trimmed and upper-cased before the test, so ACommand must be upper
					// case. The first matching line is returned untrimmed, or "" when none
					// matches.
					if (str.Trim().ToUpper().StartsWith(ACommand))
					{
						line = str;
						break;
					}
				}
				return line;
			}

			public string GetWhereLine()
			{
				return GetSqlCommandLine("WHERE");
			}

			public string GetOrderByLine()
			{
				return GetSqlCommandLine("ORDER BY");
			}

			public void ReplaceWhereLine(string AWhereLine)
			{
				Tools.ReplaceSqlCommandLine(Sql, "WHERE", AWhereLine);
			}

			public void ReplaceOrderByLine(string AOrderByLine)
			{
				Tools.ReplaceSqlCommandLine(Sql, "ORDER BY", AOrderByLine);
			}

			/// <summary>
			/// Données de la requête en XML, sous les noms de DataSet et de table donnés.
			/// </summary>
			public string GetXml(string ADataSetName, string ATableName, XmlWriteMode AWriteMode)
			{
				// Renaming is done on a copy, so the live DataSet and its table keep their names.
				DataSet copy = DataSet.Copy();
				copy.DataSetName = ADataSetName;
				copy.Tables[0].TableName = ATableName;
				StringWriter writer = new StringWriter();
				copy.WriteXml(writer, AWriteMode);
				copy.Dispose();
				return writer.ToString();
			}

			~QueryDataSet()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
			}

			/// <summary>
			/// Only an explicit Dispose releases the builder and adapter; the finalizer just marks
			/// the object disposed.
			/// </summary>
			protected void Dispose(bool disposing)
			{
				if (!m_Disposed)
				{
					if (disposing)
					{
						GC.SuppressFinalize(this);
						CommandBuilder.Dispose();
						DbDataAdapter.Dispose();
					}
					m_Disposed = true;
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

			public static int ExecuteNonQuery(string ASql)
			{
				SQLiteCommand command = new SQLiteCommand(ASql, Connection.DBConnection);
				// Returns the affected row count. Unlike ExeScalar, exceptions are not caught and
				// reach the caller.
				int count = command.ExecuteNonQuery();
				command.Dispose();
				return count;
			}

			public static void DeleteRecord(string ATable, int AId)
			{
				SQLiteCommand command = new SQLiteCommand("DELETE FROM " + ATable + " WHERE Id=@Id", Connection.DBConnection);
				command.Parameters.AddWithValue("@Id", AId);
				command.ExecuteNonQuery();
				command.Dispose();
			}

			public static void Delete(string ATable, string AWhere)
			{
				// An empty AWhere deletes every row; DeleteDataInTableList relies on this to empty
				// each listed table.
				ExecuteNonQuery("DELETE FROM " + ATable + (AWhere != "" ? " WHERE " + AWhere : ""));
			}

			public static void DeleteDataInTableList(string[] ATables)
			{
				foreach (string table in ATables) Delete(table, "");
			}

			public static void UpdateRecord(string ATable, string ASet, string AWhere)
			{
				// ASet is SQL text such as "Price=0"; an empty AWhere updates every row.
				ExecuteNonQuery("UPDATE " + ATable + " SET " + ASet + (AWhere != "" ? " WHERE " + AWhere : ""));
			}

			public static object ExeScalar(string ASql)
			{
				object result = null;
				SQLiteCommand command = new SQLiteCommand(ASql, Connection.DBConnection);
				try
				{
					// On error the message is shown and null is returned, so callers must handle
					// null as well as DBNull.
					result = command.ExecuteScalar();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Erreur: " + ex.Message);
				}
				command.Dispose();
				return result;
			}

			public static object ExeScalar(string ASelect, string ATable, string AWhere)
			{
				return ExeScalar(ASelect, ATable, AWhere, "");
			}

			public static object ExeScalar(string ASelect, string ATable, string AWhere, string AOrderBy)
			{
				// ("Id", "T", "x=1", "Id DESC") gives "SELECT Id FROM T WHERE x=1 ORDER BY Id
				// DESC"; empty parts drop their clause.
				return ExeScalar("SELECT " + ASelect + " FROM " + ATable + (AWhere != "" ? " WHERE " + AWhere : "") + (AOrderBy != "" ? " ORDER BY " + AOrderBy : ""));
			}

			public static int GetId(string ATable, string AWhere)
			{
				object value = ExeScalar("Id", ATable, AWhere, "");
				int id = -1;
				if (value != DBNull.Value && value != null)
				{
					id = Convert.ToInt32(value);
				}
				// With no ORDER BY this is the first matching row's Id. No row, NULL, a failed
				// query and an Id of 0 all give -1.
				if (id == 0) id = -1;
				return id;
			}

			public static int GetLastId(string ATable)
			{
				return GetLastId(ATable, "");
			}

			public static int GetLastId(string ATable, string AWhere)
			{
				// Id DESC puts the largest matching Id first, and no match gives -1. Unlike GetId,
				// an Id of 0 is returned as 0.
				object value = ExeScalar("Id", ATable, AWhere, "Id DESC");
				int id = -1;
				if (value != DBNull.Value && value != null)
				{
					id = Convert.ToInt32(value);
				}
				return id;
			}

			public static int RecordCount(string ATable)
			{
				return RecordCount(ATable, "");
			}

			public static int RecordCount(string ATable, string AWhere)
			{
				object value = ExeScalar("COUNT(*)", ATable, AWhere, "");
				int count = 0;
				// A failed query gives null from ExeScalar, so the count is 0 rather than an
				// exception.
				if (value != DBNull.Value && value != null) count = Convert.ToInt32(value);
				return count;
			}
		}
	}
}
