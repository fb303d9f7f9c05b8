/*
 * Static helpers that open a CategoryTree dialog and report whether the user confirmed it. The
 * three shorter overloads fill in defaults (image index 0, a throwaway empty path) and forward to
 * the four-argument version, which alone builds, configures, shows and disposes the form.
 */
using CommonLib;

namespace CommonForm
{
   class CategoryTreeMethode
   {
      public static bool ShowDialog(bool aReadOnly, bool aExpandAll)
      {
         string s = "";
         return CategoryTreeMethode.ShowDialog(aReadOnly, aExpandAll, 0, ref s);
      }

      public static bool ShowDialog(bool aReadOnly, bool aExpandAll, ref string aFullPath)
      {
         return CategoryTreeMethode.ShowDialog(aReadOnly, aExpandAll, 0, ref aFullPath);
      }

      public static bool ShowDialog(bool aReadOnly, bool aExpandAll, int aImageIndex)
      {
         string s = "";
         return CategoryTreeMethode.ShowDialog(aReadOnly, aExpandAll, aImageIndex, ref s);
      }

      public static bool ShowDialog(bool aReadOnly, bool aExpandAll, int aImageIndex, ref string aFullPath)
      {
         bool b = false;
         CategoryTree o = new CategoryTree();
         o.ReadOnly = aReadOnly;
         o.ExpandAll = aExpandAll;
         o.FullPath = aFullPath;
         o.ImageIndex = aImageIndex;
         // Only an OK result copies the dialog's FullPath back to the caller; any other result
         // leaves aFullPath untouched and returns false.
         if (o.ShowDialog() == System.Windows.Forms.DialogResult.OK)
         {
            b = true;
            aFullPath = o.FullPath;
         }
         o.Dispose();
         return b;
      }
   }
}
