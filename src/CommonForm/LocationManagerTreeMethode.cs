/*
 * Opens the location tree and level forms modally and reports whether each one closed with OK.
 */
namespace CommonForm
{
    internal class LocationManagerTreeMethode
    {
        /// <summary>
        /// Returns true only when the tree closes with OK; AFullPath and AId are overwritten only
        /// then.
        /// </summary>
        public static bool ShowDialog(bool AReadOnly, ref string AFullPath, ref int AId)
        {
            bool tmpIsOK = false;

            LocationManagerTree tmpFrm = new LocationManagerTree();
            tmpFrm.ReadOnly = AReadOnly;
            // The current values are handed to the form before it is shown.
            tmpFrm.FullPath = AFullPath;
            tmpFrm.Id = AId;

            if (tmpFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                AFullPath = tmpFrm.FullPath;
                AId = tmpFrm.Id;
                tmpIsOK = true;
            }
            // The form is disposed on every path, after its values have been read.
            tmpFrm.Dispose();

            return tmpIsOK;
        }

        public class Level
        {
            /// <summary>
            /// Nothing is passed in or read back; the caller learns only whether the level form
            /// ended with OK.
            /// </summary>
            public static bool EditDlg()
            {
                bool tmpIsOK = false;

                LocationManagerLevel tmpFrm = new LocationManagerLevel();
                if (tmpFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    tmpIsOK = true;
                }
                tmpFrm.Dispose();

                return tmpIsOK;
            }
        }
    }
}
