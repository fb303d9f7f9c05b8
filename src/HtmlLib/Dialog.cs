/*
 * Lets the user pick where to save an HTML text and writes it there as UTF-8; the one-argument
 * Save passes an empty name, which the dialog replaces with the default name index.htm.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace HtmlLib
{
  public class Dialog
  {

    public static void Save(string aText)
    {
      Save(aText, "");
    }

    public static void Save(string aText,string aFieldName)
    {

      SaveFileDialog saveFileDialog1 = new SaveFileDialog();

      saveFileDialog1.Title = "Enregistrer le fichier sous ...";
      saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      saveFileDialog1.Filter = "Document Html|*.htm";
      saveFileDialog1.FileName = aFieldName == "" ? "index.htm" : aFieldName;
      saveFileDialog1.FilterIndex = 1;
      saveFileDialog1.RestoreDirectory = true;

      // Cancelling writes nothing; on OK, an existing file at the chosen path is overwritten.
      if (saveFileDialog1.ShowDialog() == DialogResult.OK)
      {
        if (saveFileDialog1.FileName != "") System.IO.File.WriteAllText(saveFileDialog1.FileName, aText, Encoding.UTF8);
      }

    }

  }

}
