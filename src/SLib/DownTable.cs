/*
 * Keeps one SQLite table whose name is a fixed prefix followed by the software version. The
 * version's digits are written as letters from AlphaCode, so the table's name records the version
 * it was last moved to. Create must run first: it sets the prefix that every other method reads,
 * creates the table if none exists and compares the table's version with the running version. When
 * the running version is newer, it resets Execute and renames the table to the current version's
 * name.
 */
using System;
using System.Data.SQLite;
using DataBaseLib;
using AppLib;
using CommonLib;
using FastReport;

namespace SLib
{
    public class DownTable
    {
        /// <summary>
        /// Shared prefix; Create replaces it, and every lookup and name below reads it.
        /// </summary>
        static string TableFirstName = "GSLOP";
        /// <summary>
        /// Digit-to-letter table: digit d maps to the character at index d, so it must keep exactly
        /// ten distinct characters.
        /// </summary>
        static string AlphaCode = "AFEJUBIMOT";

        static public void CreateTable()
        {
            // The table name is the prefix plus the encoded current version.
            string Q = "CREATE TABLE [" + TableFirstName + Crypt( GetSoftwareVersion() ) + "] (";
            Q += "[Id] INTEGER PRIMARY KEY AUTOINCREMENT, ";
            Q += "[Add_Date] DATETIME, ";
            Q += "[Mod_Date] DATETIME, ";
            Q += "[Title] TEXT(255), ";
            Q += "[Password] TEXT(255), ";
            Q += "[Comment] MEMO, ";
            Q += "[Img] BINARY, ";
            Q += "[AutoOpen] BOOLEAN, ";
            Q += "[Misc01] TEXT(255), ";
            Q += "[Misc02] TEXT(255), ";
            Q += "[Misc03] TEXT(255), ";
            Q += "[Misc04] TEXT(255), ";
            Q += "[Misc05] TEXT(255), ";
            Q += "[Misc06] TEXT(255), ";
            Q += "[Misc07] TEXT(255), ";
            Q += "[Misc08] TEXT(255), ";
            Q += "[Misc09] TEXT(255), ";
            Q += "[Misc10] TEXT(255), ";
            Q += "[Misc11] MEMO, ";
            Q += "[Misc12] MEMO);";
            DB.Command.ExecuteNonQuery( Q );
        }

        static public void Update()
        {
            // Renames only under the shareware licence, and only when the found table's name
            // differs from the name built from the current version.
            if( SoftwareDesc.SoftLicence == TLicence.Shareware ) {
                string v2 = GetTableName();
                string v3 = TableFirstName + SLib.DownTable.Crypt( GetSoftwareVersion() );

                if( v2 != v3 ) {
                    string Q = "ALTER TABLE " + v2 + " RENAME TO " + v3;
                    DB.Command.ExecuteNonQuery( Q );
                }
            }
        }

        static public bool Exist()
        {
            bool Result = false;
            string[] vTableList = DB.Tools.GetTableList();
            foreach( string vTableName in vTableList ) {
                // A hit from IndexOf means the name is at least as long as the prefix, so
                // Substring cannot throw. The comparison then requires the prefix at the very
                // start. The first matching table ends the search.
                if( vTableName.IndexOf( TableFirstName ) > -1 )
                    if( vTableName.Substring( 0, TableFirstName.Length ) == TableFirstName ) {
                        Result = true;
                        break;
                    }
            }
            return Result;
        }

        static public string GetTableName()
        {
            // Stays empty when no table starts with the prefix.
            string Result = "";
            string[] vTableList = DB.Tools.GetTableList();
            foreach( string vTableName in vTableList ) {
                if( vTableName.IndexOf( TableFirstName ) > -1 )
                    if( vTableName.Substring( 0, TableFirstName.Length ) == TableFirstName ) {
                        Result = vTableName;
                        break;
                    }
            }
            return Result;
        }

        /// <summary>
        /// Turns each digit into its AlphaCode letter; for example "4010" yields the characters at
        /// indices 4, 0, 1 and 0. Input that Strings.IsNumeric rejects gives an empty string.
        /// </summary>
        static public string Crypt( string _Str )
        {
            string Result = "";
            if( Strings.IsNumeric( _Str ) ) {
                for( int i = 0; i <= ( _Str.Length - 1 ); i++ ) {
                    Result = Result + AlphaCode[ Convert.ToInt32( _Str[i].ToString() ) ].ToString();
                }
            }
            return Result;
        }

        static public string UnCrypt( string aStr )
        {
            string Result = "";
            // Inverse of Crypt: characters not in AlphaCode are skipped, and each one found is
            // replaced by its index as a digit.
            for( int i = 0; i <= ( aStr.Length - 1 ); i++ ) {
                if( AlphaCode.IndexOf( aStr[i].ToString() ) > -1 )
                    Result = Result + AlphaCode.IndexOf( aStr[i].ToString() ).ToString();
            }
            return Result;
        }

        static public string GetTableVersion()
        {
            // Replace removes every occurrence of the prefix, not only the leading one. With no
            // table the result is empty.
            string Result = UnCrypt( GetTableName().Replace( TableFirstName, "" ) );
            return Result;
        }

        static public string GetSoftwareVersion()
        {
            // Dots and commas are dropped; for example "1.2.3" becomes "123".
            return SoftwareDesc.GetShortVersionString().Replace( ".", "" ).Replace( ",", "" );
        }

        static public void Create( string _TableFirstName )
        {
            Create( _TableFirstName, true );
        }

        static public void Create( string _TableFirstName, bool _Exec )
        {
            TableFirstName = _TableFirstName;

            if( !Exist() ) CreateTable();

            string v1 = GetTableVersion();
            // A version that is not numeric, such as the empty result when no table exists, counts
            // as 0.
            int v1I = 0;
            if( Strings.IsNumeric( v1 ) )
                v1I = Convert.ToInt32( v1 );

            string v2 = GetSoftwareVersion();
            int v2I = 0;
            if( Strings.IsNumeric( v2 ) )
                v2I = Convert.ToInt32( v2 );

            // Update also runs when the table version is above 10000 or equals 4010, whatever the
            // running version.
            if( v1I > 10000 ) {
                Update();
            }

            if( v1I == 4010 ) {
                Update();
            }

            // Only a running version newer than the table's resets Execute before renaming; an
            // equal or older one does not.
            if( v2I > v1I ) {
                Execute.Reset();
                Update();
            }

            if( _Exec ) {
                // Opens and closes a query on the table named for the current version, listing
                // every column that CreateTable defines. The rows it returns are discarded.
                DB.QueryDataSet qds1 = new DB.QueryDataSet();
                qds1.Sql.Lines.Add( "SELECT [Id],[Add_Date],[Mod_Date],[Title],[Password],[Comment],[Img],[AutoOpen],[Misc01],[Misc02],[Misc03],[Misc04],[Misc05],[Misc06],[Misc07],[Misc08],[Misc09],[Misc10],[Misc11],[Misc12] FROM " + TableFirstName + Crypt( GetSoftwareVersion() ) );
                qds1.Open();
                qds1.Close();
                qds1.Dispose();
            }
        }
    }
}
