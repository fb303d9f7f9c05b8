/*
 * Holds standalone static helpers with no shared state. One removes temp-folder copies of document
 * files named in the DOCUMENTFILE table. The others map a type description string to a .NET Type
 * and split a bracketed table.field reference into its two names.
 */
using System;
using System.IO;
using System.Data.SqlClient;
//
using CommonLib;
using AppLib;
//
using static DataBaseLib.DB;

namespace DataBaseLib
{
	public class Common
    {
        /// <summary>
        /// Reads every DOCUMENTFILE row and deletes the file of that name in the system temp
        /// folder, if one exists.
        /// </summary>
        public static void DeleteDocFilesInSystemTempDirectory()
        {
            DB.Query DocFileQuery = new DB.Query("SELECT Id, Id_File, Id_Ref, Tag, FileIcon, FileName, FileType, FileSize FROM DOCUMENTFILE");
            DocFileQuery.Open();
            try
            {
                while (DocFileQuery.DataReader.Read())
                {
                    string FileName = DocFileQuery.DataReader["FileName"].ToString();
                    // Rows with an empty FileName are skipped, so the temp folder path itself is
                    // never passed to File.Delete.
                    if(FileName != "")
                    {
                        // GetTempPath ends with a directory separator, so plain concatenation
                        // gives the full path.
                        FileName = System.IO.Path.GetTempPath() + FileName;
                        if (File.Exists(FileName))
                        {
                            // Удаляем файл
                            System.IO.File.SetAttributes(FileName, System.IO.FileAttributes.Normal);
                            // Attributes are reset to Normal first, so a read-only file can still
                            // be deleted.
                            System.IO.File.Delete(FileName);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
            // The try encloses the whole loop, so the first failed read or delete silently ends
            // the pass. The query is then still closed and disposed here.
            DocFileQuery.Close();
            DocFileQuery.Dispose();
        }

        /// <summary>
        /// Checks are substring matches on the upper-cased text, and the first match wins. For
        /// example, BIGINT contains INT and maps to int, and text matching nothing stays string.
        /// </summary>
        public static Type StrTypeToDataType(string aStrType)
        {
            // Функция преобразования строкового описания типа данных в тип данных фреймворка
            Type aResult = typeof(string);
            if (aStrType.ToUpper().IndexOf("STRING") != -1 || aStrType.ToUpper().IndexOf("TEXT") != -1)
                aResult = typeof(string);
            else if (aStrType.ToUpper().IndexOf("INTEGER") != -1 || aStrType.ToUpper().IndexOf("INT") != -1)
                aResult = typeof(int);
            else if (aStrType.ToUpper().IndexOf("DATETIME") != -1 || aStrType.ToUpper().IndexOf("DATE") != -1)
                aResult = typeof(DateTime);
            else if (aStrType.ToUpper().IndexOf("FLOAT") != -1 || aStrType.ToUpper().IndexOf("DECIMAL") != -1 || aStrType.ToUpper().IndexOf("CURRENCY") != -1)
                aResult = typeof(decimal);
            else if (aStrType.ToUpper().IndexOf("BOOLEAN") != -1 || aStrType.ToUpper().IndexOf("BOOL") != -1)
                aResult = typeof(bool);
            else if (aStrType.ToUpper().IndexOf("BINARY") != -1 || aStrType.ToUpper().IndexOf("BYTE") != -1)
                aResult = typeof(byte);
            return aResult;
        }

        public static string GetTableName(string aStr)
        {
            string aResult = string.Empty;
            // Brackets are removed, then the text is split on dots. [DOCUMENTFILE].[FileName]
            // gives DOCUMENTFILE, and a name with no dot is returned whole.
            aResult = aStr.Replace("[","").Replace("]","").Split('.')[0];
            return aResult;
        }

        public static string GetFieldName(string aStr)
        {
            string aResult = string.Empty;
            // Takes the part after the first dot, so [DOCUMENTFILE].[FileName] gives FileName. A
            // string with no dot makes index 1 fall outside the array and throws.
            aResult = aStr.Replace("[", "").Replace("]", "").Split('.')[1];
            return aResult;
        }
    }
}
