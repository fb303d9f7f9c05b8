namespace CommonForm
{
   class CategoryManagerTreeMethode
   {
      /// <summary>
      /// Returns true only when the dialog ends with OK; aFullPath and aId are overwritten only
      /// then.
      /// </summary>
      public static bool ShowDialog(bool aReadOnly, ref string aFullPath, ref int aId)
      {
         bool b = false;
         CategoryManagerTree o = new CategoryManagerTree();
         o.ReadOnly = aReadOnly;
         o.FullPath = aFullPath;
         o.Id = aId;
         if (o.ShowDialog() == System.Windows.Forms.DialogResult.OK)
         {
            b = true;
            aFullPath = o.FullPath;
            aId = o.Id;
         }
         o.Dispose();
         return b;
      }
   }
}
