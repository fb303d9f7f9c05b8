/*
 * Provides static helpers for inspection records (entry and exit) and leases: modal dialog
 * launchers, single-column reads and writes through DataBaseLib.DB.Direct, guarded deletions that
 * cascade to dependent tables, and merging of lease data into an RTF contract template. Most
 * getters read one column of one row by id and substitute a default (-1, MinValue, Now, 0, false)
 * when the value is null or DBNull. Inventory rows point through Id_Ref at a LEASE or a CONTRACT
 * row, with the table chosen by App.Type, while Lease always works on LEASE. Deletions and lock
 * changes first check closed contracts, locks and the existence of an exit inspection, and report
 * a refusal with a warning message box. The nested List class fills a ComboBox with the current
 * file's leases and reads back the selected id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using CommonLib;
using DataBaseLib;
using System.Windows.Forms;
using static DataBaseLib.DB;

namespace TelreRio
{
    // Classe Inventory
    public class Inventory
    {
        /// <summary>
        /// Returns the fixed class name; Tag() passes it to TelreRio.Tag.Get to get this class's
        /// integer tag.
        /// </summary>
        public static string ToString() { return "Inventory"; }
        public static int Tag() { return TelreRio.Tag.Get(Inventory.ToString()); }

        // listDlg
        public static void ListDlg()
        {
            // Shows the inventory list modally; ShowDialog blocks until the window closes. A form
            // shown with ShowDialog is not disposed when it closes, so it is disposed explicitly
            // afterwards, as in every dialog helper here.
            EnterInventoryList Ent = new EnterInventoryList();
            Ent.ShowDialog();
            Ent.Dispose();
        }

        // CreateDlg
        public static bool EditDlg(ref int AId_Inventory)
        {
            // Edit or create with no linked contract, no previous inspection and type None; -1
            // means "not set" in all three overloads.
            return EditDlg(ref AId_Inventory, -1, -1, Type.Item.None);
        }

        public static bool EditDlg(ref int AId_Inventory, int AId_Ref, Type.Item AInventoryType)
        {
            // Same as the full overload, with no previous inspection (-1).
            return EditDlg(ref AId_Inventory, -1, AId_Ref, AInventoryType);
        }

        public static bool EditDlg(ref int AId_Inventory, int AId_LastInventory, int AId_Ref, Type.Item AInventoryType)
        {
            // The inputs are handed to the EnterInventory form before it is shown. AId_Inventory
            // is overwritten only when the dialog returns OK, so on cancel the caller keeps its
            // original id (for example -1 stays -1) and the method returns false.
            bool DLGCreateInventory = false;
            EnterInventory Dlg = new EnterInventory();
            Dlg.Id_Ref = AId_Ref;
            Dlg.InventoryType = AInventoryType;
            Dlg.Id_Inventory = AId_Inventory;
            Dlg.Id_LastInventory = AId_LastInventory;
            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                DLGCreateInventory = true;
                AId_Inventory = Dlg.Id_Inventory;
            }
            Dlg.Dispose();
            return DLGCreateInventory;
        }

        // Delete Record
        public static void Delete(int AId)
        {
            // RefId is read first because the closed-contract and exit-inspection checks below
            // work on the linked contract, not on the inspection.
            int RefId = Inventory.GetRefId(AId);
            if (!IsLocked(AId))
            {
                if (!Inventory.IsContractClosed(RefId))
                {
                    // An entry inspection that already has an exit falls through to the "exit
                    // exists" warning; any other inspection is removed.
                    if (Inventory.GetType(AId) != Type.Item.Entry || Inventory.GetInventoryId(RefId, Type.Item.Exit) == -1)
                    {
                        // Removes the inspection row, then every detail, key and meter row whose
                        // Id_Inventory matches; the three child deletes use a WHERE clause instead
                        // of a record id.
                        DataBaseLib.DB.Command.DeleteRecord("INVENTORY", AId);
                        DataBaseLib.DB.Command.Delete("INVENTORYDETAIL", "Id_Inventory=" + AId);
                        DataBaseLib.DB.Command.Delete("INVENTORYKEY", "Id_Inventory=" + AId);
                        DataBaseLib.DB.Command.Delete("INVENTORYMETER", "Id_Inventory=" + AId);
                    }
                    else
                        MessageBox.Show("Suppression Impossible.\r\n\r\nUn Etat des lieux de sortie existe.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    MessageBox.Show("Suppression Impossible.\r\n\r\nLe contrat est clôturé.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                MessageBox.Show("Suppression Impossible.\r\n\r\nCet état des lieux est verrouillé.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DateTime GetDate(int AId)
        {
            // DateTime.MinValue is returned when the column is null or DBNull, so callers can
            // compare with MinValue to detect "no date".
            DateTime dt = DateTime.MinValue;
            object obj = DataBaseLib.DB.Direct.GetField("INVENTORY", "InventoryDate", AId);
            if (obj != DBNull.Value && obj != null)
                dt = Convert.ToDateTime(obj);
            return dt;
        }
        
        public static DateTime GetModDate(int AId)
        {
            DateTime dt = DateTime.MinValue;
            // Same null handling as GetDate, applied to the modification stamp that ChangeLock
            // writes.
            object obj = DataBaseLib.DB.Direct.GetField("INVENTORY", "Mod_Date", AId);
            if (obj != DBNull.Value && obj != null)
                dt = Convert.ToDateTime(obj);
            return dt;
        }

        public static bool IsLocked(int AId)
        {
            // A missing or null lock flag counts as unlocked.
            bool Locked = false;
            object obj = DataBaseLib.DB.Direct.GetField("INVENTORY", "InventoryLocked", AId);
            if (obj != DBNull.Value && obj != null)
                Locked = Convert.ToBoolean(obj);
            return Locked;
        }

        public static int GetRefId(int AId)
        {
            // -1 means no linked contract, the same sentinel the other id getters here use.
            int Id = -1;
            object obj = DataBaseLib.DB.Direct.GetField("INVENTORY", "Id_Ref", AId);
            if (obj != DBNull.Value && obj != null)
                Id = Convert.ToInt32(obj);
            return Id;
        }

        public static int GetPropertyId(int AId)
        {
            int Id = -1;
            int RefId = GetRefId(AId);
            // Two-step lookup: inspection → Id_Ref → Id_Property of that row, read from LEASE when
            // App.Type is Manager and from CONTRACT otherwise.
            object obj = DataBaseLib.DB.Direct.GetField(App.Type == App.Types.Manager ? "LEASE" : "CONTRACT", "Id_Property", RefId);
            if (obj != DBNull.Value && obj != null)
                Id = Convert.ToInt32(obj);
            return Id;
        }

        public static int GetOwnerId(int AId)
        {
            // Chains inspection → contract → property → owner; a -1 property id is passed on
            // unchanged to Property.GetOwnerId.
            return Property.GetOwnerId(GetPropertyId(AId));
        }

        public static int GetTenantId(int AId)
        {
            int Id = -1;
            int RefId = GetRefId(AId);
            // Same two-step lookup as GetPropertyId, returning the contract's tenant.
            object obj = DataBaseLib.DB.Direct.GetField(App.Type == App.Types.Manager ? "LEASE" : "CONTRACT", "Id_Tenant", RefId);
            if (obj != DBNull.Value && obj != null)
                Id = Convert.ToInt32(obj);
            return Id;
        }

        public static bool IsContractClosed(int AId_Ref)
        {
            bool Closed = false;
            // AId_Ref is a contract id, not an inspection id; a null Closed column is read as
            // open.
            object obj = DataBaseLib.DB.Direct.GetField(App.Type == App.Types.Manager ? "LEASE" : "CONTRACT", "Closed", AId_Ref);
            if (obj != DBNull.Value && obj != null)
                Closed = Convert.ToBoolean(obj);
            return Closed;
        }

        public static int GetInventoryId(int AId_Ref, Type.Item AInventoryType)
        {
            int InventoryId = -1;
            // Matches on contract and type, with the enum stored as its integer (Entry 1, Exit 2);
            // -1 when nothing matches. GetInventoryId(12, Exit) is the "does contract 12 already
            // have an exit inspection" test used by Delete and ChangeLock.
            object obj = DataBaseLib.DB.Command.ExeScalar("[INVENTORY].[Id]", "[INVENTORY]", "[INVENTORY].[Id_Ref]=" + AId_Ref + " AND [INVENTORY].[InventoryType]=" + Convert.ToInt32(AInventoryType), "");
            if (obj != DBNull.Value && obj != null)
                InventoryId = Convert.ToInt32(obj);
            return InventoryId;
        }

        public static int GetLastInventoryId(int AId_Contract, int AId_Property, Type.Item AInventoryType)
        {
            int InventoryId = -1;
            // Returns the highest inspection Id of the given type on any contract for the same
            // property. For Entry, Id_Ref must equal AId_Contract; for other types, only contracts
            // with a smaller Id count. Example: property 7, contract 12, Exit → MAX Id of exit
            // inspections on property 7 whose Id_Ref < 12, or -1 if there are none.
            object obj = DataBaseLib.DB.Command.ExeScalar("MAX([INVENTORY].[Id])", "[INVENTORY] " + "LEFT JOIN " + (App.Type == App.Types.Manager ? "LEASE ON [INVENTORY].[Id_Ref] = [LEASE].[Id]" : "CONTRACT ON [INVENTORY].[Id_Ref] = [CONTRACT].[Id]"), "[" + (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT") + "].[Id_Property]=" + AId_Property + " AND [INVENTORY].[InventoryType]=" + Convert.ToInt32(AInventoryType) + " AND [INVENTORY].[Id_Ref]" + (AInventoryType == Type.Item.Entry ? "=" : "<") + AId_Contract, "");
            if (obj != DBNull.Value && obj != null)
                InventoryId = Convert.ToInt32(obj);
            return InventoryId;
        }

        public static Type.Item GetType(int AId)
        {
            // No null check here: a null field becomes 0 (Item.None) through Convert.ToInt32,
            // while a DBNull value throws InvalidCastException.
            return (Type.Item)Convert.ToInt32(DataBaseLib.DB.Direct.GetField("INVENTORY", "InventoryType", AId));
        }

        public static string GetTypeToString(int AId)
        {
            // Returns French phrase fragments meant to follow a noun ("d'entrée", "de sortie");
            // None and unlisted values give an empty string.
            string s = "";
            switch (GetType(AId))
            {
                case Type.Item.None: s = ""; break;
                case Inventory.Type.Item.Entry: s = "d'entrée"; break;
                case Inventory.Type.Item.Exit: s = "de sortie"; break;
            }
            return s;
        }

        public static bool ChangeLock(int AId, bool AShowMsg)
        {
            bool R = false;
            if (AppLib.AppData.bart && CommonLib.Numeric.Random.Win1on3()) { Msg.Error.SQLiteConnection(); }
            else
            {
                // The change inverts the current flag: a locked inspection becomes unlocked and
                // vice versa.
                bool Locked = IsLocked(AId);
                // The change is refused only when unlocking an entry inspection whose contract
                // already has an exit inspection. Locking is always allowed, and an exit
                // inspection can always be unlocked. Example: a locked Entry with an exit gets the
                // warning; an unlocked Entry with an exit gets the confirmation.
                if (!(Locked && GetType(AId) == Type.Item.Entry) || GetInventoryId(GetRefId(AId), Type.Item.Exit) == -1)
                {
                    // The question depends on the state: locking warns that no further edits will
                    // be possible, unlocking just asks for confirmation.
                    string s = "Confirmez-vous la validation de cet état des lieux ?" +
                                "\r\n\r\nAprès validation vous ne pourrez plus effectuer de modifications.";
                    if (Locked) s = "Confirmez-vous le déverrouiller de cet état des lieux ?";
                    if (MessageBox.Show(s, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Writes the inverted flag and stamps both InventoryLockDate and Mod_Date
                        // with the current time, on unlock as well as on lock.
                        DataBaseLib.DB.Direct.SetField("INVENTORY", "InventoryLocked", AId, !Locked);
                        DataBaseLib.DB.Direct.SetField("INVENTORY", "InventoryLockDate", AId, DateTime.Now);
                        DataBaseLib.DB.Direct.SetField("INVENTORY", "Mod_Date", AId, DateTime.Now);
                        R = true;
                    }
                }
                else MessageBox.Show("Déverrouillage de cet état des lieux d'entrée impossible.\r\n\r\nUn Etat des lieux de sortie existe.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // True only when the user answered Yes and the fields were written.
            return R;
        }

        // Class Inventory - Type
        public class Type
        {
            /// <summary>
            /// Stored in INVENTORY.InventoryType as its integer value: None 0, Entry 1, Exit 2.
            /// </summary>
            public enum Item { None, Entry, Exit }

            /// <summary>
            /// Capitalised display labels; None and unlisted values give an empty string.
            /// </summary>
            public static string ToString(Type.Item AType)
            {
                string t = string.Empty;
                switch (AType)
                {
                    case Inventory.Type.Item.None: t = ""; break;
                    case Inventory.Type.Item.Entry: t = "Entrée"; break;
                    case Inventory.Type.Item.Exit: t = "Sortie"; break;
                }
                return t;
            }
        }
    }

    // Classe Lease
    public class Lease
    {
        /// <summary>
        /// The class name is used by Tag() and as the prefix of the lease image file removed in
        /// Delete, for example Lease42.jpg for id 42.
        /// </summary>
        public static string ToString() { return "Lease"; }
        /// <summary>
        /// This tag, together with the lease id, selects the GED images and documents removed in
        /// Delete.
        /// </summary>
        public static int Tag() { return TelreRio.Tag.Get(Lease.ToString()); }

        // listDlg
        public static void ListDlg(Components.LeaseListState ALeaseListState)
        {
            EnterLeaseList Ent = new EnterLeaseList();
            // The list component's state is set before ShowDialog so the list opens in that state.
            Ent.List_Lease.State = ALeaseListState;
            Ent.ShowDialog();
            Ent.Dispose();
        }

        // CreateDlg (Edit => EnterLease)
        public static bool EditDlg(ref int AId)
        {
            bool R = false;
            // Same in/out contract as Inventory.EditDlg: AId is replaced by the form's Id_Lease
            // only on OK.
            EnterLease Dlg = new EnterLease();
            Dlg.Id_Lease = AId;
            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                R = true;
                AId = Dlg.Id_Lease;
            }
            Dlg.Dispose();
            return R;
        }

        // WizardDlg
        public static bool WizardDlg(ref int AId)
        {
            bool R = false;
            // Wizard variant of EditDlg with the same in/out contract on AId.
            NewLeaseWizard Dlg = new NewLeaseWizard();
            Dlg.Id_Lease = AId;
            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                R = true;
                AId = Dlg.Id_Lease;
            }
            Dlg.Dispose();
            return R;
        }

        // Delete
        public static void Delete(int AId)
        {
            // Three guards run in order: the lease must be open, must have no rent calls counted
            // by Rent.Call.Count, and must have no entry inspection. The first guard that fails
            // shows its own warning, and nothing is deleted.
            if (!IsClosed(AId))
            {
                if (Rent.Call.Count(AId) == 0)
                {
                    if (Inventory.GetInventoryId(AId, Inventory.Type.Item.Entry) == -1)
                    {
                        // The dependent data is removed after the lease row, and each child delete
                        // filters on the lease id.
                        DataBaseLib.DB.Command.DeleteRecord("LEASE", AId);
                        // Sup des Images
                        Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + Lease.ToString() + AId + ".jpg");
                        // Sup des Images GED
                        MiscCtrl.Ged_Images.Delete(AId, Lease.Tag());
                        // Sup des Documents GED
                        MiscCtrl.Ged_Files.Delete(AId, Lease.Tag());
                        // Sup des garants
                        DataBaseLib.DB.Command.Delete("L_GUARANTEE", "Id_Ref=" + AId);
                        // Sup des révisions de loyer
                        DataBaseLib.DB.Command.Delete("RENTREVALUATION", "Id_Lease=" + AId);
                        // Sup état des lieux
                        int i = Inventory.GetInventoryId(AId, Inventory.Type.Item.Entry);
                        if (i != -1) Inventory.Delete(i);
                        int j = Inventory.GetInventoryId(AId, Inventory.Type.Item.Exit);
                        if (j != -1) Inventory.Delete(j);
                    }
                    else
                        MessageBox.Show("Suppression Impossible.\r\n\r\nCe contrat contient des états des lieux.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    MessageBox.Show("Suppression Impossible.\r\n\r\nDes loyers ont été appelés pour ce contrat.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                MessageBox.Show("Suppression Impossible.\r\n\r\nCe contrat est clôturé.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static string GetFormatString(string ACode, int ATenantId, int APropertyId, int AOwnerId)
        {
            // Joins code, tenant, property and owner labels with " - ". Trim removes only the
            // outer spaces, so empty parts still leave their separators.
            string s = ACode + " - " + Tenant.GetBDFormatString(ATenantId) + " - " + Property.GetBDFormatString(APropertyId) + " - " + Owner.GetBDFormatString(AOwnerId);
            return s.Trim();
        }

        public static string GetBDFormatString(int AId)
        {
            string s = "";
            // An id of -1 gives an empty string; otherwise the owner is found through the lease's
            // property, as GetOwnerId does.
            if (AId != -1)
                s = Lease.GetFormatString(DataBaseLib.DB.Direct.GetField("LEASE", "Code", AId).ToString(),
                    Convert.ToInt32(DataBaseLib.DB.Direct.GetField("LEASE", "Id_Tenant", AId)),
                    Convert.ToInt32(DataBaseLib.DB.Direct.GetField("LEASE", "Id_Property", AId)),
                    Property.GetOwnerId(Convert.ToInt32(DataBaseLib.DB.Direct.GetField("LEASE", "Id_Property", AId))));
            return s;
        }

        public static int GetTenantId(int AId)
        {
            // -1 when the lease has no tenant value.
            int Id = -1;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "Id_Tenant", AId);
            if (obj != DBNull.Value && obj != null)
                Id = Convert.ToInt32(obj);
            return Id;
        }

        public static int GetPropertyId(int AId)
        {
            int Id = -1;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "Id_Property", AId);
            if (obj != DBNull.Value && obj != null)
                Id = Convert.ToInt32(obj);
            return Id;
        }

        public static int GetOwnerId(int AId)
        {
            // The owner comes from the property, not from the lease row.
            return Property.GetOwnerId(GetPropertyId(AId));
        }

        public static string GetCode(int AId)
        {
            string s = "";
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "Code", AId);
            if (obj != DBNull.Value && obj != null)
                s = obj.ToString();
            return s;
        }

        public static DateTime GetDate(int AId)
        {
            // Unlike the Inventory date getters, a missing lease date falls back to the current
            // time, so callers always get a usable date.
            DateTime dt = DateTime.Now;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "Contract_Date", AId);
            if (obj != DBNull.Value && obj != null)
                dt = Convert.ToDateTime(obj);
            return dt;
        }

        public static DateTime GetEcheance(int AId)
        {
            DateTime dt = DateTime.Now;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "End_Date", AId);
            if (obj != DBNull.Value && obj != null)
                dt = Convert.ToDateTime(obj);
            return dt;
        }

        public static int GetDurationYear(int AId)
        {
            // A missing duration counts as one year.
            int i = 1;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "LeaseDurationYear", AId);
            if (obj != DBNull.Value && obj != null)
                i = Convert.ToInt32(obj);
            return i;
        }

        public static string GetDurationYearStr(int AId)
        {
            int i = GetDurationYear(AId);
            // French plural: 1 → "1 an", 3 → "3 ans"; 0 also stays singular ("0 an").
            return i + " an" + (i > 1 ? "s" : "");
        }

        public static bool IsClosed(int AId)
        {
            bool Closed = false;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "Closed", AId);
            if (obj != DBNull.Value && obj != null)
                Closed = Convert.ToBoolean(obj);
            return Closed;
        }

        public static DateTime GetCloseDate(int AId)
        {
            // A missing close date defaults to now.
            DateTime CloseDate = DateTime.Now;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "CloseDate", AId);
            if (obj != DBNull.Value && obj != null)
                CloseDate = Convert.ToDateTime(obj);
            return CloseDate;
        }

        public static bool Close(int AId)
        {
            // Always returns true. Marks the lease closed and records the current time as
            // CloseDate, without the checks Delete performs.
            bool R = true;
            DataBaseLib.DB.Direct.SetField("LEASE", "Closed", AId, true);
            DataBaseLib.DB.Direct.SetField("LEASE", "CloseDate", AId, DateTime.Now);
            return R;
        }

        public static decimal GetDepositAmount(int AId)
        {
            // 0 when unset; MergeModelData renders this amount both as currency and in French
            // words.
            decimal Amount = 0;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "DepositOfGuaranteeAmount", AId);
            if (obj != DBNull.Value && obj != null)
                Amount = Convert.ToDecimal(obj);
            return Amount;
        }
        public static int GetDepositMonth(int AId)
        {
            int Month = 0;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "DepositOfGuaranteeMonth", AId);
            if (obj != DBNull.Value && obj != null)
                Month = Convert.ToInt32(obj);
            return Month;
        }

        public static bool RendRevaluationEnabled(int AId)
        {
            // A null Revaluation flag means revaluation is disabled.
            bool Enabled = false;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "Revaluation", AId);
            if (obj != DBNull.Value && obj != null)
                Enabled = Convert.ToBoolean(obj);
            return Enabled;
        }

        public static DateTime GetRevaluationDate(int AId)
        {
            DateTime Date = DateTime.Now;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationDate", AId);
            if (obj != DBNull.Value && obj != null)
                Date = Convert.ToDateTime(obj);
            return Date;
        }

        public static int GetRevaluationQuarter(int AId)
        {
            // Defaults to the current quarter, and GetRevaluationYear defaults to the current
            // year, so a lease without revaluation settings resolves to today's quarter.
            int Quarter = CommonLib.DatesTimes.GetQuarter(DateTime.Now);
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationQuarter", AId);
            if (obj != DBNull.Value && obj != null)
                Quarter = Convert.ToInt32(obj);
            return Quarter;
        }

        public static int GetRevaluationYear(int AId)
        {
            int Year = DateTime.Now.Year;
            object obj = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationYear", AId);
            if (obj != DBNull.Value && obj != null)
                Year = Convert.ToInt32(obj);
            return Year;
        }

        public static string GetRevaluationQuarterString(int AId)
        {
            // Quarter label from Index.GetQuarterString, followed by a space and the year.
            return Index.GetQuarterString(GetRevaluationQuarter(AId)) + " " + GetRevaluationYear(AId);
        }

        public static decimal GetRevaluationIndex(int AId)
        {
            // Looks up the IRL index value for the stored quarter and year, or the current ones
            // when they are unset.
            return Index.GetValue(GetRevaluationQuarter(AId), GetRevaluationYear(AId), Index.Type.Item.IRL);
        }

        // Class Contract
        public class Contract
        {
            // CreateDlg (Edit => EnterContractModel)
            public static bool EditModelDlg(ref string ARtfData, bool AIsModel)
            {
                bool R = false;
                // The RTF text is both input and output: it is replaced by the form's RtfString
                // only on OK, and IsModel is passed to the form unchanged.
                EnterContractModel Dlg = new EnterContractModel();
                Dlg.RtfString = ARtfData;
                Dlg.IsModel = AIsModel;
                if (Dlg.ShowDialog() == DialogResult.OK)
                {
                    ARtfData = Dlg.RtfString;
                    R = true;
                }
                Dlg.Dispose();
                return R;
            }

            // Dlg ContractData
            public static void ContractDataDlg(ref DateTime ADate, ref string ACity, ref int ACopy)
            {
                // Prefills date, city and copy count; all three ref values are written back only
                // on OK, otherwise the caller's values stay.
                EnterContractData Ent = new EnterContractData();
                Ent.DateTime_Contract.Value = ADate;
                Ent.Cb_Contract_City.Text = ACity;
                Ent.Ed_Contract_Copy.Value = ACopy;

                if (Ent.ShowDialog() == DialogResult.OK)
                {
                    ADate = Ent.DateTime_Contract.Value;
                    ACity = Ent.Cb_Contract_City.Text;
                    // The copy-count control's value is converted back to int for the caller.
                    ACopy = Convert.ToInt32(Ent.Ed_Contract_Copy.Value);
                }
                Ent.Dispose();
            }

            public static string GetModelString()
            {
                string s = "";
                // The model saved for the current file (AppData.Id_File) takes precedence; an
                // empty result falls back to the RTF file stored with the software.
                s = BDObject.GetStringValue(AppLib.AppData.Id_File, "Contract", "Type", "");
                if (s == string.Empty)
                {
                    s = ContractModelFromFile();
                }
                return s;
            }
            public static string ContractModelFromFile()
            {
                string s = "";
                // The Ressources\ folder is skipped in a development session; an empty string is
                // returned when the file does not exist.
                string f = AppLib.Path.Software() + (AppLib.Misc.IsDevSession() ? "" : "Ressources\\") + @"Rtf\ContractModel.rtf";
                if (File.Exists(f))
                {
                    s = Strings.LoadFromFile(f);
                }
                return s;
            }

            public static string MergeModelData(int ALeaseId, bool AShowContractDataDlg, string ARtfData)
            {
                // Template tokens are plain text such as <Bien_Adresse>. The page-break token is
                // converted first into RTF control words that end the paragraph and start a new
                // page.
                string s = ARtfData.Replace("<Saut_de_Page>", @"\pard\insrsid\page\par");

                // Param ---------------------------------------------------------------------------------------------
                int OwnerId = Lease.GetOwnerId(ALeaseId);
                // Tenant and property ids are read once from the lease; the owner was found
                // through the property.
                int TenantId = Lease.GetTenantId(ALeaseId);
                int PropertyId = Lease.GetPropertyId(ALeaseId);

                string propertyType = Property.GetFormatTypeString(PropertyId);
                string propertyName = Property.GetDesignation(PropertyId);
                // RTF treats CR LF as layout, not text, so each line break in an address becomes
                // the \par control word to keep the lines in the document.
                string propertyAddress = Property.GetBDAddressString(PropertyId).Replace("\r\n", @"\par ");

                string ownerName = Owner.GetBDFormatString(OwnerId);
                string ownerAddress = Owner.GetBDAddressString(OwnerId).Replace("\r\n", @"\par ");

                string tenantName = Tenant.GetBDFormatString(TenantId);
                string tenantAddress = Tenant.GetBDContactAddressString(TenantId).Replace("\r\n", @"\par ");
                // Tenant address fallback: contact address, then the tenant's own address, then
                // the property address. "Empty" means nothing is left after removing \par and
                // spaces.
                if (tenantAddress.Replace(@"\par ", "").Trim() == string.Empty) tenantAddress = Tenant.GetBDAddressString(TenantId).Replace("\r\n", @"\par ");
                if (tenantAddress.Replace(@"\par ", "").Trim() == string.Empty) tenantAddress = propertyAddress;

                string rentRevestmentDate = Lease.GetRevaluationDate(ALeaseId).ToLongDateString();
                string rentRevestmentQuarter = Lease.GetRevaluationQuarterString(ALeaseId);
                string rentRevestmentIndex = Lease.GetRevaluationIndex(ALeaseId).ToString("0.00");
                string contractDuration = Lease.GetDurationYearStr(ALeaseId);

                string contractDate = Lease.GetDate(ALeaseId).ToLongDateString();
                string contractEcheance = Lease.GetEcheance(ALeaseId).ToLongDateString();

                // The deposit appears three ways: as "<n> mois", as a currency amount and in
                // French words.
                string depositMonth = Lease.GetDepositMonth(ALeaseId).ToString() + " mois";
                string depositPrice = Lease.GetDepositAmount(ALeaseId).ToString(CommonLib.Culture.Format.CurrencyString());
                string depositPriceText = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Lease.GetDepositAmount(ALeaseId));

                string rentDetail = "";
                decimal rentTotal = 0;
                // Builds the rent breakdown from the RENTDETAIL rows of lease type for this lease,
                // in Pos order, using the shared DB connection.
                System.Data.SQLite.SQLiteCommand cmdDet = new System.Data.SQLite.SQLiteCommand();
                cmdDet.Connection = DataBaseLib.DB.Connection.DBConnection;
                cmdDet.CommandText = "SELECT [RENTDETAIL].[Title], [RENTDETAIL].[Amount] " +
                                        "FROM [RENTDETAIL] WHERE [RENTDETAIL].[Id_Ref]=" + ALeaseId + " " +
                                        "AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(Rent.Detail.Type.Item.Lease) + " " +
                                        "ORDER BY [RENTDETAIL].[Pos]";
                System.Data.SQLite.SQLiteDataReader detread = cmdDet.ExecuteReader();
                if (detread.HasRows)
                {
                    while (detread.Read())
                    {
                        // Rows with a null title or amount are left out of both the text and the
                        // total.
                        if (detread["Title"] != DBNull.Value && detread["Amount"] != DBNull.Value)
                        {
                            string title = detread["Title"].ToString();
                            decimal amount = Convert.ToDecimal(detread["Amount"]);
                            // Each line reads " - Title : amount in words (formatted amount)", and
                            // lines are joined by \par. Example: rows of 500 and 50 give two lines
                            // and a rentTotal of 550.
                            rentDetail = rentDetail + (rentDetail != "" ? @"\par " : "") + " - " + title + " : " + CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(amount) + " (" + amount.ToString(CommonLib.Culture.Format.CurrencyString()) + ")";
                            rentTotal = rentTotal + amount;
                        }
                    }
                }
                // The reader is closed before the command is disposed; disposing the command
                // leaves the shared connection open.
                detread.Close();
                cmdDet.Dispose();

                string rentTotalPrice = rentTotal.ToString(CommonLib.Culture.Format.CurrencyString());
                string rentTotalText = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(rentTotal);


                // Signature defaults are the lease date, the property city and 2 copies; the
                // optional dialog lets the user change them before the merge.
                DateTime ContractDate = Lease.GetDate(ALeaseId);
                string Town = Property.GetCity(PropertyId);
                int CopyCount = 2;
                if (AShowContractDataDlg) ContractDataDlg(ref ContractDate, ref Town, ref CopyCount);
                string contractSignatureDate = ContractDate.ToLongDateString();
                string contractTown = Town;
                string contractCopyCount = CopyCount.ToString();

                // Remplissage ---------------------------------------------------------------------------------------
                s = s.Replace("<Bailleur_Denomination>", ownerName);
                // Each token is replaced everywhere it occurs, and a token absent from the
                // template is ignored. Values are inserted into the RTF as they are.
                s = s.Replace("<Bailleur_Adresse>", ownerAddress);
                s = s.Replace("<Locataire_Denomination>", tenantName);
                s = s.Replace("<Locataire_Adresse>", tenantAddress);
                s = s.Replace("<Bien_Denomination>", propertyName);
                s = s.Replace("<Bien_Adresse>", propertyAddress);
                s = s.Replace("<Bien_Type>", propertyType);

                s = s.Replace("<Loyer_Revision_Date>", rentRevestmentDate);
                s = s.Replace("<Loyer_Revision_Trimestre>", rentRevestmentQuarter);
                s = s.Replace("<Loyer_Revision_Indice>", rentRevestmentIndex);

                s = s.Replace("<DepotGarantie_Mois>", depositMonth);
                s = s.Replace("<DepotGarantie_Montant_Chiffre>", depositPrice);
                s = s.Replace("<DepotGarantie_Montant_Lettre>", depositPriceText);

                s = s.Replace("<Loyer_Detail>", rentDetail);
                s = s.Replace("<Loyer_Total_Chiffre>", rentTotalPrice);
                s = s.Replace("<Loyer_Total_Lettre>", rentTotalText);

                s = s.Replace("<Contrat_DateSignature>", contractSignatureDate);
                // <Contrat_Date> is the lease date from the database, while
                // <Contrat_DateSignature> comes from the dialog or its defaults.
                s = s.Replace("<Contrat_Date>", contractDate);
                s = s.Replace("<Contrat_Duree>", contractDuration);
                s = s.Replace("<Contrat_Echeance>", contractEcheance);
                s = s.Replace("<Contrat_Lieux>", contractTown);
                s = s.Replace("<Contrat_NbCopies>", contractCopyCount);

                return s;
            }
        } // Class Contract

        // Class Type
        public class Type
        {
            /// <summary>
            /// None is shown as "Tout" (all); the other values map to French lease kinds.
            /// </summary>
            public enum Item { None, Other, House, Furnished, Parking }

            public static string ToString(Type.Item AType)
            {
                string t = string.Empty;
                switch (AType)
                {
                    case Lease.Type.Item.None: t = "Tout"; break;
                    case Lease.Type.Item.Other: t = "Autre"; break;
                    case Lease.Type.Item.House: t = "Bail d'habitation"; break;
                    case Lease.Type.Item.Furnished: t = "Bail logement meublé"; break;
                    case Lease.Type.Item.Parking: t = "Bail garage / parking"; break;
                }
                return t;
            }
        }

        // Class List
        public class List
        {
            public static int GetId(System.Windows.Forms.ComboBox AComboBox)
            {
                int id = -1;
                // -1 when nothing is selected or the list is empty; selecting the blank first
                // entry added by GetList also gives -1.
                if (AComboBox.SelectedItem != null && AComboBox.Items.Count > 0)
                {
                    // The cast requires the items to be Struc values, as GetList provides.
                    id = ((Struc)AComboBox.SelectedItem).Id;
                }
                return id;
            }
            public static void GetList(System.Windows.Forms.ComboBox AComboBox)
            {
                System.Collections.Generic.List<Struc> l = new System.Collections.Generic.List<Struc>();
                DataBaseLib.DB.QueryDataSet q = new DataBaseLib.DB.QueryDataSet();
                // Joins the tenant, property and owner ids used to build the label, limited to
                // leases of the current file and sorted by Code.
                q.Sql.Lines.Add("SELECT [LEASE].[Id], [LEASE].[Id_File], [TENANT].[Id] as TenantId, [PROPERTY].[Id] as PropertyId, [OWNER].[Id] as OwnerId, ");
                q.Sql.Lines.Add("[LEASE].[Code]");
                q.Sql.Lines.Add("FROM LEASE LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");
                q.Sql.Lines.Add("WHERE [LEASE].[Id_File]=" + AppLib.AppData.Id_File);
                q.Sql.Lines.Add("ORDER BY [LEASE].[Code]");
                q.Open();

                // A blank first entry with Id -1 lets the user choose no lease.
                l.Add(new Struc(-1, ""));
                if (!q.IsEmpty())
                {
                    // The IsEmpty test comes first because the do/while reads the current row
                    // before it checks Eof for the first time.
                    do
                    {
                        l.Add(new Struc(Convert.ToInt32(q.GetField("Id")), Lease.GetFormatString(q.GetField("Code").ToString(), Convert.ToInt32(q.GetField("TenantId")), Convert.ToInt32(q.GetField("PropertyId")), Convert.ToInt32(q.GetField("OwnerId")))));
                        q.Next();
                    }
                    while (!q.Eof);
                }
                // With no DisplayMember set, the ComboBox shows each item's ToString(), which
                // Struc overrides to return Text.
                AComboBox.DataSource = l;
                q.Close();
                q.Dispose();
            }

            /// <summary>
            /// Value type pairing a lease id with its display label.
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
                    return Text;
                }
            }
        }
    }
}
