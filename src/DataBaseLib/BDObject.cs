/*
 * Stores typed attribute values in the database, keyed by a file id, an object-class name and an
 * attribute name. Class and attribute names resolve to ids in OBJECT_CLASS and OBJECT_ATTRIBUTE,
 * and a row is created there the first time a name is used. Each value kind has its own table:
 * OBJECT_VAL_INTEGER, _BOOLEAN, _STRING, _DATETIME, _FLOAT and _BINARY, each row holding Id_File,
 * Id_Class, Id_Attribute and Value. Every getter and setter first resolves both ids, then finds
 * the value row by those three keys. A missing row is inserted as an empty record and then filled
 * by an UPDATE on its new Id; several getters also save the caller's default this way.
 */
using CommonLib;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
//
using static DataBaseLib.DB;

namespace DataBaseLib
{
    /// <summary>
    /// All members are static and keep no in-memory state or cache, so every call goes straight to
    /// the database through DB.Command, DB.Tools and DB.Direct, and a value written by one call is
    /// what the next call reads.
    /// </summary>
    public class BDObject
    {
        /// <summary>
        /// These numeric codes are stored in OBJECT_ATTRIBUTE.[Type], and an attribute row is
        /// identified by name plus this code, so the numbers must stay stable once rows exist in a
        /// database.
        /// </summary>
        public enum Type
        {
            Integer = 0,
            Float = 1,
            String = 2,
            Memo = 3,
            DateTime = 4,
            Boolean = 5,
            Binary = 6
        }

        /// <summary>
        /// Doubles each apostrophe so the value can sit inside single quotes in SQL text, e.g. it's
        /// becomes it''s. A null becomes an empty string, so a null name is looked up and stored as
        /// ''.
        /// </summary>
        private static string QuoteSql(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }

        public static int GetClassId(string ObjClassName)
        {
            // GetId answers -1 when no row matches the condition, which is the signal to create
            // one.
            int IntId = DB.Command.GetId("[OBJECT_CLASS]", "[OBJECT_CLASS].[Name]='" + QuoteSql(ObjClassName) + "'");
            //
            if (IntId == -1)
            {
                // Creation takes two steps: AddNewEmptyRecord inserts a blank row and returns its
                // Id, then UpdateRecord writes the name into the row with that Id.
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_CLASS]");
                DB.Command.UpdateRecord("[OBJECT_CLASS]", "[Name]='" + QuoteSql(ObjClassName) + "'", "[Id]=" + IntId.ToString());
            }
            //
            return IntId;
        }

