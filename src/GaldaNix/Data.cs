/*
 * Whole-database maintenance and a summary string. DeleteAll empties the data tables and resets
 * the code counters so numbering restarts; IsDemoDataBase recognises demo data by the owner row
 * with id -2; SetGString combines that check, record counts and that owner's fields into
 * AppLib.SoftwareDesc.GString.
 */
namespace GaldaNix
{
    public class Data
    {
        
        /// <summary>
        /// Twelve tables are emptied outright; the two location tables are only trimmed by the
        /// conditions below. Always returns true.
        /// </summary>
        public static bool DeleteAll()
        {
            DataBaseLib.DB.Command.DeleteDataInTableList(new string[] { "CONTRACT", "DOCUMENTFILE", "DOCUMENTIMG", "INVENTORY", "INVENTORYDETAIL", "INVENTORYKEY", "INVENTORYMETER", "OWNER", "PROPERTY", "PROPERTYDESCKEY", "PROPERTYDESCMETER", "TENANT" });
            // The default model's location rows (property id -1) remain; the properties' rows go.
            DataBaseLib.DB.Command.Delete("PROPERTYDESCLOCATION", "Id_Property<>-1");
            // Item rows whose Id_PropertyLocation is 6 or less are kept.
            DataBaseLib.DB.Command.Delete("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation>6");
            // Resetting the four counters after the deletes makes the next tenant, property,
            // inventory and contract codes start over.
            DataBaseLib.CodeCounter.ResetInDataBase(TelreRio.Tenant.ToString());
            DataBaseLib.CodeCounter.ResetInDataBase(TelreRio.Property.ToString());
            DataBaseLib.CodeCounter.ResetInDataBase(TelreRio.Inventory.ToString());
            DataBaseLib.CodeCounter.ResetInDataBase(Contract.ToString());
            return true;
        }

        public static bool IsDemoDataBase()
        {
            bool Result = false;
            // The empty-table test comes first, so the two reads of owner -2 run only when OWNER
            // has rows; both names must equal their fixed strings exactly, case included.
            if (DataBaseLib.DB.Tools.IsTableEmpty("OWNER") || DataBaseLib.DB.Direct.GetField("OWNER", "Name", -2).ToString() != "PROPRIETAIRE" || DataBaseLib.DB.Direct.GetField("OWNER", "ForeName", -2).ToString() != "BAILLEUR")
                Result = false;
            else
                Result = true;
            return Result;
        }

        public static void SetGString()
        {
            // Cleared first so repeated calls rebuild rather than append. Pairs end with "%%",
            // e.g. "DEMODB=False%%Count_INVENTORY=3%%"; bool.ToString gives True or False.
            AppLib.SoftwareDesc.GString = "";
            AppLib.SoftwareDesc.GString += "DEMODB=" + IsDemoDataBase().ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_INVENTORY=" + DataBaseLib.DB.Command.RecordCount("INVENTORY").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_CONTRACT=" + DataBaseLib.DB.Command.RecordCount("CONTRACT").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_OWNER=" + DataBaseLib.DB.Command.RecordCount("OWNER").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_TENANT=" + DataBaseLib.DB.Command.RecordCount("TENANT").ToString() + "%%";
            if (!DataBaseLib.DB.Tools.IsTableEmpty("OWNER"))
            {
                // A non-empty Email1 puts "*" right before "CompanyName=", and the final Email1
                // pair has no trailing "%%".
                if (DataBaseLib.DB.Direct.GetField("OWNER", "Email1", -2).ToString() != "")
                    AppLib.SoftwareDesc.GString += "*";
                AppLib.SoftwareDesc.GString += "CompanyName=" + DataBaseLib.DB.Direct.GetField("OWNER", "CompanyName", -2).ToString() + "%%";
                AppLib.SoftwareDesc.GString += "Name=" + DataBaseLib.DB.Direct.GetField("OWNER", "Name", -2).ToString() + "%%";
                AppLib.SoftwareDesc.GString += "ForeName=" + DataBaseLib.DB.Direct.GetField("OWNER", "ForeName", -2).ToString() + "%%";
                AppLib.SoftwareDesc.GString += "PostCode=" + DataBaseLib.DB.Direct.GetField("OWNER", "PostCode", -2).ToString() + "%%";
                AppLib.SoftwareDesc.GString += "Email1=" + DataBaseLib.DB.Direct.GetField("OWNER", "Email1", -2).ToString();
            }
        }

    }
}
