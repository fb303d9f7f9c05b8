/*
 * Implements a WinForms control for choosing which fields a query orders by, in what sequence, and
 * whether each sorts ascending or descending. Set fills the left list from the DATAFIELDS table in
 * XmlFieldsDataSetString. It then fills the right list from the Columns/Column nodes in
 * XmlSelectedColumnsString and removes those fields from the left list. Buttons move FieldObject
 * items between the lists, reorder the right list with wrap-around, and toggle ASC/DESC, calling
 * ControlsState to re-enable buttons after each change. A caller assigns both XML properties,
 * calls Set, and later calls Get to read the choice back from XmlSelectedColumnsString.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using AppLib;
using CommonLib;
using Font = System.Drawing.Font;
using DataBaseLib;

namespace MiscCtrl
{
	public class SelectQueryOrderColumnsListCtrl : UserControl
	{
		#region Delegate

			public delegate void ChangedEventHandler(object sender,EventArgs e);

		#endregion

		#region Structure

			/// <summary>
			/// One list entry: the field Name used in the XML, the Title shown to the user, and a
			/// Sort of "ASC", "DESC" or empty (the left list always uses empty).
			/// </summary>
			public class FieldObject
			{
				
				#region Variables

					private string _Name= "";
					private string _Title= "";
					private string _Sort= "";

				#endregion

				#region Constructeur

					public FieldObject(string aName,string aTitle,string aSort)
					{
						_Name= aName;
						_Title= aTitle;
						_Sort= aSort;
					}

				#endregion

				#region Propriétés

					public string Name{get{return _Name;} set{_Name= value;}}
					public string Title{get{return _Title;} set{_Title= value;}}
					public string Sort{get{return _Sort;} set{_Sort= value;}}
				
				#endregion

				#region Méthodes
					/// <summary>
					/// The display text also carries the sort, which
					/// Lb_SelectedList_SelectedIndexChanged reads back. Title "Date" with Sort
					/// "DESC" gives "Date (Décroissant)", any other non-empty Sort gives "Date
					/// (Croissant)", and an empty Sort gives just "Date".
					/// </summary>
					public override string ToString()
					{
						return Title +(Sort != "" ?" ("+(Sort == "DESC" ?"Décroissant":"Croissant")+")":""); 
					}

				#endregion
			}

		#endregion

		#region Variables

			private Type DataType= typeof(string);
			/// <summary>
			/// With this default, a DATAFIELDS row is listed only if its "Sort" column holds a true
			/// value; set it to empty to list every row.
			/// </summary>
			private string _AvailableValidityColumn= "Sort";
			private string _XmlSelectedColumnsString= string.Empty;
			private string _XmlFieldsDataSetString= string.Empty;

		#endregion

		#region Propriétés

			public string AvailableValidityColumn{get{return _AvailableValidityColumn;} set{_AvailableValidityColumn= value;}}
			/// <summary>
			/// Input to Set and output of Get: a Columns root with one Column per chosen field,
			/// each holding FieldName and Sort.
			/// </summary>
			public string XmlSelectedColumnsString{get{return _XmlSelectedColumnsString;} set{_XmlSelectedColumnsString= value;}}
			/// <summary>
			/// DataSet XML read by Set; it must contain a DATAFIELDS table with Name and Title
			/// columns, plus the AvailableValidityColumn unless that is empty.
			/// </summary>
			public string XmlFieldsDataSetString{get{return _XmlFieldsDataSetString;} set{_XmlFieldsDataSetString= value;}}

		#endregion

		#region Constructeur

			/// <summary>
			/// Double buffering and ResizeRedraw make the control repaint fully on resize, which
			/// pairs with ControlsSize re-laying out the children on each Resize.
			/// </summary>
			public SelectQueryOrderColumnsListCtrl()
			{
				InitializeComponent();

				SetStyle(ControlStyles.DoubleBuffer, true);
				SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
				SetStyle(ControlStyles.AllPaintingInWmPaint, true);
 				SetStyle(ControlStyles.UserPaint, true);
				SetStyle(ControlStyles.ResizeRedraw, true);
			}

		#endregion

		#region Procédures et fonctions

			#region Evènements

				private void Ctrl_Load(object sender, System.EventArgs e)
				{
					ControlsSize();
					ControlsState();
				}

				private void Ctrl_Resize(object sender, System.EventArgs e)
				{
					ControlsSize();
				}

			#endregion

			#region Locales
		
			#region Contrôles

				/// <summary>
				/// Splits the width into two equal lists with the add/remove buttons between them.
				/// With Width 745 and Btn_Add 50 wide, each list is (745-50-40)/2 = 327, the
				/// buttons sit at x 347, and the right list starts at 745-327 = 418.
				/// </summary>
				private void ControlsSize()
				{
					//Lb_AvailableList
					Lab_AvailableList.Top= 5;
					Lab_AvailableList.Left= 0;
				
					Lb_AvailableList.Top= Lab_AvailableList.Top +15;
					Lb_AvailableList.Left= 0;
					Lb_AvailableList.Width= (Width -Btn_Add.Width -40)/2;
					Lb_AvailableList.Height= Height -Lb_AvailableList.Top;

					//Btn_Add, Btn_Remove, Btn_RemoveAll
					Btn_Add.Top= Lab_AvailableList.Top +30;
					Btn_Add.Left= Lb_AvailableList.Left +Lb_AvailableList.Width +20;

					Btn_Remove.Top= Btn_Add.Top +25;
					Btn_Remove.Left= Btn_Add.Left;

					Btn_RemoveAll.Top= Btn_Remove.Top +30;
					Btn_RemoveAll.Left= Btn_Add.Left;

					//Lb_SelectedList
					Lab_SelectedList.Top= Lab_AvailableList.Top;
					Lab_SelectedList.Left= Width -Lb_AvailableList.Width;
				
					Lb_SelectedList.Top= Lab_AvailableList.Top +15;
					Lb_SelectedList.Left= Width - Lb_AvailableList.Width;
					Lb_SelectedList.Width= Lb_AvailableList.Width;
					Lb_SelectedList.Height= Lb_AvailableList.Height;

				//Btn_Up, Btn_Down
				Btn_Up.Top= 9;
				// Up, Down and the sort toggle are right-aligned on the header row above the right
				// list, with Down flush against the right edge.
				Btn_Up.Left= Width -Btn_Up.Width -Btn_Down.Width -1;

				Btn_Down.Top= Btn_Up.Top;
				Btn_Down.Left= Width -Btn_Down.Width;

				//Btn_SortOrder
				Btn_SortOrder.Top= 8;
				Btn_SortOrder.Left= Btn_Up.Left -Btn_SortOrder.Width -5;
			}

			/// <summary>
			/// Remove, RemoveAll and the sort toggle need a selected item in the right list; Up and
			/// Down also need at least two items there; Add needs a selected item in the left list.
			/// It runs on load and after every list change.
			/// </summary>
			private void ControlsState()
			{
				//Btn_Remove, Btn_RemoveAll, Btn_SortOrder
				if(Lb_SelectedList.Items.Count == 0 || Lb_SelectedList.SelectedItem == null)
				{
					Btn_Remove.Enabled= false;
					Btn_RemoveAll.Enabled= false;
					
					Btn_SortOrder.Enabled= false;
				}
				else
				{
					Btn_Remove.Enabled= true;
					Btn_RemoveAll.Enabled= true;

					Btn_SortOrder.Enabled= true;
				}
			
				//Btn_Up, Btn_Down
				if(Lb_SelectedList.Items.Count > 1 && Lb_SelectedList.SelectedItem != null)
				{
					Btn_Up.Enabled= true;
					Btn_Down.Enabled= true;
				}
				else
				{
					Btn_Up.Enabled= false;
					Btn_Down.Enabled= false;
				}

				//Btn_Add
				if(Lb_AvailableList.Items.Count == 0 || Lb_AvailableList.SelectedItem == null)
				{
					Btn_Add.Enabled= false;
				}
				else
				{
					Btn_Add.Enabled= true;
				}
			}

			#endregion

			/// <summary>
			/// Order matters here: the right list takes its titles from the still-complete left
			/// list, and only afterwards are chosen fields pruned from the left list.
			/// </summary>
			public void Set()
			{
				//Lb_AvailableList
				Lb_AvailableList.Items.Clear();

				DataSet dsFields= new DataSet();
				dsFields.ReadXml(new XmlTextReader(new StringReader(XmlFieldsDataSetString)));
				for(int i= 0;i <= dsFields.Tables["DATAFIELDS"].Rows.Count -1;i++)
				{
					// An empty AvailableValidityColumn lists every row; otherwise the row's value
					// in that column must convert to true. An empty cell leaves the row out, and a
					// missing column or non-boolean value throws.
					if(AvailableValidityColumn == string.Empty 
						|| (dsFields.Tables["DATAFIELDS"].Rows[i][AvailableValidityColumn] != System.DBNull.Value && Convert.ToBoolean(dsFields.Tables["DATAFIELDS"].Rows[i][AvailableValidityColumn])))
					{
						// The title passes through ReplaceSqlExpressionInTitle, so loading can run
						// database queries; the entry starts with no sort.
						Lb_AvailableList.Items.Add(new FieldObject(dsFields.Tables["DATAFIELDS"].Rows[i]["Name"].ToString(),ReplaceSqlExpressionInTitle(dsFields.Tables["DATAFIELDS"].Rows[i]["Title"].ToString()),""));
					}
				}
				Lb_AvailableList.Update();
				dsFields.Dispose();

				//Lb_SelectedList
				Lb_SelectedList.Items.Clear();
				// An empty string leaves the right list empty and every available field stays on
				// the left.
				if(XmlSelectedColumnsString != string.Empty)
				{
					XmlDocument oXmlDocColumnsParameter= new XmlDocument();   
					oXmlDocColumnsParameter.Load(new XmlTextReader(new StringReader(XmlSelectedColumnsString)));

					if(XmlLib.Struc.GetNodeNameList(oXmlDocColumnsParameter,"Columns/Column") != null)
					{
						foreach(string vNodeName in XmlLib.Struc.GetNodeNameList(oXmlDocColumnsParameter,"Columns/Column"))
						{
							// Get writes each Column's name attribute as its 1-based position, and
							// here each returned name is used to look up that Column's FieldName
							// and Sort.
							string vFieldName= XmlLib.Struc.GetNodeContent(oXmlDocColumnsParameter,"Columns/Column[@name='"+vNodeName+"']/FieldName");
							string vSort= XmlLib.Struc.GetNodeContent(oXmlDocColumnsParameter,"Columns/Column[@name='"+vNodeName+"']/Sort");

							// A field name with no matching row in the left list gets an empty
							// title.
							Lb_SelectedList.Items.Add(new FieldObject(vFieldName,GetTitleFromFieldName(Lb_AvailableList,vFieldName),vSort));
						}
					}
				}

				//Suppression des colonnes disponibles
				RemoveSelectedColumnsInAvailableList(Lb_SelectedList,Lb_AvailableList);
			}

			/// <summary>
			/// Writes the right list in its displayed order, numbering Columns from 1; two items
			/// give name='1' and name='2'.
			/// </summary>
			public void Get()
			{
				XmlSelectedColumnsString= "<Columns>\n";
				for(int i= 0;i <= Lb_SelectedList.Items.Count -1;i++)
				{
					string vFieldName= ((FieldObject)Lb_SelectedList.Items[i]).Name;
					string vSort= ((FieldObject)Lb_SelectedList.Items[i]).Sort;

					XmlSelectedColumnsString +=	"<Column name='"+(i +1).ToString()+"'>\n"+
						"<FieldName>"+vFieldName+"</FieldName>\n"+
						"<Sort>"+vSort+"</Sort>\n</Column>\n";
				}
				XmlSelectedColumnsString +=	"</Columns>";
			}

			#region Evènements

				/// <summary>
				/// The moved field defaults to ascending. Afterwards the left selection stays at
				/// the same index if an item still follows it, else moves to the last item. For
				/// example, removing index 2 of 5 keeps index 2, and removing index 3 of 5 selects
				/// 3, the new last item.
				/// </summary>
				private void Btn_Add_Click(object sender,System.EventArgs e)
				{
					//Add
					Lb_SelectedList.Items.Add(new FieldObject(((FieldObject)Lb_AvailableList.Items[Lb_AvailableList.SelectedIndex]).Name,((FieldObject)Lb_AvailableList.Items[Lb_AvailableList.SelectedIndex]).Title,"ASC"));
					// Selecting the new item fires Lb_SelectedList_SelectedIndexChanged, which
					// sets the sort toggle from its text.
					Lb_SelectedList.SelectedIndex= Lb_SelectedList.Items.Count -1;

					//Remove
					int nAvailableListSelectedIndex= Lb_AvailableList.SelectedIndex; 
					Lb_AvailableList.Items.RemoveAt(nAvailableListSelectedIndex);
					if(nAvailableListSelectedIndex < Lb_AvailableList.Items.Count -1)
						Lb_AvailableList.SelectedIndex= nAvailableListSelectedIndex;
					else
						Lb_AvailableList.SelectedIndex= Lb_AvailableList.Items.Count -1;

					ControlsState();
				}

				/// <summary>
				/// The field goes back to the end of the left list with its sort dropped; the right
				/// selection stays at the same index or falls back to the new last item.
				/// </summary>
				private void Btn_Remove_Click(object sender,System.EventArgs e)
				{
					//Add
					Lb_AvailableList.Items.Add(new FieldObject(((FieldObject)Lb_SelectedList.Items[Lb_SelectedList.SelectedIndex]).Name,((FieldObject)Lb_SelectedList.Items[Lb_SelectedList.SelectedIndex]).Title,""));
					Lb_AvailableList.SelectedIndex= Lb_AvailableList.Items.Count -1;

					//Remove
					int nSelectedListIndex= Lb_SelectedList.SelectedIndex; 
					Lb_SelectedList.Items.RemoveAt(nSelectedListIndex);
					if(Lb_SelectedList.Items.Count > 0)
					{
						if(nSelectedListIndex > Lb_SelectedList.Items.Count -1)
							Lb_SelectedList.SelectedIndex= Lb_SelectedList.Items.Count -1;
						else
							Lb_SelectedList.SelectedIndex= nSelectedListIndex;
					}

					ControlsState();
				}

				/// <summary>
				/// After confirmation, every chosen field is appended to the left list in order
				/// with its sort cleared, and the first left item is selected.
				/// </summary>
				private void Btn_RemoveAll_Click(object sender,System.EventArgs e)
				{
					if(MessageBox.Show("Souhaitez-vous désélectionner toutes les colonnes ?","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
					{
						for(int i= 0;i <= Lb_SelectedList.Items.Count -1;i++)
							Lb_AvailableList.Items.Add(new FieldObject(((FieldObject)Lb_SelectedList.Items[i]).Name,((FieldObject)Lb_SelectedList.Items[i]).Title,""));
						if(Lb_AvailableList.Items.Count > 0)
							Lb_AvailableList.SelectedIndex= 0;

						//Remove
						Lb_SelectedList.Items.Clear();

						ControlsState();
					}
				}

				/// <summary>
				/// Moving the first item up wraps it to the end. With 3 items, index 0 is removed
				/// and reinserted at the precomputed count-1 = 2, which after removal is the end.
				/// </summary>
				private void Btn_Up_Click(object sender,System.EventArgs e)
				{
					object oSelectedItm= Lb_SelectedList.SelectedItem;
					int nSelectedItmIndex= Lb_SelectedList.Items.IndexOf(oSelectedItm);
					int nSelectedListCount= Lb_SelectedList.Items.Count;

					if(nSelectedItmIndex == 0)
					{
						Lb_SelectedList.Items.Remove(oSelectedItm);
						Lb_SelectedList.Items.Insert(nSelectedListCount -1,oSelectedItm);
						Lb_SelectedList.SetSelected(nSelectedListCount -1,true);
					}
					else
					{
						Lb_SelectedList.Items.Remove(oSelectedItm);
						Lb_SelectedList.Items.Insert(nSelectedItmIndex -1,oSelectedItm);
						Lb_SelectedList.SetSelected(nSelectedItmIndex -1,true);
					}
				}

				/// <summary>
				/// Moving the last item down wraps it to the front.
				/// </summary>
				private void Btn_Down_Click(object sender,System.EventArgs e)
				{
					object oSelectItm= Lb_SelectedList.SelectedItem;
					int nSelectedItmIndex= Lb_SelectedList.Items.IndexOf(oSelectItm);
					int nSelectedListCount= Lb_SelectedList.Items.Count;

					if(nSelectedItmIndex == nSelectedListCount -1)
					{
						Lb_SelectedList.Items.Remove(oSelectItm);
						Lb_SelectedList.Items.Insert(0,oSelectItm);
						Lb_SelectedList.SetSelected(0,true);
					}
					else
					{
						Lb_SelectedList.Items.Remove(oSelectItm);
						Lb_SelectedList.Items.Insert(nSelectedItmIndex +1,oSelectItm);
						Lb_SelectedList.SetSelected(nSelectedItmIndex +1,true);
					}
				}

				/// <summary>
				/// Bound to the toggle's Click event: checked means ascending and unchecked
				/// descending. The item is replaced rather than edited so the list shows the new
				/// ToString text.
				/// </summary>
				private void Btn_SortOrder_CheckedChanged(object sender, System.EventArgs e)
				{
					if(Lb_SelectedList.SelectedItem != null)
					{
						if(Btn_SortOrder.Checked)
						{
							Lb_SelectedList.Items[Lb_SelectedList.SelectedIndex]= new FieldObject(((FieldObject)Lb_SelectedList.Items[Lb_SelectedList.SelectedIndex]).Name,((FieldObject)Lb_SelectedList.Items[Lb_SelectedList.SelectedIndex]).Title,"ASC");
						}
						else
						{
							Lb_SelectedList.Items[Lb_SelectedList.SelectedIndex]= new FieldObject(((FieldObject)Lb_SelectedList.Items[Lb_SelectedList.SelectedIndex]).Name,((FieldObject)Lb_SelectedList.Items[Lb_SelectedList.SelectedIndex]).Title,"DESC");
						}
					}
				}

				private void Lb_AvailableList_SelectedIndexChanged(object sender, System.EventArgs e)
				{
					ControlsState();
				}

				private void Lb_SelectedList_SelectedIndexChanged(object sender, System.EventArgs e)
				{
					Text= Lb_SelectedList.SelectedIndex.ToString();
					if(Lb_SelectedList.SelectedItem != null)
					{
						// The sort is recovered from the display text, so this test depends on the
						// wording in FieldObject.ToString.
						if(Lb_SelectedList.Items[Lb_SelectedList.SelectedIndex].ToString().IndexOf(" (Décroissant)") != -1)
							Btn_SortOrder.Checked= false;
						else
							Btn_SortOrder.Checked= true;
					}
					ControlsState();
				}
			
			#endregion

			/// <summary>
			/// Linear scan by Name; when several entries match, the last one wins, and the result
			/// is empty if none match.
			/// </summary>
			private string GetTitleFromFieldName(ListBox aListBox,string aFieldName)
			{
				string vTitle= "";
				for(int i= 0;i <= aListBox.Items.Count -1;i++)
				{
					if(((FieldObject)aListBox.Items[i]).Name == aFieldName)
						vTitle= ((FieldObject)aListBox.Items[i]).Title;
				}
				return vTitle;
			}

			/// <summary>
			/// Text between "Sql{" and "}" has %FileId% replaced by AppData.Id_File and is run as a
			/// scalar query. The expression text is then removed and "Sql{}" replaced by the
			/// result, so "Total Sql{...}" becomes "Total " followed by the query result.
			/// </summary>
			private string ReplaceSqlExpressionInTitle(string aTitle)
			{
				string vResult= aTitle;

				if(vResult.IndexOf("Sql{") != -1)
				{
					string vSqlExpression= CommonLib.Strings.GetStringBetween(vResult,"Sql{","}").Replace("%FileId%",AppData.Id_File.ToString());
					string vSqlResult= DB.Command.ExeScalar(vSqlExpression).ToString();
					vResult= vResult.Replace(CommonLib.Strings.GetStringBetween(vResult,"Sql{","}"),"").Replace("Sql{}",vSqlResult);
				}
				return vResult;
			}

			/// <summary>
			/// Drops from the left list each entry whose Name matches a chosen field, then selects
			/// the first item in each non-empty list.
			/// </summary>
			private void RemoveSelectedColumnsInAvailableList(ListBox aSelectedList,ListBox aAvailableList)
			{
				//Suppression des colonnes disponibles
				if(aSelectedList.Items.Count > 0)
				{
					for(int nSelectedListIndex= 0;nSelectedListIndex < aSelectedList.Items.Count;nSelectedListIndex++)
					{
						for(int nAvailableListIndex= 0;nAvailableListIndex < aAvailableList.Items.Count;nAvailableListIndex++)
						{
							if(((FieldObject)aSelectedList.Items[nSelectedListIndex]).Name == ((FieldObject)aAvailableList.Items[nAvailableListIndex]).Name)
							{
								aAvailableList.Items.RemoveAt(nAvailableListIndex);
							}
						}
					}
				}

				//Selected, Available
				if(aSelectedList.Items.Count > 0)
					aSelectedList.SelectedIndex= 0;
				if(aAvailableList.Items.Count > 0)
					aAvailableList.SelectedIndex= 0;
			}

		#endregion

		#region Evènements

			public event ChangedEventHandler Changed;
			/// <summary>
			/// Raises Changed for any subscribers.
			/// </summary>
			protected virtual void OnChanged(EventArgs e)
			{
				if (Changed != null)
				{
					Changed(this, e);
				}
			}

		#endregion

		#endregion

		#region Composants

			private ListBox Lb_SelectedList;
			private ListBox Lb_AvailableList;
			private Label Lab_AvailableList;
			private Label Lab_SelectedList;
			private ToolTip ToolTip_Std;
			private ImageBtn Btn_Down;
			private ImageBtn Btn_Up;
			private WebFlatBtn Btn_RemoveAll;
			private WebFlatBtn Btn_Remove;
			private WebFlatBtn Btn_Add;
			private CheckImage Btn_SortOrder;
			private IContainer components= null;

			/// <summary>
			/// Disposing the components container also disposes the ToolTip created with it.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if(disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}

			/// <summary>
			/// Positions set here are provisional, because ControlsSize moves the children on Load
			/// and on every Resize. Add, Remove and RemoveAll start disabled until ControlsState
			/// runs.
			/// </summary>
			private void InitializeComponent()
			{
				components= new Container();
				ComponentResourceManager resources= new ComponentResourceManager(typeof(SelectQueryOrderColumnsListCtrl));
				Lb_SelectedList= new ListBox();
				Lb_AvailableList= new ListBox();
				Lab_AvailableList= new Label();
				Lab_SelectedList= new Label();
				ToolTip_Std= new ToolTip(components);
				Btn_SortOrder= new CheckImage();
				Btn_RemoveAll= new WebFlatBtn();
				Btn_Remove= new WebFlatBtn();
				Btn_Add= new WebFlatBtn();
				Btn_Down= new ImageBtn();
				Btn_Up= new ImageBtn();
				SuspendLayout();

				//Lb_SelectedList
				Lb_SelectedList.BackColor= Color.White;
				Lb_SelectedList.Font= new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				Lb_SelectedList.FormattingEnabled= true;
				Lb_SelectedList.IntegralHeight= false;
				Lb_SelectedList.ItemHeight= 14;
				Lb_SelectedList.Location= new Point(392, 24);
				Lb_SelectedList.Name= "Lb_SelectedList";
				Lb_SelectedList.Size= new Size(220, 130);
				Lb_SelectedList.TabIndex= 115;
				Lb_SelectedList.SelectedIndexChanged += new EventHandler(Lb_SelectedList_SelectedIndexChanged);

				//Lb_AvailableList
				Lb_AvailableList.BackColor= Color.White;
				Lb_AvailableList.Font= new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				Lb_AvailableList.FormattingEnabled= true;
				Lb_AvailableList.IntegralHeight= false;
				Lb_AvailableList.ItemHeight= 14;
				Lb_AvailableList.Location= new Point(58, 24);
				Lb_AvailableList.Name= "Lb_AvailableList";
				Lb_AvailableList.Size= new Size(220, 130);
				Lb_AvailableList.TabIndex= 114;
				Lb_AvailableList.SelectedIndexChanged += new EventHandler(Lb_AvailableList_SelectedIndexChanged);

				//Lab_AvailableList
				Lab_AvailableList.AutoSize= true;
				Lab_AvailableList.FlatStyle= FlatStyle.System;
				Lab_AvailableList.Font= new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				Lab_AvailableList.Location= new Point(58, 9);
				Lab_AvailableList.Margin= new Padding(0);
				Lab_AvailableList.Name= "Lab_AvailableList";
				Lab_AvailableList.Size= new Size(109, 14);
				Lab_AvailableList.TabIndex= 116;
				Lab_AvailableList.Text= "Colonnes disponibles";
				Lab_AvailableList.TextAlign= ContentAlignment.MiddleLeft;

				//Lab_SelectedList
				Lab_SelectedList.AutoSize= true;
				Lab_SelectedList.FlatStyle= FlatStyle.System;
				Lab_SelectedList.Font= new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				Lab_SelectedList.Location= new Point(392, 9);
				Lab_SelectedList.Margin= new Padding(0);
				Lab_SelectedList.Name= "Lab_SelectedList";
				Lab_SelectedList.Size= new Size(122, 14);
				Lab_SelectedList.TabIndex= 117;
				Lab_SelectedList.Text= "Colonnes sélectionnées";
				Lab_SelectedList.TextAlign= ContentAlignment.MiddleLeft;

				//Btn_SortOrder
				Btn_SortOrder.BackColor= Color.Transparent;
				Btn_SortOrder.CenterImage= false;
				Btn_SortOrder.Checked= true;
				Btn_SortOrder.CheckedToolTip= "Décroissant";
				Btn_SortOrder.Cursor= Cursors.Hand;
				Btn_SortOrder.DisableImage= null;
				Btn_SortOrder.Font= new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				Btn_SortOrder.GreyScaleContrast= -180;
				Btn_SortOrder.Image= (Bitmap)resources.GetObject("Btn_SortOrder.Image");
				Btn_SortOrder.ImageLocation= new Point(0, 0);
				Btn_SortOrder.Location= new Point(559, 9);
				Btn_SortOrder.Name= "Btn_SortOrder";
				Btn_SortOrder.NotClickable= false;
				Btn_SortOrder.Size= new Size(16, 12);
				Btn_SortOrder.StretchImage= false;
				Btn_SortOrder.TabIndex= 275;
				Btn_SortOrder.UnCheckedToolTip= "Croissant";
				Btn_SortOrder.UnChekedImage= (Bitmap)resources.GetObject("Btn_SortOrder.UnChekedImage");
				Btn_SortOrder.Click += new EventHandler(Btn_SortOrder_CheckedChanged);

				//Btn_RemoveAll
				Btn_RemoveAll.Alignment= ContentAlignment.MiddleCenter;
				Btn_RemoveAll.BackColor= Color.WhiteSmoke;
				Btn_RemoveAll.BlinkHideImage= true;
				Btn_RemoveAll.BlinkImage= false;
				Btn_RemoveAll.BlinkInterval= 700;
				Btn_RemoveAll.BlinkText= false;
				Btn_RemoveAll.Borders.BottomColor= Color.Gainsboro;
				Btn_RemoveAll.Borders.BottomVisible= true;
				Btn_RemoveAll.Borders.BottomWidth= 1;
				Btn_RemoveAll.Borders.LeftColor= Color.Gainsboro;
				Btn_RemoveAll.Borders.LeftVisible= true;
				Btn_RemoveAll.Borders.LeftWidth= 1;
				Btn_RemoveAll.Borders.RightColor= Color.Gainsboro;
				Btn_RemoveAll.Borders.RightVisible= true;
				Btn_RemoveAll.Borders.RightWidth= 1;
				Btn_RemoveAll.Borders.TopColor= Color.Gainsboro;
				Btn_RemoveAll.Borders.TopVisible= true;
				Btn_RemoveAll.Borders.TopWidth= 1;
				Btn_RemoveAll.ClickBackColor= Color.LightGray;
				Btn_RemoveAll.ClickBorders.BottomColor= Color.Gray;
				Btn_RemoveAll.ClickBorders.BottomVisible= false;
				Btn_RemoveAll.ClickBorders.BottomWidth= 1;
				Btn_RemoveAll.ClickBorders.LeftColor= Color.Gray;
				Btn_RemoveAll.ClickBorders.LeftVisible= false;
				Btn_RemoveAll.ClickBorders.LeftWidth= 1;
				Btn_RemoveAll.ClickBorders.RightColor= Color.Gray;
				Btn_RemoveAll.ClickBorders.RightVisible= false;
				Btn_RemoveAll.ClickBorders.RightWidth= 1;
				Btn_RemoveAll.ClickBorders.TopColor= Color.Gray;
				Btn_RemoveAll.ClickBorders.TopVisible= false;
				Btn_RemoveAll.ClickBorders.TopWidth= 1;
				Btn_RemoveAll.ClickImage= null;
				Btn_RemoveAll.ClickImageLocation= new Point(0, 0);
				Btn_RemoveAll.ClickImageOpacity= 100;
				Btn_RemoveAll.ClickImageSize= new Size(-1, -1);
				Btn_RemoveAll.ClickTextColor= Color.Black;
				Btn_RemoveAll.ClickTextFont= null;
				Btn_RemoveAll.ClickTextLocation= new Point(0, 0);
				Btn_RemoveAll.CompositingQuality= CompositingQuality.HighQuality;
				Btn_RemoveAll.DisabledBackColor= Color.Gainsboro;
				Btn_RemoveAll.DisabledImageGrayScale= 0;
				Btn_RemoveAll.DisabledTextOpacity= 50;
				Btn_RemoveAll.Enabled= false;
				Btn_RemoveAll.Font= new Font("Arial", 11.25F, FontStyle.Bold);
				Btn_RemoveAll.ForeColor= Color.White;
				Btn_RemoveAll.Image= (Bitmap)resources.GetObject("Btn_RemoveAll.Image");
				Btn_RemoveAll.Image2TextSpacing= 0;
				Btn_RemoveAll.ImageLocation= new Point(0, 0);
				Btn_RemoveAll.ImageOpacity= 100;
				Btn_RemoveAll.ImageSize= new Size(-1, -1);
				Btn_RemoveAll.InterpolationMode= InterpolationMode.HighQualityBicubic;
				Btn_RemoveAll.Location= new Point(311, 103);
				Btn_RemoveAll.Name= "Btn_RemoveAll";
				Btn_RemoveAll.OverBackColor= Color.Gainsboro;
				Btn_RemoveAll.OverBorders.BottomColor= Color.Gainsboro;
				Btn_RemoveAll.OverBorders.BottomVisible= false;
				Btn_RemoveAll.OverBorders.BottomWidth= 1;
				Btn_RemoveAll.OverBorders.LeftColor= Color.Gainsboro;
				Btn_RemoveAll.OverBorders.LeftVisible= false;
				Btn_RemoveAll.OverBorders.LeftWidth= 1;
				Btn_RemoveAll.OverBorders.RightColor= Color.Gainsboro;
				Btn_RemoveAll.OverBorders.RightVisible= false;
				Btn_RemoveAll.OverBorders.RightWidth= 1;
				Btn_RemoveAll.OverBorders.TopColor= Color.Gainsboro;
				Btn_RemoveAll.OverBorders.TopVisible= false;
				Btn_RemoveAll.OverBorders.TopWidth= 1;
				Btn_RemoveAll.OverImage= null;
				Btn_RemoveAll.OverImageLocation= new Point(0, 0);
				Btn_RemoveAll.OverImageOpacity= 100;
				Btn_RemoveAll.OverImageSize= new Size(-1, -1);
				Btn_RemoveAll.OverTextColor= Color.Black;
				Btn_RemoveAll.OverTextFont= null;
				Btn_RemoveAll.OverTextLocation= new Point(0, 0);
				Btn_RemoveAll.Size= new Size(50, 22);
				Btn_RemoveAll.SmoothingMode= SmoothingMode.AntiAlias;
				Btn_RemoveAll.TabIndex= 274;
				Btn_RemoveAll.TabStop= false;
				Btn_RemoveAll.Text2= "";
				Btn_RemoveAll.Text2Alignment= ContentAlignment.MiddleLeft;
				Btn_RemoveAll.Text2Bound= new Rectangle(4, 0, 100, 30);
				Btn_RemoveAll.Text2Color= Color.SteelBlue;
				Btn_RemoveAll.Text2Font= new Font("Arial", 10F);
				Btn_RemoveAll.Text2Rendering= TextRenderingHint.ClearTypeGridFit;
				Btn_RemoveAll.Text2ShadowColor= Color.FromArgb(50, 0, 0, 0);
				Btn_RemoveAll.Text2ShadowDepth= 0;
				Btn_RemoveAll.TextImageRelation= TextImageRelation.ImageBeforeText;
				Btn_RemoveAll.TextLocation= new Point(0, 0);
				Btn_RemoveAll.TextRendering= TextRenderingHint.ClearTypeGridFit;
				Btn_RemoveAll.TextShadowColor= Color.FromArgb(50, 0, 0, 0);
				Btn_RemoveAll.TextShadowDepth= 0;
				ToolTip_Std.SetToolTip(Btn_RemoveAll, "Retirer toutes les colonnes");
				Btn_RemoveAll.Click += new EventHandler(Btn_RemoveAll_Click);

				//Btn_Remove
				Btn_Remove.Alignment= ContentAlignment.MiddleCenter;
				Btn_Remove.BackColor= Color.WhiteSmoke;
				Btn_Remove.BlinkHideImage= true;
				Btn_Remove.BlinkImage= false;
				Btn_Remove.BlinkInterval= 700;
				Btn_Remove.BlinkText= false;
				Btn_Remove.Borders.BottomColor= Color.Gainsboro;
				Btn_Remove.Borders.BottomVisible= true;
				Btn_Remove.Borders.BottomWidth= 1;
				Btn_Remove.Borders.LeftColor= Color.Gainsboro;
				Btn_Remove.Borders.LeftVisible= true;
				Btn_Remove.Borders.LeftWidth= 1;
				Btn_Remove.Borders.RightColor= Color.Gainsboro;
				Btn_Remove.Borders.RightVisible= true;
				Btn_Remove.Borders.RightWidth= 1;
				Btn_Remove.Borders.TopColor= Color.Gainsboro;
				Btn_Remove.Borders.TopVisible= true;
				Btn_Remove.Borders.TopWidth= 1;
				Btn_Remove.ClickBackColor= Color.LightGray;
				Btn_Remove.ClickBorders.BottomColor= Color.Gray;
				Btn_Remove.ClickBorders.BottomVisible= false;
				Btn_Remove.ClickBorders.BottomWidth= 1;
				Btn_Remove.ClickBorders.LeftColor= Color.Gray;
				Btn_Remove.ClickBorders.LeftVisible= false;
				Btn_Remove.ClickBorders.LeftWidth= 1;
				Btn_Remove.ClickBorders.RightColor= Color.Gray;
				Btn_Remove.ClickBorders.RightVisible= false;
				Btn_Remove.ClickBorders.RightWidth= 1;
				Btn_Remove.ClickBorders.TopColor= Color.Gray;
				Btn_Remove.ClickBorders.TopVisible= false;
				Btn_Remove.ClickBorders.TopWidth= 1;
				Btn_Remove.ClickImage= null;
				Btn_Remove.ClickImageLocation= new Point(0, 0);
				Btn_Remove.ClickImageOpacity= 100;
				Btn_Remove.ClickImageSize= new Size(-1, -1);
				Btn_Remove.ClickTextColor= Color.Black;
				Btn_Remove.ClickTextFont= null;
				Btn_Remove.ClickTextLocation= new Point(0, 0);
				Btn_Remove.CompositingQuality= CompositingQuality.HighQuality;
				Btn_Remove.DisabledBackColor= Color.Gainsboro;
				Btn_Remove.DisabledImageGrayScale= 0;
				Btn_Remove.DisabledTextOpacity= 50;
				Btn_Remove.Enabled= false;
				Btn_Remove.Font= new Font("Arial", 11.25F, FontStyle.Bold);
				Btn_Remove.ForeColor= Color.White;
				Btn_Remove.Image= (Bitmap)resources.GetObject("Btn_Remove.Image");
				Btn_Remove.Image2TextSpacing= 0;
				Btn_Remove.ImageLocation= new Point(0, 0);
				Btn_Remove.ImageOpacity= 100;
				Btn_Remove.ImageSize= new Size(-1, -1);
				Btn_Remove.InterpolationMode= InterpolationMode.HighQualityBicubic;
				Btn_Remove.Location= new Point(311, 64);
				Btn_Remove.Name= "Btn_Remove";
				Btn_Remove.OverBackColor= Color.Gainsboro;
				Btn_Remove.OverBorders.BottomColor= Color.Gainsboro;
				Btn_Remove.OverBorders.BottomVisible= false;
				Btn_Remove.OverBorders.BottomWidth= 1;
				Btn_Remove.OverBorders.LeftColor= Color.Gainsboro;
				Btn_Remove.OverBorders.LeftVisible= false;
				Btn_Remove.OverBorders.LeftWidth= 1;
				Btn_Remove.OverBorders.RightColor= Color.Gainsboro;
				Btn_Remove.OverBorders.RightVisible= false;
				Btn_Remove.OverBorders.RightWidth= 1;
				Btn_Remove.OverBorders.TopColor= Color.Gainsboro;
				Btn_Remove.OverBorders.TopVisible= false;
				Btn_Remove.OverBorders.TopWidth= 1;
				Btn_Remove.OverImage= null;
				Btn_Remove.OverImageLocation= new Point(0, 0);
				Btn_Remove.OverImageOpacity= 100;
				Btn_Remove.OverImageSize= new Size(-1, -1);
				Btn_Remove.OverTextColor= Color.Black;
				Btn_Remove.OverTextFont= null;
				Btn_Remove.OverTextLocation= new Point(0, 0);
				Btn_Remove.Size= new Size(50, 22);
				Btn_Remove.SmoothingMode= SmoothingMode.AntiAlias;
				Btn_Remove.TabIndex= 273;
				Btn_Remove.TabStop= false;
				Btn_Remove.Text2= "";
				Btn_Remove.Text2Alignment= ContentAlignment.MiddleLeft;
				Btn_Remove.Text2Bound= new Rectangle(4, 0, 100, 30);
				Btn_Remove.Text2Color= Color.SteelBlue;
				Btn_Remove.Text2Font= new Font("Arial", 10F);
				Btn_Remove.Text2Rendering= TextRenderingHint.ClearTypeGridFit;
				Btn_Remove.Text2ShadowColor= Color.FromArgb(50, 0, 0, 0);
				Btn_Remove.Text2ShadowDepth= 0;
				Btn_Remove.TextImageRelation= TextImageRelation.ImageBeforeText;
				Btn_Remove.TextLocation= new Point(0, 0);
				Btn_Remove.TextRendering= TextRenderingHint.ClearTypeGridFit;
				Btn_Remove.TextShadowColor= Color.FromArgb(50, 0, 0, 0);
				Btn_Remove.TextShadowDepth= 0;
				ToolTip_Std.SetToolTip(Btn_Remove, "Retirer une colonne");
				Btn_Remove.Click += new EventHandler(Btn_Remove_Click);

				//Btn_Add
				Btn_Add.Alignment= ContentAlignment.MiddleCenter;
				Btn_Add.BackColor= Color.WhiteSmoke;
				Btn_Add.BlinkHideImage= true;
				Btn_Add.BlinkImage= false;
				Btn_Add.BlinkInterval= 700;
				Btn_Add.BlinkText= false;
				Btn_Add.Borders.BottomColor= Color.Gainsboro;
				Btn_Add.Borders.BottomVisible= true;
				Btn_Add.Borders.BottomWidth= 1;
				Btn_Add.Borders.LeftColor= Color.Gainsboro;
				Btn_Add.Borders.LeftVisible= true;
				Btn_Add.Borders.LeftWidth= 1;
				Btn_Add.Borders.RightColor= Color.Gainsboro;
				Btn_Add.Borders.RightVisible= true;
				Btn_Add.Borders.RightWidth= 1;
				Btn_Add.Borders.TopColor= Color.Gainsboro;
				Btn_Add.Borders.TopVisible= true;
				Btn_Add.Borders.TopWidth= 1;
				Btn_Add.ClickBackColor= Color.LightGray;
				Btn_Add.ClickBorders.BottomColor= Color.Gray;
				Btn_Add.ClickBorders.BottomVisible= false;
				Btn_Add.ClickBorders.BottomWidth= 1;
				Btn_Add.ClickBorders.LeftColor= Color.Gray;
				Btn_Add.ClickBorders.LeftVisible= false;
				Btn_Add.ClickBorders.LeftWidth= 1;
				Btn_Add.ClickBorders.RightColor= Color.Gray;
				Btn_Add.ClickBorders.RightVisible= false;
				Btn_Add.ClickBorders.RightWidth= 1;
				Btn_Add.ClickBorders.TopColor= Color.Gray;
				Btn_Add.ClickBorders.TopVisible= false;
				Btn_Add.ClickBorders.TopWidth= 1;
				Btn_Add.ClickImage= null;
				Btn_Add.ClickImageLocation= new Point(0, 0);
				Btn_Add.ClickImageOpacity= 100;
				Btn_Add.ClickImageSize= new Size(-1, -1);
				Btn_Add.ClickTextColor= Color.Black;
				Btn_Add.ClickTextFont= null;
				Btn_Add.ClickTextLocation= new Point(0, 0);
				Btn_Add.CompositingQuality= CompositingQuality.HighQuality;
				Btn_Add.DisabledBackColor= Color.Gainsboro;
				Btn_Add.DisabledImageGrayScale= 0;
				Btn_Add.DisabledTextOpacity= 50;
				Btn_Add.Enabled= false;
				Btn_Add.Font= new Font("Arial", 11.25F, FontStyle.Bold);
				Btn_Add.ForeColor= Color.White;
				Btn_Add.Image= (Bitmap)resources.GetObject("Btn_Add.Image");
				Btn_Add.Image2TextSpacing= 0;
				Btn_Add.ImageLocation= new Point(0, 0);
				Btn_Add.ImageOpacity= 100;
				Btn_Add.ImageSize= new Size(-1, -1);
				Btn_Add.InterpolationMode= InterpolationMode.HighQualityBicubic;
				Btn_Add.Location= new Point(311, 36);
				Btn_Add.Name= "Btn_Add";
				Btn_Add.OverBackColor= Color.Gainsboro;
				Btn_Add.OverBorders.BottomColor= Color.Gainsboro;
				Btn_Add.OverBorders.BottomVisible= false;
				Btn_Add.OverBorders.BottomWidth= 1;
				Btn_Add.OverBorders.LeftColor= Color.Gainsboro;
				Btn_Add.OverBorders.LeftVisible= false;
				Btn_Add.OverBorders.LeftWidth= 1;
				Btn_Add.OverBorders.RightColor= Color.Gainsboro;
				Btn_Add.OverBorders.RightVisible= false;
				Btn_Add.OverBorders.RightWidth= 1;
				Btn_Add.OverBorders.TopColor= Color.Gainsboro;
				Btn_Add.OverBorders.TopVisible= false;
				Btn_Add.OverBorders.TopWidth= 1;
				Btn_Add.OverImage= null;
				Btn_Add.OverImageLocation= new Point(0, 0);
				Btn_Add.OverImageOpacity= 100;
				Btn_Add.OverImageSize= new Size(-1, -1);
				Btn_Add.OverTextColor= Color.Black;
				Btn_Add.OverTextFont= null;
				Btn_Add.OverTextLocation= new Point(0, 0);
				Btn_Add.Size= new Size(50, 22);
				Btn_Add.SmoothingMode= SmoothingMode.AntiAlias;
				Btn_Add.TabIndex= 272;
				Btn_Add.TabStop= false;
				Btn_Add.Text2= "";
				Btn_Add.Text2Alignment= ContentAlignment.MiddleLeft;
				Btn_Add.Text2Bound= new Rectangle(4, 0, 100, 30);
				Btn_Add.Text2Color= Color.SteelBlue;
				Btn_Add.Text2Font= new Font("Arial", 10F);
				Btn_Add.Text2Rendering= TextRenderingHint.ClearTypeGridFit;
				Btn_Add.Text2ShadowColor= Color.FromArgb(50, 0, 0, 0);
				Btn_Add.Text2ShadowDepth= 0;
				Btn_Add.TextImageRelation= TextImageRelation.ImageBeforeText;
				Btn_Add.TextLocation= new Point(0, 0);
				Btn_Add.TextRendering= TextRenderingHint.ClearTypeGridFit;
				Btn_Add.TextShadowColor= Color.FromArgb(50, 0, 0, 0);
				Btn_Add.TextShadowDepth= 0;
				ToolTip_Std.SetToolTip(Btn_Add, "Ajouter une colonne");
				Btn_Add.Click += new EventHandler(Btn_Add_Click);

				//Btn_Down
				Btn_Down.BackColor= Color.Transparent;
				Btn_Down.BlinkImage= null;
				Btn_Down.Checked= false;
				Btn_Down.CheckedImage= null;
				Btn_Down.Cursor= Cursors.Hand;
				Btn_Down.DisableImageAlpha= -100;
				Btn_Down.EnabledLeaveTimer= false;
				Btn_Down.Font= new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				Btn_Down.Image= (Bitmap)resources.GetObject("Btn_Down.Image");
				Btn_Down.ImageAlpha= -20;
				Btn_Down.ImageBlink= false;
				Btn_Down.ImageBlinkInterval= 700;
				Btn_Down.ImageGrey= false;
				Btn_Down.ImageGreyAlpha= -80;
				Btn_Down.ImageLocation= new Point(1, 3);
				Btn_Down.ImageShadowAlpha= -150;
				Btn_Down.ImageShadowWidth= 1;
				Btn_Down.ImageSize= new Size(-1, -1);
				Btn_Down.Location= new Point(600, 9);
				Btn_Down.Margin= new Padding(0);
				Btn_Down.Name= "Btn_Down";
				Btn_Down.OverImage= null;
				Btn_Down.OverImageAlpha= 0;
				Btn_Down.OverImageGrey= false;
				Btn_Down.OverImageGreyAlpha= -80;
				Btn_Down.OverImageLocation= new Point(0, 2);
				Btn_Down.OverImageShadowAlpha= -150;
				Btn_Down.OverImageShadowWidth= 1;
				Btn_Down.OverImageSize= new Size(-1, -1);
				Btn_Down.PressImage= null;
				Btn_Down.PressImageAlpha= 0;
				Btn_Down.PressImageGrey= false;
				Btn_Down.PressImageGreyAlpha= -80;
				Btn_Down.PressImageLocation= new Point(1, 3);
				Btn_Down.PressImageShadowAlpha= -150;
				Btn_Down.PressImageShadowWidth= 0;
				Btn_Down.PressImageSize= new Size(-1, -1);
				Btn_Down.SecondImage= null;
				Btn_Down.SecondImageBlink= false;
				Btn_Down.SecondImageBlinkInterval= 700;
				Btn_Down.SecondImageRect= new Rectangle(26, 3, 48, 48);
				Btn_Down.SecondImageVisible= true;
				Btn_Down.Size= new Size(12, 12);
				Btn_Down.StretchImage= false;
				Btn_Down.TabIndex= 270;
				Btn_Down.TabStop= false;
				Btn_Down.TextAlignment= ContentAlignment.MiddleLeft;
				Btn_Down.TextBlink= false;
				Btn_Down.TextBlinkInterval= 700;
				Btn_Down.TextColor= Color.Black;
				Btn_Down.TextFont= new Font("Arial", 8F, FontStyle.Bold);
				Btn_Down.TextRect= new Rectangle(0, 0, 10, 10);
				Btn_Down.TextRendering= TextRenderingHint.ClearTypeGridFit;
				Btn_Down.TextShadowColor= Color.FromArgb(40, 0, 0, 0);
				Btn_Down.TextShadowDepth= 1;
				Btn_Down.TextShape= true;
				Btn_Down.TextShapeColor= Color.Red;
				Btn_Down.TextShapeShadowColor= Color.FromArgb(40, 0, 0, 0);
				Btn_Down.TextShapeShadowDepth= 1;
				Btn_Down.TextTrimming= StringTrimming.EllipsisCharacter;
				ToolTip_Std.SetToolTip(Btn_Down, "Descendre une colonne");
				Btn_Down.Click += new EventHandler(Btn_Down_Click);

				//Btn_Up
				Btn_Up.BackColor= Color.Transparent;
				Btn_Up.BlinkImage= null;
				Btn_Up.Checked= false;
				Btn_Up.CheckedImage= null;
				Btn_Up.Cursor= Cursors.Hand;
				Btn_Up.DisableImageAlpha= -100;
				Btn_Up.EnabledLeaveTimer= false;
				Btn_Up.Font= new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				Btn_Up.Image= (Bitmap)resources.GetObject("Btn_Up.Image");
				Btn_Up.ImageAlpha= -20;
				Btn_Up.ImageBlink= false;
				Btn_Up.ImageBlinkInterval= 700;
				Btn_Up.ImageGrey= false;
				Btn_Up.ImageGreyAlpha= -80;
				Btn_Up.ImageLocation= new Point(1, 3);
				Btn_Up.ImageShadowAlpha= -150;
				Btn_Up.ImageShadowWidth= 1;
				Btn_Up.ImageSize= new Size(-1, -1);
				Btn_Up.Location= new Point(588, 9);
				Btn_Up.Margin= new Padding(0);
				Btn_Up.Name= "Btn_Up";
				Btn_Up.OverImage= null;
				Btn_Up.OverImageAlpha= 0;
				Btn_Up.OverImageGrey= false;
				Btn_Up.OverImageGreyAlpha= -80;
				Btn_Up.OverImageLocation= new Point(0, 2);
				Btn_Up.OverImageShadowAlpha= -150;
				Btn_Up.OverImageShadowWidth= 1;
				Btn_Up.OverImageSize= new Size(-1, -1);
				Btn_Up.PressImage= null;
				Btn_Up.PressImageAlpha= 0;
				Btn_Up.PressImageGrey= false;
				Btn_Up.PressImageGreyAlpha= -80;
				Btn_Up.PressImageLocation= new Point(1, 3);
				Btn_Up.PressImageShadowAlpha= -150;
				Btn_Up.PressImageShadowWidth= 0;
				Btn_Up.PressImageSize= new Size(-1, -1);
				Btn_Up.SecondImage= null;
				Btn_Up.SecondImageBlink= false;
				Btn_Up.SecondImageBlinkInterval= 700;
				Btn_Up.SecondImageRect= new Rectangle(26, 3, 48, 48);
				Btn_Up.SecondImageVisible= true;
				Btn_Up.Size= new Size(12, 12);
				Btn_Up.StretchImage= false;
				Btn_Up.TabIndex= 269;
				Btn_Up.TabStop= false;
				Btn_Up.TextAlignment= ContentAlignment.MiddleLeft;
				Btn_Up.TextBlink= false;
				Btn_Up.TextBlinkInterval= 700;
				Btn_Up.TextColor= Color.Black;
				Btn_Up.TextFont= new Font("Arial", 8F, FontStyle.Bold);
				Btn_Up.TextRect= new Rectangle(0, 0, 10, 10);
				Btn_Up.TextRendering= TextRenderingHint.ClearTypeGridFit;
				Btn_Up.TextShadowColor= Color.FromArgb(40, 0, 0, 0);
				Btn_Up.TextShadowDepth= 1;
				Btn_Up.TextShape= true;
				Btn_Up.TextShapeColor= Color.Red;
				Btn_Up.TextShapeShadowColor= Color.FromArgb(40, 0, 0, 0);
				Btn_Up.TextShapeShadowDepth= 1;
				Btn_Up.TextTrimming= StringTrimming.EllipsisCharacter;
				ToolTip_Std.SetToolTip(Btn_Up, "Monter une colonne");
				Btn_Up.Click += new EventHandler(Btn_Up_Click);

				//SelectQueryOrderColumnsListCtrl
				AutoScaleMode= AutoScaleMode.None;
				BackColor= SystemColors.Control;
				Controls.Add(Btn_SortOrder);
				Controls.Add(Btn_RemoveAll);
				Controls.Add(Btn_Remove);
				Controls.Add(Btn_Add);
				Controls.Add(Lb_SelectedList);
				Controls.Add(Btn_Down);
				Controls.Add(Btn_Up);
				Controls.Add(Lb_AvailableList);
				Controls.Add(Lab_AvailableList);
				Controls.Add(Lab_SelectedList);
				Name= "SelectQueryOrderColumnsListCtrl";
				Size= new Size(745, 180);
				Load += new EventHandler(Ctrl_Load);
				Resize += new EventHandler(Ctrl_Resize);
				ResumeLayout(false);
				PerformLayout();
			}

		#endregion
	}
}