        /// <summary>
        /// Attributes are keyed by name and type together, so one name used with two types gets two
        /// ids. For example, Counter as Integer and Counter as Boolean resolve to separate
        /// OBJECT_ATTRIBUTE rows, and so to separate value rows.
        /// </summary>
        public static int GetAttributeId(string ObjAttribute, Type ObjType)
        {
            int IntId = DB.Command.GetId("[OBJECT_ATTRIBUTE]", "[OBJECT_ATTRIBUTE].[Name]='" + QuoteSql(ObjAttribute) + "' AND [OBJECT_ATTRIBUTE].[Type]=" + Convert.ToInt32(ObjType).ToString());
            //
            if (IntId == -1)
            {
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_ATTRIBUTE]");
                DB.Command.UpdateRecord("[OBJECT_ATTRIBUTE]", "[Name]='" + QuoteSql(ObjAttribute) + "', [Type]=" + Convert.ToInt32(ObjType).ToString(),
                    "[Id]=" + IntId.ToString());
            }
            //
            return IntId;
        }

        /// <summary>
        /// Overload that always saves the default when no value row exists yet.
        /// </summary>
        public static int GetIntValue(int _FileId, string _ObjClassName, string _ObjAttribute, int _DefaultValue)
        {
            return GetIntValue(_FileId, _ObjClassName, _ObjAttribute, _DefaultValue, true);
        }

        /// <summary>
        /// When the row is missing and _SaveIfNotExist is true, a row holding _DefaultValue is
        /// inserted and then read back. When it is false, nothing is written to OBJECT_VAL_INTEGER
        /// and the default is returned, but the two id lookups above still insert any missing class
        /// or attribute rows.
        /// </summary>
        public static int GetIntValue(int _FileId, string _ObjClassName, string _ObjAttribute, int _DefaultValue, bool _SaveIfNotExist)
        {
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(_ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(_ObjAttribute, Type.Integer);
            //
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_INTEGER]", "[OBJECT_VAL_INTEGER].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_INTEGER].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_INTEGER].[Id_File]=" + _FileId.ToString());
            //
            if ((IntId == -1) && _SaveIfNotExist)
            {
                // The new row is filled with all three keys and the default in one UPDATE on its
                // Id, so it is never left with only some keys set once this call returns.
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_INTEGER]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_INTEGER]", "[Id_File]=" + _FileId.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString() + ", " +
                    "[Value]=" + _DefaultValue.ToString(), "[Id]=" + IntId.ToString());
            }
            //
            int Value = _DefaultValue;
            //
            if (IntId != -1)
            {
                object Obj = DB.Direct.GetField("[OBJECT_VAL_INTEGER]", "Value", IntId);
                // A row whose Value is NULL keeps the default, so Convert.ToInt32 never sees
                // DBNull.
                if (Obj != DBNull.Value)
                {
                    Value = Convert.ToInt32(Obj);
                }
            }

            return Value;
        }

        /// <summary>
        /// Inserts a complete row when the triple has none. Otherwise it overwrites only the Value
        /// field of the existing row, so repeated calls keep a single row per file, class and
        /// attribute.
        /// </summary>
        public static void SetIntValue(int _FileId, string _ObjClassName, string _ObjAttribute, int _Value)
        {
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(_ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(_ObjAttribute, Type.Integer);
            //
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_INTEGER]", "[OBJECT_VAL_INTEGER].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_INTEGER].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_INTEGER].[Id_File]=" + _FileId.ToString());
            //
            if (IntId == -1)
            {
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_INTEGER]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_INTEGER]", "[Id_File]=" + _FileId.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString() + ", " +
                    "[Value]=" + _Value.ToString(), "[Id]=" + IntId.ToString());
            }
            else
            {
                // The existing row keeps its keys; only Value changes.
                DB.Direct.SetField("[OBJECT_VAL_INTEGER]", "Value", IntId, _Value);
            }
        }

        /// <summary>
        /// There is no switch to skip saving here: a missing row is always inserted holding
        /// DefaultValue. After the first call the row exists, and later calls read the stored value
        /// instead of the default.
        /// </summary>
        public static bool GetBoolValue(int Id_File, string ObjClassName, string ObjAttribute, bool DefaultValue)
        {
            bool Value = DefaultValue;
            //
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(ObjAttribute, Type.Boolean);
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_BOOLEAN]", "[OBJECT_VAL_BOOLEAN].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_BOOLEAN].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_BOOLEAN].[Id_File]=" + Id_File.ToString());
            //
            if (IntId == -1)
            {
                // The bool goes into the SQL text as 0 or 1 via Convert.ToInt32, e.g. true gives
                // [Value]=1.
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_BOOLEAN]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_BOOLEAN]", "[Id_File]=" + Id_File.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString() + ", " +
                    "[Value]=" + Convert.ToInt32(DefaultValue).ToString(), "[Id]=" + IntId.ToString());
            }
            //
            object Obj = DB.Direct.GetField("[OBJECT_VAL_BOOLEAN]", "Value", IntId);
            if (Obj != DBNull.Value)
            {
                // Convert.ToBoolean yields true for any non-zero stored number and also accepts a
                // stored bool.
                Value = Convert.ToBoolean(Obj);
            }
            //
            return Value;
        }

        /// <summary>
        /// Same upsert as SetIntValue. The insert path writes the bool as 1 or 0 in SQL text, while
        /// the update path passes the bool itself to SetField.
        /// </summary>
        public static void SetBoolValue(int Id_File, string ObjClassName, string ObjAttribute, bool Value)
        {
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(ObjAttribute, Type.Boolean);
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_BOOLEAN]", "[OBJECT_VAL_BOOLEAN].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_BOOLEAN].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_BOOLEAN].[Id_File]=" + Id_File.ToString());
            //
            if (IntId == -1)
            {
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_BOOLEAN]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_BOOLEAN]", "[Id_File]=" + Id_File.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString() + ", " +
                    "[Value]=" + Convert.ToInt32(Value).ToString(), "[Id]=" + IntId.ToString());
            }
            else
            {
                DB.Direct.SetField("[OBJECT_VAL_BOOLEAN]", "Value", IntId, Value);
            }
        }

        /// <summary>
        /// Overload that saves the default when no value row exists.
        /// </summary>
        public static string GetStringValue(int _FileId, string _ObjClassName, string _ObjAttribute, string _DefaultValue)
        {
            return GetStringValue(_FileId, _ObjClassName, _ObjAttribute, _DefaultValue, true);
        }

        /// <summary>
        /// Same flow as the integer getter. A field that is null or DBNull leaves the result at the
        /// default, so a null default with no saved row returns null.
        /// </summary>
        public static string GetStringValue(int _FileId, string _ObjClassName, string _ObjAttribute, string _DefaultValue, bool _SaveIfNotExist)
        {
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(_ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(_ObjAttribute, Type.String);
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_STRING]", "[OBJECT_VAL_STRING].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_STRING].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_STRING].[Id_File]=" + _FileId.ToString());
            //
            if ((IntId == -1) && _SaveIfNotExist)
            {
                // A null default is saved as NULL.
                // Quotes in the default are doubled by DoubleQuote.
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_STRING]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_STRING]", "[Id_File]=" + _FileId.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString() + ", " +
                    "[Value]=" + (_DefaultValue == null ? "NULL" : "'" + CommonLib.Strings.DoubleQuote(_DefaultValue.ToString()) + "'"), "[Id]=" + IntId.ToString());
            }
            //
            string Value = _DefaultValue;
            //
            if (IntId != -1)
            {
                object Obj = DB.Direct.GetField("[OBJECT_VAL_STRING]", "Value", IntId);
                // Both a null object and DBNull count as no value here.
                if ((Obj != null) && (Obj != DBNull.Value))
                {
                    Value = Convert.ToString(Obj);
                }
            }

            return Value;
        }

        /// <summary>
        /// The insert path puts the value into the UPDATE text, or NULL for a null Value. An
        /// existing row instead gets Value directly through SetField, with no quote doubling in
        /// this method.
        /// </summary>
        public static void SetStringValue(int Id_File, string ObjClassName, string ObjAttribute, string Value)
        {
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(ObjAttribute, Type.String);
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_STRING]", "[OBJECT_VAL_STRING].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_STRING].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_STRING].[Id_File]=" + Id_File.ToString());
            //
            if (IntId == -1)
            {
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_STRING]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_STRING]", "[Id_File]=" + Id_File.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString() + ", " +
                    "[Value]=" + (Value == null ? "NULL" : "'" + CommonLib.Strings.DoubleQuote(Value.ToString()) + "'"), "[Id]=" + IntId.ToString());
            }
            else
            {
                DB.Direct.SetField("[OBJECT_VAL_STRING]", "Value", IntId, Value);
            }
        }

        /// <summary>
        /// The attribute is resolved with Type.Integer, as in SetDateTimeValue. Getter and setter
        /// must use the same type code to address the same OBJECT_ATTRIBUTE row, so changing it in
        /// one of them alone would split reads from writes.
        /// </summary>
        public static DateTime GetDateTimeValue(int Id_File, string ObjClassName, string ObjAttribute, DateTime DefaultValue)
        {
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(ObjAttribute, Type.Integer);
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_DATETIME]", "[OBJECT_VAL_DATETIME].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_DATETIME].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_DATETIME].[Id_File]=" + Id_File.ToString());
            //
            if (IntId == -1)
            {
                // The row is created with its keys only, and the date default is written
                // afterwards through SetField rather than being formatted into SQL text.
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_DATETIME]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_DATETIME]", "[Id_File]=" + Id_File.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString(), "[Id]=" + IntId.ToString());
                //
                DB.Direct.SetField("[OBJECT_VAL_DATETIME]", "Value", IntId, DefaultValue);
            }
            //
            DateTime Value = DefaultValue;
            //
            object Obj = DB.Direct.GetField("[OBJECT_VAL_DATETIME]", "Value", IntId);
            // Only a NULL Value falls back to the default; any other stored value goes through
            // Convert.ToDateTime.
            if (Obj != DBNull.Value)
            {
                Value = Convert.ToDateTime(Obj);
            }
            //
            return Value;
        }

        /// <summary>
        /// Ends with SetField in both cases, so a new row and an existing row receive Value the
        /// same way.
        /// </summary>
        public static void SetDateTimeValue(int Id_File, string ObjClassName, string ObjAttribute, DateTime Value)
        {
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(ObjAttribute, Type.Integer);
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_DATETIME]", "[OBJECT_VAL_DATETIME].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_DATETIME].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_DATETIME].[Id_File]=" + Id_File.ToString());
            //
            if (IntId == -1)
            {
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_DATETIME]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_DATETIME]", "[Id_File]=" + Id_File.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString(), "[Id]=" + IntId.ToString());
            }
            //
            DB.Direct.SetField("[OBJECT_VAL_DATETIME]", "Value", IntId, Value);
        }

        /// <summary>
        /// Follows the DateTime getter: attribute type code Integer, keys-only insert, then the
        /// default written through SetField and read back.
        /// </summary>
        public static decimal GetFloatValue(int Id_File, string ObjClassName, string ObjAttribute, decimal DefaultValue)
        {
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(ObjAttribute, Type.Integer);
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_FLOAT]", "[OBJECT_VAL_FLOAT].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_FLOAT].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_FLOAT].[Id_File]=" + Id_File.ToString());
            //
            if (IntId == -1)
            {
                // The decimal default is set after the insert through SetField, not put into the
                // SQL text.
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_FLOAT]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_FLOAT]", "[Id_File]=" + Id_File.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString(), "[Id]=" + IntId.ToString());
                //
                DB.Direct.SetField("[OBJECT_VAL_FLOAT]", "Value", IntId, DefaultValue);
            }
            //
            decimal Value = DefaultValue;
            //
            object Obj = DB.Direct.GetField("[OBJECT_VAL_FLOAT]", "Value", IntId);
            if (Obj != DBNull.Value)
            {
                Value = Convert.ToDecimal(Obj);
            }

            return Value;
        }

        /// <summary>
        /// Like SetDateTimeValue: create the row with keys if needed, then always write Value
        /// through SetField.
        /// </summary>
        public static void SetFloatValue(int Id_File, string ObjClassName, string ObjAttribute, decimal Value)
        {
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(ObjAttribute, Type.Integer);
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_FLOAT]", "[OBJECT_VAL_FLOAT].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_FLOAT].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_FLOAT].[Id_File]=" + Id_File.ToString());
            //
            if (IntId == -1)
            {
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_FLOAT]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_FLOAT]", "[Id_File]=" + Id_File.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString(), "[Id]=" + IntId.ToString());
            }
            //
            DB.Direct.SetField("[OBJECT_VAL_FLOAT]", "Value", IntId, Value);
        }

        /// <summary>
        /// A missing row is created only when DefaultValue is non-null, storing it as PNG bytes.
        /// With a null default and no row, IntId stays -1, nothing is read, and null is returned.
        /// </summary>
        public static Image GetImageValue(int Id_File, string ObjClassName, string ObjAttribute, Image DefaultValue)
        {
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(ObjAttribute, Type.Integer);
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_BINARY]", "[OBJECT_VAL_BINARY].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_BINARY].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_BINARY].[Id_File]=" + Id_File.ToString());
            //
            if ((IntId == -1) && (DefaultValue != null))
            {
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_BINARY]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_BINARY]", "[Id_File]=" + Id_File.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString(), "[Id]=" + IntId.ToString());
                //
                DB.Direct.SetField("[OBJECT_VAL_BINARY]", "Value", IntId, ImgToByteArray(DefaultValue, ImageFormat.Png));
            }
            //
            Image Value = DefaultValue;
            //
            if (IntId != -1)
            {
                Object Obj = DB.Direct.GetField("[OBJECT_VAL_BINARY]", "Value", IntId);
                // An empty byte array counts as no image, the same as NULL, and leaves the
                // default.
                if ((Obj != DBNull.Value) && (((byte[])Obj).Length > 0))
                {
                    // The MemoryStream is not disposed here, because a GDI+ Image made by
                    // Image.FromStream needs its stream open for the image's lifetime.
                    Value = Image.FromStream((Stream)(new MemoryStream((Byte[])Obj)));
                }
            }

            return Value;
        }

        /// <summary>
        /// A null Value stores NULL in the field. GetImageValue then treats that field as absent
        /// and returns its default, without saving the default again since the row already exists.
        /// </summary>
        public static void SetImageValue(int Id_File, string ObjClassName, string ObjAttribute, Image Value)
        {
            int IntId = -1;
            //
            int IntIdObjClass = GetClassId(ObjClassName);
            //
            int IntIdObjAttribute = GetAttributeId(ObjAttribute, Type.Integer);
            //
            IntId = DB.Command.GetId("[OBJECT_VAL_BINARY]", "[OBJECT_VAL_BINARY].[Id_Class]=" + IntIdObjClass.ToString() + " " +
                "AND [OBJECT_VAL_BINARY].[Id_Attribute]=" + IntIdObjAttribute.ToString() + " " +
                "AND [OBJECT_VAL_BINARY].[Id_File]=" + Id_File.ToString());
            //
            if (IntId == -1)
            {
                IntId = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_BINARY]");
                //
                DB.Command.UpdateRecord("[OBJECT_VAL_BINARY]", "[Id_File]=" + Id_File.ToString() + ", " +
                    "[Id_Class]=" + IntIdObjClass.ToString() + ", " +
                    "[Id_Attribute]=" + IntIdObjAttribute.ToString(), "[Id]=" + IntId.ToString());
            }
            //
            if(Value != null) DB.Direct.SetField("[OBJECT_VAL_BINARY]", "Value", IntId, ImgToByteArray(Value, ImageFormat.Png)); else
                DB.Direct.SetField("[OBJECT_VAL_BINARY]", "Value", IntId, null);
        }

        /// <summary>
        /// Encodes the image in AFormat into a memory stream and returns the stream's internal
        /// array via GetBuffer, which hands it back without copying.
        /// </summary>
        public static Byte[] ImgToByteArray(Image AImage, ImageFormat AFormat)
        {
            MemoryStream ms = new MemoryStream();
            AImage.Save(ms, AFormat);
            byte[] byteImage = ms.GetBuffer();
            return byteImage;
        }
    }
}
