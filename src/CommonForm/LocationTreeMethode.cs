/*
 * Opens a LocationTree form modally with the given read-only and expand-all flags, and returns
 * true only when the user closes it with OK. The second overload also passes in a path and, on OK,
 * writes the form's path back to the caller.
 */
namespace CommonForm
{
    internal class LocationTreeMethode
    {
        public static bool ShowDialog(bool AReadOnly, bool AExpandAll)
        {
            bool tmpIsOK = false;

            LocationTree tmpFrm = new LocationTree();
            tmpFrm.ReadOnly = AReadOnly;
            tmpFrm.ExpandAll = AExpandAll;

            if (tmpFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tmpIsOK = true;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after its result is read.
            tmpFrm.Dispose();

            return tmpIsOK;
        }

        public static bool ShowDialog(bool AReadOnly, bool AExpandAll, ref string AFullPath)
        {
            bool tmpIsOK = false;

            LocationTree tmpFrm = new LocationTree();
            tmpFrm.ReadOnly = AReadOnly;
            tmpFrm.ExpandAll = AExpandAll;
            tmpFrm.FullPath = AFullPath;

            if (tmpFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The caller's path changes only on OK; any other result leaves AFullPath as
                // passed in.
                AFullPath = tmpFrm.FullPath;
                tmpIsOK = true;
            }
            tmpFrm.Dispose();

            return tmpIsOK;
        }
    }
}
