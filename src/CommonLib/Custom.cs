/*
 * Shared WinForms event handlers that back combo boxes and labels with user-editable values stored
 * through the database layer. Combo handlers refill the item list from a key on drop-down and open
 * its edit dialog on a double click. Label handlers show the stored custom texts and reload them
 * after an edit. In the tag-based overloads the key comes from the control's Tag, prefixed with
 * the caller's Tag and an underscore when the control's name contains "Misc".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataBaseLib;
using static CommonForm.Dialog;

namespace CommonLib
{
	public class Custom
	{
        public class ComboBoxField
        {
		    public static void DropDownEvent(Object sender, EventArgs e, string Tag)
		    {
			    string name = ((ComboBox)sender).Tag.ToString();
	
			    if (((ComboBox)sender).Name.IndexOf("Misc") > -1) name = Tag + "_" + name;
	
			    ((ComboBox)sender).Items.Clear();
			    ((ComboBox)sender).Items.AddRange(DataBaseLib.DBComboBox.Get(name, -1));
            }

            public static void DropDownEvent(Object sender, string AComboFieldName) 
            {
	            ((ComboBox)sender).Items.Clear();
	            ((ComboBox)sender).Items.AddRange(DataBaseLib.DBComboBox.Get(AComboFieldName, -1));
            }

		    public static void MouseDownEvent(Object sender, System.Windows.Forms.MouseEventArgs e, String Tag)
		    {	
			    if (Event.IsDoubleClick(e))
			    {
				    string name = ((ComboBox)sender).Tag.ToString();

				    if (((ComboBox)sender).Name.IndexOf("Misc") > -1) name = Tag + "_" + name;
	
				    DataBaseLib.DBComboBox.EditDlg(name, -1);
			    }
            }

            public static void MouseDownEvent(Object sender, string AComboFieldName, System.Windows.Forms.MouseEventArgs e) 
            {	
	            if (Event.IsDoubleClick(e))
	            {
		            DataBaseLib.DBComboBox.EditDlg(AComboFieldName, -1);
	            }
            }


            /// <summary>
            /// Unlike the other handlers, this one passes the caller's file id and reports whether
            /// the dialog was shown, so the caller can react to the edit.
            /// </summary>
            public static bool MouseDoubleClickEvent(Object sender, string aComboFieldName, int aFileId, System.Windows.Forms.MouseEventArgs e)
		    {	
			    bool Result = false;
            
                if (Event.IsDoubleClick(e))
			    {
				    DataBaseLib.DBComboBox.EditDlg(aComboFieldName, aFileId );

                    Result = true;

                }
                return Result;
            }

        }

        public class LabelField
        {
		    public static void Refresh(System.Windows.Forms.Panel PanelCtrl, string Tag)
		    {
			    for (int i = 0; i < PanelCtrl.Controls.Count; i++)
			    {
				    if (PanelCtrl.Controls[i] is Label)
				    {
					    // The key drops the first three characters of the control name, so a label
					    // named "lblCity" under Tag "Owner" reads "OwnerCity"; a name shorter than
					    // three characters makes Substring throw.
					    string CustomLabel_Name = Tag + PanelCtrl.Controls[i].Name.Substring(3, PanelCtrl.Controls[i].Name.Length - 3);
					    PanelCtrl.Controls[i].Text = DBCustomLab.Get(CustomLabel_Name, -1);
                    }
               }
            }

		    public static void Edit(Panel _PanelCtrl, string _Tag,  Object sender)
		    {
			    string CustomLabel_Name = _Tag + ((Label)sender).Name.Substring(3, ((Label)sender).Name.Length - 3);
			    StringLab.Show(CustomLabel_Name, -1);
			    // Reloads every label so the edited text shows at once.
			    Refresh(_PanelCtrl, _Tag);
            }

		    public static void Edit(string _CustomLabelFieldName, int _FileId)
            {
                    StringLab.Show(_CustomLabelFieldName, _FileId);
            }

        }

	}
}
