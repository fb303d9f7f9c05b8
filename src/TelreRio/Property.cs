/*
 * Static helpers behind the property screens: they open the list and edit dialogs, delete a
 * property along with its image and attached documents, and build display strings from rows of the
 * PROPERTY table. Single values are read one column at a time through
 * DataBaseLib.DB.Direct.GetField, while multi-column strings open a QueryDataSet on the single
 * row. The nested Description class stores the room-by-room description as locations in
 * PROPERTYDESCLOCATION and their items in PROPERTYDESCLOCATIONITEM. Both are ordered by a Pos
 * column: new rows are placed one past the current maximum, and the neighbour lookups step through
 * it by one. Rows with Id_Property -1 form a default template, and the List classes fill
 * ComboBoxes with Id/Text pairs whose first entry carries Id -1.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using AppLib;
using CommonLib;
using FontAwesome.Sharp;
using DataBaseLib;
using MiscCtrl;

namespace TelreRio
{
    public class Property
    {
        /// <summary>
        /// Returns the fixed key "Property", which serves both as the tag name for Tag() and as the
        /// prefix of the property image file name removed in Delete.
        /// </summary>
        public static string ToString() { return "Property"; }

        /// <summary>
        /// Looks up the numeric tag registered under the "Property" key. Delete passes it to the
        /// image and file stores so that only attachments filed under this kind of record are
        /// removed.
        /// </summary>
        public static int Tag() { return TelreRio.Tag.Get(Property.ToString()); }

        public class Type
        {
            /// <summary>
            /// GetType and GetFormatTypeString cast the stored PropertyType integer straight to
            /// this enum, so the declaration order is the mapping: None is 0, Other 1, House 2,
            /// Flat 3, Garage 4 and Parking 5. Inserting or reordering values changes how existing
            /// rows are shown.
            /// </summary>
            public enum Item
            {
                None,
                Other,
                House,
                Flat,
                Garage,
                Parking
            }

            /// <summary>
            /// Short label without an article, e.g. Flat gives "Appartement".
            /// </summary>
            public static string ToString(Item AType)
            {
                return ToString(AType, false);
            }

            /// <summary>
            /// With AWithArticle set, the label is a lower-case noun with its French definite
            /// article, e.g. House gives "la maison". None gives "Tout" either way, and a value
            /// outside the enum matches no case and yields an empty string.
            /// </summary>
            public static string ToString(Item AType, bool AWithArticle)
            {
                string result = string.Empty;

                switch (AType)
                {
                    case Item.None: result = "Tout"; break;
                    case Item.Other: result = AWithArticle ? "le bien" : "Autre"; break;
                    case Item.House: result = AWithArticle ? "la maison" : "Maison"; break;
                    case Item.Flat: result = AWithArticle ? "l''appartement" : "Appartement"; break;
                    case Item.Garage: result = AWithArticle ? "le garage" : "Garage"; break;
                    case Item.Parking: result = AWithArticle ? "le parking" : "Parking"; break;
                }

                return result;
            }

            /// <summary>
            /// Builds a one-line summary from the label, a room tag and the surface with two
            /// decimals. Flat, 3, 65.5 gives "Appartement T3 - 65.50 m2", with the decimal
            /// separator following the current culture. Garage, 2, 15 gives "Garage - 15.00 m2"
            /// because rooms only count for flats and houses. The final Trim only matters when the
            /// label is empty, where " - 15.00 m2" becomes "- 15.00 m2".
            /// </summary>
            public static string GetFormatString(Item AType, int ARoomCount, decimal ASurface)
            {
                string result = ToString(AType);

                // A count of 1 is shown as "Studio/T1" and higher counts as "T" plus the number;
                // zero or negative counts add nothing.
                if ((ARoomCount > 0) && ((AType == Item.Flat) || (AType == Item.House)))
                result += " " + ((ARoomCount == 1) ? "Studio/T1" : "T" + ARoomCount.ToString());

                result += " - " + ASurface.ToString("0.00 m2");

                return result.Trim();
            }
        }

        /// <summary>
        /// Opens the property list dialog preselected on AId and returns the Id_Property the form
        /// holds after OK. On any other dialog result the incoming AId is returned unchanged.
        /// </summary>
        public static int ListDlg(int AId)
        {
            EnterPropertyList FormEnterList = new EnterPropertyList();

            FormEnterList.Id_Property = AId;
            if (FormEnterList.ShowDialog() == DialogResult.OK) AId = FormEnterList.Id_Property;
            // The form is disposed only after its Id_Property has been read back.
            FormEnterList.Dispose();

            return AId;
        }

        /// <summary>
        /// Passes -2 as the preselected id and discards whatever id the dialog returns.
        /// </summary>
        public static void ListDlg() { ListDlg(-2); }

        /// <summary>
        /// Opens the edit form on AId. AId is overwritten with the form's Id_Property only when the
        /// form closes with OK, and the return value tells the caller whether that happened.
        /// </summary>
        public static bool EditDlg(ref int AId)
        {
            bool result = false;
            EnterProperty FormEnter = new EnterProperty();

            FormEnter.Id_Property = AId;
            if (FormEnter.ShowDialog() == DialogResult.OK)
            {
                result = true;
                AId = FormEnter.Id_Property;
            }
            FormEnter.Dispose();

            return result;
        }

        /// <summary>
        /// Deletes a property only when no row of the linked table references it: LEASE when the
        /// application runs as Manager, CONTRACT otherwise. A GetId result of -1 is taken to mean
        /// there is no such row, and any other result shows a warning and deletes nothing.
        /// </summary>
        public static void Delete(int AId)
        {
            if (DataBaseLib.DB.Command.GetId((App.Type == App.Types.Manager ? "LEASE" : "CONTRACT"), "Id_Property=" + AId.ToString()) == -1)
            {
                DataBaseLib.DB.Command.DeleteRecord("PROPERTY", AId);
                // After the row is removed, the image file named from the "Property" key and the
                // id is deleted (id 12 gives Property12.jpg under DataImagesPath()). The image and
                // file attachments stored under this id and the Property tag are deleted next.
                Files.DeleteExistingFile(Location.DataImagesPath() + Property.ToString() + AId.ToString() + ".jpg");
                MiscCtrl.Ged_Images.Delete(AId, Property.Tag());
                MiscCtrl.Ged_Files.Delete(AId, Property.Tag());
            }
            else MessageBox.Show("Suppression Impossible.\r\n\r\nCe bien immobilier est lié à un contrat.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Formats as "Title (PostCode City)": ("Villa ", "75001", "Paris") gives "Villa (75001
        /// Paris)". With an empty post code the inner Trim removes the gap, giving "Villa (Paris)",
        /// and with both empty the result is "Villa ()".
        /// </summary>
        public static string GetFormatString(string ATitle, string APostCode, string ACity)
        {
            string Result = ATitle.Trim() + " (" + (APostCode + " " + ACity).Trim() + ")";
            return Result.Trim();
        }

        /// <summary>
        /// Applies the same format to the current row of an open query, which must select Title,
        /// PostCode and City, as Property.List.GetList does.
        /// </summary>
        public static string GetQueryFormatString(DataBaseLib.DB.QueryDataSet AQuery)
        {
            string Result = Property.GetFormatString(AQuery.GetField("Title").ToString(), AQuery.GetField("PostCode").ToString(), AQuery.GetField("City").ToString());
            return Result;
        }

        /// <summary>
        /// Applies the same format to database row AId, using three separate single-field reads.
        /// </summary>
        public static string GetBDFormatString(int AId)
        {
            string Result = "";

            Result = Property.GetFormatString(DataBaseLib.DB.Direct.GetField("PROPERTY", "Title", AId).ToString(), DataBaseLib.DB.Direct.GetField("PROPERTY", "PostCode", AId).ToString(), DataBaseLib.DB.Direct.GetField("PROPERTY", "City", AId).ToString());

            return Result;
        }

        /// <summary>
        /// Builds a multi-line postal address with CRLF breaks: Address1, then Address2 only when
        /// not empty, then post code and city separated by two spaces, then the country in
        /// parentheses when present. An id with no row yields an empty string.
        /// </summary>
        public static string GetBDAddressString(int AId)
        {
            string Result = "";
            DataBaseLib.DB.QueryDataSet Q = new DataBaseLib.DB.QueryDataSet();

            Q.Sql.Lines.Add("SELECT [PROPERTY].[Id], [PROPERTY].[Id_File], ");
            Q.Sql.Lines.Add("[PROPERTY].[Title], [PROPERTY].[Address1], [PROPERTY].[Address2], [PROPERTY].[PostCode], [PROPERTY].[City], [PROPERTY].[Country]");
            Q.Sql.Lines.Add("FROM [PROPERTY]");
            Q.Sql.Lines.Add("WHERE [PROPERTY].[Id]=" + AId.ToString());

            Q.Open();
            if (!Q.IsEmpty())
            {
                Result = "";
                Result += Q.GetField("Address1").ToString() + "\r\n";
                if (Q.GetField("Address2").ToString() != "") Result += Q.GetField("Address2").ToString() + "\r\n";
                Result += Q.GetField("PostCode").ToString() + "  " + Q.GetField("City").ToString();
                if (Q.GetField("Country").ToString() != "") Result += " (" + Q.GetField("Country").ToString() + ")";
            }
            Q.Close();
            Q.Dispose();

            return Result;
        }

        /// <summary>
        /// Returns the Code column, or an empty string when the field comes back null or DBNull.
        /// </summary>
        public static string GetCode(int AId)
        {
            string Result = "";
            object FieldValue = DataBaseLib.DB.Direct.GetField("PROPERTY", "Code", AId);

            if ((FieldValue != System.DBNull.Value) && (FieldValue != null))
                Result = FieldValue.ToString();

            return Result;
        }

        /// <summary>
        /// Returns the owner id, with -1 standing for a null or DBNull Id_Owner.
        /// </summary>
        public static int GetOwnerId(int AId)
        {
            int Result = -1;
            object FieldValue = DataBaseLib.DB.Direct.GetField("PROPERTY", "Id_Owner", AId);

            if ((FieldValue != System.DBNull.Value) && (FieldValue != null))
                Result = Convert.ToInt32(FieldValue);

            return Result;
        }

        /// <summary>
        /// Returns Title as text; a DBNull value converts to an empty string through ToString.
        /// </summary>
        public static string GetDesignation(int AId)
        {
            string Result = "";

            Result = DataBaseLib.DB.Direct.GetField("PROPERTY", "Title", AId).ToString();

            return Result;
        }

        /// <summary>
        /// Full address with street, city and country all included.
        /// </summary>
        public static string GetAddress(int AId)
        {
            return Property.GetAddress(AId, true, true, true);
        }

        /// <summary>
        /// Concatenates the chosen parts, joining them with the literal "#10" marker rather than
        /// real line breaks. With all flags set and no Address2 or Country, the result is
        /// "Address1#10PostCode City". A country, when present, is prefixed by the marker. Each
        /// part is a separate database read, and Address2 and Country are each read twice.
        /// </summary>
        public static string GetAddress(int AId, bool AShowStreet, bool AShowCity, bool AShowCountry)
        {
            string Result = "";

            if (AShowStreet)
            {
                Result += DataBaseLib.DB.Direct.GetField("PROPERTY", "Address1", AId).ToString() + "#10";
                if (DataBaseLib.DB.Direct.GetField("PROPERTY", "Address2", AId).ToString().Trim() != string.Empty)
                    Result += DataBaseLib.DB.Direct.GetField("PROPERTY", "Address2", AId).ToString().Trim() + "#10";
            }
            if (AShowCity)
            {
                Result += (DataBaseLib.DB.Direct.GetField("PROPERTY", "PostCode", AId).ToString() + " " + DataBaseLib.DB.Direct.GetField("PROPERTY", "City", AId).ToString()).Trim();
            }
            if (AShowCountry)
            {
                if (DataBaseLib.DB.Direct.GetField("PROPERTY", "Country", AId).ToString().Trim() != string.Empty)
                    Result += "#10" + DataBaseLib.DB.Direct.GetField("PROPERTY", "Country", AId).ToString().Trim();
            }

            return Result;
        }

        /// <summary>
        /// Returns the type label with its article; by the enum order, a stored PropertyType of 2
        /// gives "la maison".
        /// </summary>
        public static string GetType(int AId)
        {
            string Result = "";

            Result = Property.Type.ToString((Property.Type.Item)Convert.ToInt32(DataBaseLib.DB.Direct.GetField("PROPERTY", "PropertyType", AId)), true);

            return Result;
        }

        /// <summary>
        /// Returns the City column, or an empty string for null or DBNull.
        /// </summary>
        public static string GetCity(int AId)
        {
            string Result = "";
            object FieldValue = DataBaseLib.DB.Direct.GetField("PROPERTY", "City", AId);

            if ((FieldValue != System.DBNull.Value) && (FieldValue != null))
                Result = FieldValue.ToString();

            return Result;
        }

        /// <summary>
        /// Opens the row and passes its type, room count and surface to Type.GetFormatString, so
        /// values 2, 4, 90 give "Maison T4 - 90.00 m2". An id with no row returns an empty string.
        /// </summary>
        public static string GetFormatTypeString(int AId)
        {
            string Result = "";
            DataBaseLib.DB.QueryDataSet Q = new DataBaseLib.DB.QueryDataSet();

            Q.Sql.Lines.Add("SELECT [PROPERTY].[Id], [PROPERTY].[Id_File], ");
            Q.Sql.Lines.Add("[PROPERTY].[PropertyType], [PROPERTY].[RoomCount], [PROPERTY].[Surface]");
            Q.Sql.Lines.Add("FROM [PROPERTY]");
            Q.Sql.Lines.Add("WHERE [PROPERTY].[Id]=" + AId.ToString());

            Q.Open();
            if (!Q.IsEmpty())
            {
                // All three fields go through Convert before the cast, so the stored PropertyType
                // integer maps to Type.Item by declaration order.
                Result = Property.Type.GetFormatString((Property.Type.Item)Convert.ToInt32(Q.GetField("PropertyType")), Convert.ToInt32(Q.GetField("RoomCount")), Convert.ToDecimal(Q.GetField("Surface")));
            }

            return Result;
        }

        /// <summary>
        /// Reads Id_Property from row AId of whichever table is named, provided it has that column.
        /// Returns -1 when the value is null or DBNull.
        /// </summary>
        public static int GetPropertyIdInTable(string ATable, int AId)
        {
            int Result = -1;
            object FieldValue = DataBaseLib.DB.Direct.GetField(ATable, "Id_Property", AId);

            if ((FieldValue != System.DBNull.Value) && (FieldValue != null))
                Result = Convert.ToInt32(FieldValue);

            return Result;
        }

        /// <summary>
        /// Finds an open contract (Closed=0) on the property other than AId_CurrentContract,
        /// choosing LEASE or CONTRACT by application type as Delete does. For property 5 and
        /// current contract 9 the condition reads Closed=0 AND Id&lt;&gt;9 AND PROPERTY.Id=5. A
        /// single id comes back even when several rows match, and -1 means none was found.
        /// </summary>
        public static int GetActiveContractId(int AId_Property, int AId_CurrentContract)
        {
            int Result = -1;
            object FieldValue = DataBaseLib.DB.Command.ExeScalar("[" + (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT") + "].[Id]", "[PROPERTY] LEFT JOIN "
                + (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT") + " ON [PROPERTY].[Id] = [" + (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT") + "].[Id_Property]",
                "[" + (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT") + "].[Closed]=0 AND [" + (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT") + "].[Id]<>" + AId_CurrentContract.ToString() + " AND [PROPERTY].[Id]=" + AId_Property.ToString(), "");
            if ((FieldValue != null) && (FieldValue != DBNull.Value))
                Result = Convert.ToInt32(FieldValue);

            return Result;
        }


        public class Description
        {
            public class Type
            {
                /// <summary>
                /// Chooses the level that Delete and the description edit form act on: a whole
                /// location or a single item.
                /// </summary>
                public enum Item
                {
                    None,
                    Location,
                    Item
                }

                /// <summary>
                /// Display label for the level. A value outside the enum yields an empty string.
                /// </summary>
                public static string ToString(Item AType)
                {
                    string result = string.Empty;

                    switch (AType)
                    {
                        case Item.None: result = "Tout"; break;
                        case Item.Location: result = "Localisation"; break;
                        case Item.Item: result = "Elément"; break;
                    }

                    return result;
                }
            }

            /// <summary>
            /// Edits a title and comment pair in the description form. DescType is set before the
            /// texts are loaded, and the ref strings are overwritten only when the form closes with
            /// OK, so a cancel leaves the caller's values intact.
            /// </summary>
            public static bool EditDlg(Description.Type.Item ADescType, ref string ATitle, ref string AComment)
            {
                bool result = false;
                EnterPropertyDesc FormEnter = new EnterPropertyDesc();

                FormEnter.DescType = ADescType;
                FormEnter.Cb_Title.Text = ATitle;
                FormEnter.Ed_Comment.Text = AComment;
                if (FormEnter.ShowDialog() == DialogResult.OK)
                {
                    ATitle = FormEnter.Cb_Title.Text;
                    AComment = FormEnter.Ed_Comment.Text;
                    result = true;
                }
                FormEnter.Dispose();

                return result;
            }

            /// <summary>
            /// Shows the editor for the default description template and reports only whether it
            /// closed with OK; nothing is read back from the form.
            /// </summary>
            public static bool DefaultDescListDlg()
            {
                bool result = false;
                PropertyDefaultDescList FormEnter = new PropertyDefaultDescList();

                if (FormEnter.ShowDialog() == DialogResult.OK)
                {
                    result = true;
                }
                FormEnter.Dispose();

                return result;
            }

            /// <summary>
            /// Hands the property and its WC, bathroom and bedroom counts to the wizard form. The
            /// return value only says whether it closed with OK, and any rows the form creates are
            /// not reported here.
            /// </summary>
            public static bool DescWizardDlg(int PropertyId, int AWCCount, int ABathroomCount, int ABedroomCount)
            {
                bool result = false;
                PropertyDescWizard FormEnter = new PropertyDescWizard();

                FormEnter.Id_Property = PropertyId;
                FormEnter.WCCount = AWCCount;
                FormEnter.BathroomCount = ABathroomCount;
                FormEnter.BedroomCount = ABedroomCount;
                if (FormEnter.ShowDialog() == DialogResult.OK)
                {
                    result = true;
                }
                FormEnter.Dispose();

                return result;
            }




            /// <summary>
            /// Returns the highest Pos among the property's locations. MAX over no rows gives
            /// DBNull, which leaves the result at 0, so the first location added through
            /// AddLocation gets Pos 1.
            /// </summary>
            public static int GetLocationLastPos(int AId_Property)
            {
                int Result = 0;
                object FieldValue = DataBaseLib.DB.Command.ExeScalar("MAX([PROPERTYDESCLOCATION].[Pos])", "[PROPERTYDESCLOCATION]", "[PROPERTYDESCLOCATION].[Id_Property]=" + AId_Property.ToString(), "");

                if (FieldValue != System.DBNull.Value)
                    Result = Convert.ToInt32(FieldValue);

                return Result;
            }

            /// <summary>
            /// Same as GetLocationLastPos for the items of one location, matched on
            /// Id_PropertyLocation.
            /// </summary>
            public static int GetLocationItemLastPos(int AId_Location)
            {
                int Result = 0;
                object FieldValue = DataBaseLib.DB.Command.ExeScalar("MAX([PROPERTYDESCLOCATIONITEM].[Pos])", "[PROPERTYDESCLOCATIONITEM]", "[PROPERTYDESCLOCATIONITEM].[Id_PropertyLocation]=" + AId_Location.ToString(), "");

                if (FieldValue != System.DBNull.Value)
                    Result = Convert.ToInt32(FieldValue);

                return Result;
            }

            /// <summary>
            /// Deleting a location removes its row and then every item whose Id_PropertyLocation
            /// points at it; deleting an item removes only that row, and None does nothing.
            /// Remaining Pos values are not renumbered, so a gap left in the sequence stops
            /// GetPreviousLocationId and GetNextLocationId at that point.
            /// </summary>
            public static void Delete(Description.Type.Item ADescType, int AId)
            {
                switch (ADescType)
                {
                    case Property.Description.Type.Item.Location:
                        DataBaseLib.DB.Command.DeleteRecord("PROPERTYDESCLOCATION", AId);
                        DataBaseLib.DB.Command.Delete("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation=" + AId.ToString());
                        break;
                    case Property.Description.Type.Item.Item:
                        DataBaseLib.DB.Command.DeleteRecord("PROPERTYDESCLOCATIONITEM", AId);
                        break;
                }
            }

            /// <summary>
            /// Returns the id of the location of the same property whose Pos is exactly one lower,
            /// so Pos 4 looks for Pos 3. Returns -1 when the location's Pos is DBNull or when no
            /// row holds the lower Pos, which includes the first location and any gap.
            /// </summary>
            public static int GetPreviousLocationId(int AId_Property, int AId_Location)
            {
                int Result = -1;
                object FieldValue = DataBaseLib.DB.Direct.GetField("PROPERTYDESCLOCATION", "Pos", AId_Location);

                if (FieldValue != System.DBNull.Value)
                {
                    object TempFieldValue = DataBaseLib.DB.Command.ExeScalar("[PROPERTYDESCLOCATION].[Id]", "[PROPERTYDESCLOCATION]", "[PROPERTYDESCLOCATION].[Id_Property]=" + AId_Property.ToString() + " AND [PROPERTYDESCLOCATION].[Pos]=" + (Convert.ToInt32(FieldValue) - 1).ToString(), "");
                    if ((TempFieldValue != System.DBNull.Value) && (TempFieldValue != null))
                        Result = Convert.ToInt32(TempFieldValue);
                }

                return Result;
            }

            /// <summary>
            /// Mirrors GetPreviousLocationId by looking for Pos plus one. Returns -1 when the
            /// location is already the last one or the next Pos is missing.
            /// </summary>
            public static int GetNextLocationId(int AId_Property, int AId_Location)
            {
                int Result = -1;
                object FieldValue = DataBaseLib.DB.Direct.GetField("PROPERTYDESCLOCATION", "Pos", AId_Location);

                if (FieldValue != System.DBNull.Value)
                {
                    object TempFieldValue = DataBaseLib.DB.Command.ExeScalar("[PROPERTYDESCLOCATION].[Id]", "[PROPERTYDESCLOCATION]", "[PROPERTYDESCLOCATION].[Id_Property]=" + AId_Property.ToString() + " AND [PROPERTYDESCLOCATION].[Pos]=" + (Convert.ToInt32(FieldValue) + 1).ToString(), "");
                    if ((TempFieldValue != System.DBNull.Value) && (TempFieldValue != null))
                        Result = Convert.ToInt32(TempFieldValue);
                }

                return Result;
            }

            /// <summary>
            /// Appends a location after the property's current last one, so with locations at Pos 1
            /// to 3 the new one gets Pos 4.
            /// </summary>
            public static int AddLocation(int aId_Property, string aTitle, string aComment)
            {
                return AddLocation(aId_Property, Property.Description.GetLocationLastPos(aId_Property) + 1, aTitle, aComment);
            }

            /// <summary>
            /// Creates an empty record to obtain its id, then reopens that single row through a
            /// query, fills every column and posts it. The row is tied to the open file through
            /// AppData.Id_File, and the id is returned so that items can be attached to the new
            /// location.
            /// </summary>
            public static int AddLocation(int aId_Property, int aPos, string aTitle, string aComment)
            {
                // The new id must exist before the query is built, because the WHERE clause
                // selects exactly that row.
                int LastID = DataBaseLib.DB.Tools.AddNewEmptyRecord("[PROPERTYDESCLOCATION]");
                DataBaseLib.DB.QueryDataSet Q = new DataBaseLib.DB.QueryDataSet();
                Q.Sql.Lines.Add("SELECT [Id], [Id_File], [Id_Property], [Add_Date], [Mod_Date], [Pos], [Title], [Comment]");
                Q.Sql.Lines.Add("FROM [PROPERTYDESCLOCATION]");
                Q.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATION].[Id]=" + LastID.ToString());
                Q.Open();
                Q.SetField("Id_File", AppData.Id_File);
                Q.SetField("Id_Property", aId_Property);
                // Add_Date and Mod_Date come from two separate DateTime.Now reads, so they can
                // differ by a few ticks.
                Q.SetField("Add_Date", DateTime.Now);
                Q.SetField("Mod_Date", DateTime.Now);
                Q.SetField("Pos", aPos);
                Q.SetField("Title", aTitle);
                Q.SetField("Comment", aComment);
                // Post writes the field values back; without it the record created by
                // AddNewEmptyRecord would keep its empty columns.
                Q.Post();
                Q.Dispose();

                return LastID;
            }

            /// <summary>
            /// Appends an item after the last item of aId_Location. The five-argument overload
            /// takes the position before the location id, so the argument order differs between the
            /// two overloads.
            /// </summary>
            public static int AddItem(int aId_Property, int aId_Location, string aTitle, string aComment)
            {
                return AddItem(aId_Property, Property.Description.GetLocationItemLastPos(aId_Location) + 1, aId_Location, aTitle, aComment);
            }

            /// <summary>
            /// Uses the same add pattern as AddLocation, for an item row. aId_Property is never
            /// written: an item is linked to its property only through Id_PropertyLocation.
            /// </summary>
            public static int AddItem(int aId_Property, int aPos, int aId_Location, string aTitle, string aComment)
            {
                int LastID = DataBaseLib.DB.Tools.AddNewEmptyRecord("[PROPERTYDESCLOCATIONITEM]");
                DataBaseLib.DB.QueryDataSet Q = new DataBaseLib.DB.QueryDataSet();
                Q.Sql.Lines.Add("SELECT [Id], [Id_File], [Id_PropertyLocation], [Add_Date], [Mod_Date], [Pos], [Title], [Comment]");
                Q.Sql.Lines.Add("FROM [PROPERTYDESCLOCATIONITEM]");
                Q.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATIONITEM].[Id]=" + LastID.ToString());
                Q.Open();
                Q.SetField("Id_File", AppData.Id_File);
                Q.SetField("Id_PropertyLocation", aId_Location);
                Q.SetField("Add_Date", DateTime.Now);
                Q.SetField("Mod_Date", DateTime.Now);
                Q.SetField("Pos", aPos);
                Q.SetField("Title", aTitle);
                Q.SetField("Comment", aComment);
                Q.Post();
                Q.Dispose();

                return LastID;
            }

            /// <summary>
            /// Returns true when the open file already holds at least one template location,
            /// meaning a location row with Id_Property -1.
            /// </summary>
            public static bool AsDefault()
            {
                bool result = false;
                object FieldValue = DataBaseLib.DB.Command.ExeScalar("COUNT([PROPERTYDESCLOCATION].[Id])", "[PROPERTYDESCLOCATION]", "[PROPERTYDESCLOCATION].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [PROPERTYDESCLOCATION].[Id_Property]=-1", "");

                if ((FieldValue != System.DBNull.Value) && (FieldValue != null))
                {
                    if (Convert.ToInt32(FieldValue) > 0) result = true;
                }

                return result;
            }

            /// <summary>
            /// Builds the default template under property -1: six locations, each followed by its
            /// standard items. Each AddLocation call appends after the template's current last
            /// location, and each AddItem call appends after the last item of LastdID. On an empty
            /// template, "Entrée" gets Pos 1 with items at Pos 1 to 10, and "Chambre" gets Pos 6.
            /// Nothing here checks for existing template rows, so a second run adds a full second
            /// set; AsDefault reports whether any template rows exist.
            /// </summary>
            public static void AddDefault()
            {
                int LastdID = -1;

                // LastdID carries each new location's id into the AddItem calls that follow, so
                // each block of items has to stay after its own AddLocation.
                LastdID = AddLocation(-1, "Entrée", "");

                AddItem(-1, LastdID, "Sonnette", "");
                AddItem(-1, LastdID, "Interphone", "");
                AddItem(-1, LastdID, "Porte", "");
                AddItem(-1, LastdID, "Revêtement mural", "");
                AddItem(-1, LastdID, "Revêtement de sol", "");
                AddItem(-1, LastdID, "Plafond", "");
                AddItem(-1, LastdID, "Electricité", "");
                AddItem(-1, LastdID, "Radiateur", "");
                AddItem(-1, LastdID, "Rangement", "");
                AddItem(-1, LastdID, "Autres", "");

                LastdID = AddLocation(-1, "Séjour / Salon", "");

                AddItem(-1, LastdID, "Porte", "");
                AddItem(-1, LastdID, "Fenêtre", "");
                AddItem(-1, LastdID, "Volet", "");
                AddItem(-1, LastdID, "Murs", "");
                AddItem(-1, LastdID, "Plafond", "");
                AddItem(-1, LastdID, "Revêtement mural", "");
                AddItem(-1, LastdID, "Revêtement de sol", "");
                AddItem(-1, LastdID, "Electricité", "");
                AddItem(-1, LastdID, "Radiateur", "");
                AddItem(-1, LastdID, "Rangement", "");
                AddItem(-1, LastdID, "Autres", "");

                // The kitchen block is the longest, with 23 items at Pos 1 to 23 of its location.
                LastdID = AddLocation(-1, "Cuisine / Kitchenette", "");

                AddItem(-1, LastdID, "Porte", "");
                AddItem(-1, LastdID, "Fenêtre", "");
                AddItem(-1, LastdID, "Volet", "");
                AddItem(-1, LastdID, "Murs", "");
                AddItem(-1, LastdID, "Plafond", "");
                AddItem(-1, LastdID, "Revêtement mural", "");
                AddItem(-1, LastdID, "Revêtement de sol", "");
                AddItem(-1, LastdID, "Electricité", "");
                AddItem(-1, LastdID, "Radiateur", "");
                AddItem(-1, LastdID, "Rangement", "");
                AddItem(-1, LastdID, "Placard haut", "");
                AddItem(-1, LastdID, "Placard bas", "");
                AddItem(-1, LastdID, "Placard sous-évier", "");
                AddItem(-1, LastdID, "Plan de travail", "");
                AddItem(-1, LastdID, "Ventilation / VMC", "");
                AddItem(-1, LastdID, "Evier", "");
                AddItem(-1, LastdID, "Robinetterie", "");
                AddItem(-1, LastdID, "Plaques de cuisson", "");
                AddItem(-1, LastdID, "Hotte aspirante", "");
                AddItem(-1, LastdID, "Lave-vaisselles", "");
                AddItem(-1, LastdID, "Four / Micro-ondes", "");
                AddItem(-1, LastdID, "Réfrigérateur", "");
                AddItem(-1, LastdID, "Autres", "");

                LastdID = AddLocation(-1, "Salle de bain", "");

                AddItem(-1, LastdID, "Porte", "");
                AddItem(-1, LastdID, "Fenêtre", "");
                AddItem(-1, LastdID, "Volet", "");
                AddItem(-1, LastdID, "Murs", "");
                AddItem(-1, LastdID, "Plafond", "");
                AddItem(-1, LastdID, "Revêtement mural", "");
                AddItem(-1, LastdID, "Revêtement de sol", "");
                AddItem(-1, LastdID, "Electricité", "");
                AddItem(-1, LastdID, "Radiateur", "");
                AddItem(-1, LastdID, "Rangement", "");
                AddItem(-1, LastdID, "Sèche-serviettes", "");
                AddItem(-1, LastdID, "Lavabo", "");
                AddItem(-1, LastdID, "Baignoire", "");
                AddItem(-1, LastdID, "Douche", "");
                AddItem(-1, LastdID, "Bac à douche", "");
                AddItem(-1, LastdID, "Flexible de douche", "");
                AddItem(-1, LastdID, "Robinetterie", "");
                AddItem(-1, LastdID, "Meuble sous vasque", "");
                AddItem(-1, LastdID, "Autres", "");

                LastdID = AddLocation(-1, "Toilettes", "");

                AddItem(-1, LastdID, "Porte", "");
                AddItem(-1, LastdID, "Fenêtre", "");
                AddItem(-1, LastdID, "Murs", "");
                AddItem(-1, LastdID, "Plafond", "");
                AddItem(-1, LastdID, "Revêtement mural", "");
                AddItem(-1, LastdID, "Revêtement de sol", "");
                AddItem(-1, LastdID, "Electricité", "");
                AddItem(-1, LastdID, "Radiateur", "");
                AddItem(-1, LastdID, "Cuvette", "");
                AddItem(-1, LastdID, "Abattant", "");
                AddItem(-1, LastdID, "Chasse d'eau", "");
                AddItem(-1, LastdID, "Lave-mains", "");
                AddItem(-1, LastdID, "Autres", "");

                LastdID = AddLocation(-1, "Chambre", "");

                AddItem(-1, LastdID, "Porte", "");
                AddItem(-1, LastdID, "Fenêtre", "");
                AddItem(-1, LastdID, "Volet", "");
                AddItem(-1, LastdID, "Murs", "");
                AddItem(-1, LastdID, "Plafond", "");
                AddItem(-1, LastdID, "Revêtement mural", "");
                AddItem(-1, LastdID, "Revêtement de sol", "");
                AddItem(-1, LastdID, "Electricité", "");
                AddItem(-1, LastdID, "Radiateur", "");
                AddItem(-1, LastdID, "Rangement", "");
                AddItem(-1, LastdID, "Autres", "");
            }

            public class Key
            {
                /// <summary>
                /// AId is the key record to edit and AId_Property is its owning property. AId takes
                /// the form's Id_PropertyKey only when the form closes with OK.
                /// </summary>
                public static bool EditDlg(ref int AId, int AId_Property)
                {
                    bool result = false;
                    EnterPropertyDescKey FormEnter = new EnterPropertyDescKey();

                    FormEnter.Id_PropertyKey = AId;
                    FormEnter.Id_Property = AId_Property;
                    if (FormEnter.ShowDialog() == DialogResult.OK)
                    {
                        result = true;
                        AId = FormEnter.Id_PropertyKey;
                    }
                    FormEnter.Dispose();

                    return result;
                }

                /// <summary>
                /// Removes the single PROPERTYDESCKEY row; no other table is touched.
                /// </summary>
                public static void Delete(int AId)
                {
                    DataBaseLib.DB.Command.DeleteRecord("PROPERTYDESCKEY", AId);
                }
            }

            public class Meter
            {
                /// <summary>
                /// Follows the same pattern as Key.EditDlg; AId takes the form's Id_PropertyMeter
                /// only when the form closes with OK.
                /// </summary>
                public static bool EditDlg(ref int AId, int AId_Property)
                {
                    bool result = false;
                    EnterPropertyDescMeter FormEnter = new EnterPropertyDescMeter();

                    FormEnter.Id_PropertyMeter = AId;
                    FormEnter.Id_Property = AId_Property;
                    if (FormEnter.ShowDialog() == DialogResult.OK)
                    {
                        result = true;
                        AId = FormEnter.Id_PropertyMeter;
                    }
                    FormEnter.Dispose();

                    return result;
                }

                /// <summary>
                /// Removes the single PROPERTYDESCMETER row only.
                /// </summary>
                public static void Delete(int AId)
                {
                    DataBaseLib.DB.Command.DeleteRecord("PROPERTYDESCMETER", AId);
                }

                /// <summary>
                /// Meter types are listed per file rather than per property: GetList filters
                /// PROPERTYDESCMETERTYPE by AppData.Id_File.
                /// </summary>
                public class Type
                {
                    /// <summary>
                    /// Unlike the Key and Meter dialogs, this one takes no ref parameter, so the
                    /// caller learns only whether the form closed with OK, not the id it worked on.
                    /// </summary>
                    public static bool EditDlg(int AId)
                    {
                        bool result = false;
                        EnterMeterType FormEnter = new EnterMeterType();

                        FormEnter.Id_MeterType = AId;
                        if (FormEnter.ShowDialog() == DialogResult.OK) result = true;
                        FormEnter.Dispose();

                        return result;
                    }

                    /// <summary>
                    /// Only the type row is removed; PROPERTYDESCMETER rows are neither checked nor
                    /// changed here.
                    /// </summary>
                    public static void Delete(int AId)
                    {
                        DataBaseLib.DB.Command.DeleteRecord("PROPERTYDESCMETERTYPE", AId);
                    }

                    /// <summary>
                    /// Title and unit are trimmed and the unit goes in parentheses: ("Eau ", "m3")
                    /// gives "Eau (m3)", while a blank unit gives the title alone.
                    /// </summary>
                    public static string GetFormatString(string ATitle, string AUnit)
                    {
                        string Result = ATitle.Trim();
                        if (AUnit.Trim() != string.Empty) Result += " (" + AUnit.Trim() + ")";
                        return Result.Trim();
                    }

                    /// <summary>
                    /// The open query must select Title and Unit on its current row.
                    /// </summary>
                    public static string GetQueryFormatString(DataBaseLib.DB.QueryDataSet AQuery)
                    {
                        string Result = Property.Description.Meter.Type.GetFormatString(AQuery.GetField("Title").ToString(), AQuery.GetField("Unit").ToString());
                        return Result;
                    }

                    /// <summary>
                    /// Returns the formatted type of row AId, or an empty string when no such row
                    /// exists.
                    /// </summary>
                    public static string GetBDFormatString(int AId)
                    {
                        string Result = "";
                        DataBaseLib.DB.QueryDataSet Q = new DataBaseLib.DB.QueryDataSet();

                        Q.Sql.Lines.Add("SELECT [PROPERTYDESCMETERTYPE].[Id], [PROPERTYDESCMETERTYPE].[Id_File], ");
                        Q.Sql.Lines.Add("[PROPERTYDESCMETERTYPE].[Title], [PROPERTYDESCMETERTYPE].[Unit]");
                        Q.Sql.Lines.Add("FROM [PROPERTYDESCMETERTYPE]");
                        Q.Sql.Lines.Add("WHERE [PROPERTYDESCMETERTYPE].[Id]=" + AId.ToString());

                        Q.Open();
                        if (!Q.IsEmpty())
                        {
                            Result = Property.Description.Meter.Type.GetQueryFormatString(Q);
                        }
                        Q.Close();
                        Q.Dispose();

                        return Result;
                    }

                    /// <summary>
                    /// Returns the Unit column, or an empty string for null or DBNull.
                    /// </summary>
                    public static string GetUnit(int AId)
                    {
                        string Result = "";
                        object FieldValue = DataBaseLib.DB.Direct.GetField("PROPERTYDESCMETERTYPE", "Unit", AId);

                        if ((FieldValue != System.DBNull.Value) && (FieldValue != null))
                            Result = FieldValue.ToString();

                        return Result;
                    }

                    /// <summary>
                    /// Returns the DigitCount column, or 0 for null or DBNull.
                    /// </summary>
                    public static int GetDigitCount(int AId)
                    {
                        int Result = 0;
                        object FieldValue = DataBaseLib.DB.Direct.GetField("PROPERTYDESCMETERTYPE", "DigitCount", AId);

                        if ((FieldValue != System.DBNull.Value) && (FieldValue != null))
                            Result = Convert.ToInt32(FieldValue);

                        return Result;
                    }

                    public class List
                    {
                        /// <summary>
                        /// Id/Text pair stored in the ComboBox; its ToString override supplies the
                        /// text the box displays.
                        /// </summary>
                        public struct Struc
                        {
                            public int Id;
                            public string Text;

                            public Struc(int AId, string AText)
                            {
                                Id = AId;
                                Text = AText;
                            }

                            public override string ToString()
                            {
                                return this.Text;
                            }
                        }

                        /// <summary>
                        /// Reads the Id of the selected pair, or -1 when nothing is selected. The
                        /// cast assumes the box was filled by this class's GetList, because any
                        /// other item type throws InvalidCastException.
                        /// </summary>
                        public static int GetId(ComboBox AComboBox)
                        {
                            int Result = -1;

                            if ((AComboBox.SelectedItem != null) && (AComboBox.Items.Count > 0))
                            {
                                Result = ((Struc)AComboBox.SelectedItem).Id;
                            }

                            return Result;
                        }

                        /// <summary>
                        /// Replaces the box's DataSource with a list of the open file's meter types
                        /// sorted by title. The list begins with a (-1, empty text) entry, so
                        /// choosing the blank line reads back as -1 through GetId.
                        /// </summary>
                        public static void GetList(ComboBox AComboBox)
                        {
                            List<Struc> Items = new List<Struc>();
                            DataBaseLib.DB.QueryDataSet Q = new DataBaseLib.DB.QueryDataSet();

                            Q.Sql.Lines.Add("SELECT [PROPERTYDESCMETERTYPE].[Id], [PROPERTYDESCMETERTYPE].[Id_File], ");
                            Q.Sql.Lines.Add("[PROPERTYDESCMETERTYPE].[Title], [PROPERTYDESCMETERTYPE].[Unit]");
                            Q.Sql.Lines.Add("FROM [PROPERTYDESCMETERTYPE]");
                            Q.Sql.Lines.Add("WHERE [PROPERTYDESCMETERTYPE].[Id_File]=" + AppData.Id_File.ToString());
                            Q.Sql.Lines.Add("ORDER BY [PROPERTYDESCMETERTYPE].[Title]");

                            Q.Open();
                            Items.Add(new Struc(-1, ""));
                            if (!Q.IsEmpty())
                            {
                                // The loop is entered only once IsEmpty is false, so the first row
                                // is added before Next advances, and Eof ends the loop after the
                                // last row.
                                do
                                {
                                    Items.Add(new Struc(Convert.ToInt32(Q.GetField("Id")), Property.Description.Meter.Type.GetQueryFormatString(Q)));

                                    Q.Next();
                                } while (!Q.Eof);
                            }

                            // Binding the list as DataSource makes the box show each Struc through
                            // its ToString and hand Struc values back through SelectedItem.
                            AComboBox.DataSource = Items;
                            Q.Close();
                            Q.Dispose();
                        }
                    }
                }
            }
        }

        public class List
        {
            /// <summary>
            /// Same Id/Text pair as Meter.Type.List.Struc but a distinct type, so each box must be
            /// read with the GetId that matches the GetList that filled it.
            /// </summary>
            public struct Struc
            {
                public int Id;
                public string Text;

                public Struc(int AId, string AText)
                {
                    Id = AId;
                    Text = AText;
                }

                public override string ToString()
                {
                    return this.Text;
                }
            }

            /// <summary>
            /// Returns the selected property's Id, or -1 when nothing is selected or the blank
            /// first entry is chosen.
            /// </summary>
            public static int GetId(ComboBox AComboBox)
            {
                int Result = -1;

                if ((AComboBox.SelectedItem != null) && (AComboBox.Items.Count > 0))
                {
                    Result = ((Struc)AComboBox.SelectedItem).Id;
                }

                return Result;
            }

            /// <summary>
            /// Lists every property of the open file ordered by Code and then Title, shown as
            /// "Title (PostCode City)". The code determines the order but is not part of the
            /// displayed text.
            /// </summary>
            public static void GetList(ComboBox AComboBox)
            {
                List<Struc> Items = new List<Struc>();
                DataBaseLib.DB.QueryDataSet Q = new DataBaseLib.DB.QueryDataSet();

                Q.Sql.Lines.Add("SELECT [PROPERTY].[Id], [PROPERTY].[Id_File], ");
                Q.Sql.Lines.Add("[PROPERTY].[Code], [PROPERTY].[Title], [PROPERTY].[Address1], [PROPERTY].[Address2], [PROPERTY].[PostCode], [PROPERTY].[City], [PROPERTY].[Country]");
                Q.Sql.Lines.Add("FROM [PROPERTY]");
                Q.Sql.Lines.Add("WHERE [PROPERTY].[Id_File]=" + AppData.Id_File.ToString());
                Q.Sql.Lines.Add("ORDER BY [PROPERTY].[Code], [PROPERTY].[Title]");

                Q.Open();
                // The leading (-1, "") entry lets the box show no property while GetId still
                // returns -1.
                Items.Add(new Struc(-1, ""));
                if (!Q.IsEmpty())
                {
                    do
                    {
                        Items.Add(new Struc(Convert.ToInt32(Q.GetField("Id")), Property.GetQueryFormatString(Q)));

                        Q.Next();
                    } while (!Q.Eof);
                }

                // The query is closed only after the list is bound; the list holds plain copies of
                // Id and Text, not the query rows.
                AComboBox.DataSource = Items;
                Q.Close();
                Q.Dispose();
            }
        }
    }
}
