/*
 * Wraps one CONTRACT record by id: getters read single fields through DataBaseLib.DB.Direct and
 * substitute a default when the field is null or DBNull, Close and IsClosed manage a closed flag
 * with its date, and two helpers open the list and edit forms modally. Delete combines these,
 * checking IsClosed and the contract's inventories before removing the record, its image file, its
 * document entries and any exit inventory. ToString supplies the name "Contract", used as tag key,
 * image file prefix and code counter name.
 */
using System;
using System.Windows.Forms;

namespace GaldaNix
{
    public class Contract
    {
        /// <summary>
        /// Static, so it returns the fixed name rather than describing an instance; Tag and Delete
        /// build on this string.
        /// </summary>
        public static string ToString()
        {
            return "Contract";
        }

        public static int Tag()
        {
            return TelreRio.Tag.Get(ToString());
        }

        /// <summary>
        /// The state is assigned before ShowDialog so the list opens with it; the form is disposed
        /// once the modal dialog closes.
        /// </summary>
        public static void ListDlg(GaldaNix.Components.ContractListState AContractListState)
        {
            EnterContractList DlgContractList = new EnterContractList();
            DlgContractList.List_Contract.State = AContractListState;
            DlgContractList.ShowDialog();
            DlgContractList.Dispose();
        }

        /// <summary>
        /// AId changes only when the user confirms with OK; otherwise it keeps the passed value and
        /// the method returns false. The id is read back before Dispose.
        /// </summary>
        public static bool EditDlg(ref int AId)
        {
            bool Result = false;
            EnterContract DlgContract = new EnterContract();
            DlgContract.Id_Contract = AId;
            if (DlgContract.ShowDialog() == DialogResult.OK)
            {
                Result = true;
                AId = DlgContract.Id_Contract;
            }
            DlgContract.Dispose();
            return Result;
        }

        public static void Delete(int AId)
        {
            // A closed contract, or one with an entry inventory, is refused with a warning and
            // nothing is deleted.
            if (!IsClosed(AId))
            {
                if (TelreRio.Inventory.GetInventoryId(AId, TelreRio.Inventory.Type.Item.Entry) == -1)
                {
                    DataBaseLib.DB.Command.DeleteRecord("CONTRACT", AId);
                    // For id 42 the file removed is the images folder path followed by
                    // "Contract42.jpg".
                    CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + ToString() + AId.ToString() + ".jpg");
                    MiscCtrl.Ged_Images.Delete(AId, Tag());
                    MiscCtrl.Ged_Files.Delete(AId, Tag());

                    int EntryId = TelreRio.Inventory.GetInventoryId(AId, TelreRio.Inventory.Type.Item.Entry);
                    if (EntryId != -1)
                        TelreRio.Inventory.Delete(EntryId);

                    // An exit inventory does not block deletion; it is deleted along with the
                    // contract.
                    int SortieId = TelreRio.Inventory.GetInventoryId(AId, TelreRio.Inventory.Type.Item.Exit);
                    if (SortieId != -1)
                        TelreRio.Inventory.Delete(SortieId);
                }
                else
                    MessageBox.Show("Suppression Impossible.\r\n\r\nCe contrat contient des états des lieux.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                MessageBox.Show("Suppression Impossible.\r\n\r\nCe contrat est clôturé.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static int GetTenantId(int AId)
        {
            int result = -1;
            object o = DataBaseLib.DB.Direct.GetField("CONTRACT", "Id_Tenant", AId);
            if ((o != DBNull.Value) && (o != null))
                result = Convert.ToInt32(o);
            return result;
        }

        public static int GetPropertyId(int AId)
        {
            int result = -1;
            object o = DataBaseLib.DB.Direct.GetField("CONTRACT", "Id_Property", AId);
            if ((o != DBNull.Value) && (o != null))
                result = Convert.ToInt32(o);
            return result;
        }

        public static string GetCode(int AId)
        {
            string result = "";
            object o = DataBaseLib.DB.Direct.GetField("CONTRACT", "Code", AId);
            if ((o != DBNull.Value) && (o != null))
                result = o.ToString();
            return result;
        }

        /// <summary>
        /// A null date comes back as the current time, so a missing date looks like now.
        /// </summary>
        public static DateTime GetDate(int AId)
        {
            DateTime result = DateTime.Now;
            object o = DataBaseLib.DB.Direct.GetField("CONTRACT", "Contract_Date", AId);
            if ((o != DBNull.Value) && (o != null))
                result = Convert.ToDateTime(o);
            return result;
        }

        /// <summary>
        /// Always returns true; Closed and CloseDate are written as two separate updates.
        /// </summary>
        public static bool Close(int AId)
        {
            bool result = true;
            DataBaseLib.DB.Direct.SetField("CONTRACT", "Closed", AId, true);
            DataBaseLib.DB.Direct.SetField("CONTRACT", "CloseDate", AId, DateTime.Now);
            return result;
        }

        public static bool IsClosed(int AId)
        {
            bool result = false;
            object o = DataBaseLib.DB.Direct.GetField("CONTRACT", "Closed", AId);
            if ((o != DBNull.Value) && (o != null))
                result = Convert.ToBoolean(o);
            return result;
        }

        public static DateTime GetCloseDate(int AId)
        {
            DateTime result = DateTime.Now;
            object o = DataBaseLib.DB.Direct.GetField("CONTRACT", "CloseDate", AId);
            if ((o != DBNull.Value) && (o != null))
                result = Convert.ToDateTime(o);
            return result;
        }
    }
}
