/*
 * A two-page dialog that previews a delimited text file and lets the user pair its header columns
 * with database fields before an import. On load, the file at FileName is read with the chosen
 * encoding into ImportText. Setting the separator then rebuilds the grid preview and reloads the
 * database fields from XmlDataBaseFieldsModelString. It also pairs each header value whose text
 * equals a field title. Link and unlink actions move entries between the two field lists and
 * Lb_Link, and ControlsState recomputes the buttons after each change. After a confirmed Ok, the
 * caller reads ImportData, XmlImportModelString, TestDouble and Separator from the public fields.
 */
#region Using directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data;
using System.IO;
using System.Xml;

using CommonLib;
using DataBaseLib;
#endregion

namespace CommonForm
{
  public class DataImportSelectFieldsList : System.Windows.Forms.Form
  {
    #region Designer variables

    private System.Windows.Forms.ComboBox Cb_Separator;
    private System.Windows.Forms.Label	label2;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    private SmartTabsControls.TabsPanels TabsPanels;
    private SmartTabsControls.PageTab pageTab1;
    private SmartTabsControls.PageTab pageTab2;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.ListBox Lb_ImportFields;
    private System.Windows.Forms.ListBox Lb_DataBaseFields;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ListBox Lb_ImportFile;
    private System.Windows.Forms.Label Lab_ImportFile;
    private System.Windows.Forms.Label Lab_ImportFormatedFile;
    private System.Windows.Forms.DataGridView Grid_ImportFormatedFile;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.ToolTip ToolTip_Hint;
    internal System.Windows.Forms.ListBox Lb_Link;
    internal System.Windows.Forms.CheckBox Check_TestDouble;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox Cb_Encoding;
    private MiscCtrl.ModPanel Pan_BottomDlg;
    private GlassCtrl.GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private GlassCtrl.GlassBtn Btn_Close;
    private MiscCtrl.WebFlatBtn Btn_Prior;
    private MiscCtrl.WebFlatBtn Btn_Next;
    private MiscCtrl.WebFlatBtn Btn_Link;
    private MiscCtrl.ImageBtn Btn_UnlinkAll;
    private MiscCtrl.ImageBtn Btn_Unlink;

    /// <summary>
    /// Holds one database field: Name is kept for the XML model, while ToString returns Title so
    /// the list box shows the title.
    /// </summary>
    public class DataBaseColumnObject
    {
      #region Properties

      public string Name
      {
        get { return _Name; }
        set { _Name=value; }
      }//Name

      public string Title
      {
        get { return _Title; }
        set { _Title=value; }
      }//Title

      #endregion


      #region Constructors

      public DataBaseColumnObject(string aName, string aTitle)
      {
        _Name=aName;
        _Title=aTitle;
      }//DataBaseColumnObject

      #endregion


      #region Methods

      public override string ToString()
      {
        return _Title;
      }//ToString

      #endregion


      #region Variables

      private string _Name="";
      private string _Title="";

      #endregion
    }//End of class DataBaseColumnObject
    
    /// <summary>
    /// One pairing of a file column with a database field; ToString shows it as "ImportTitle =
    /// DataBaseTitle", for example "Nom = Nom client".
    /// </summary>
    public class LinkObject
    {
      #region Properties

      public string Name
      {
        get { return _Name; }
        set { _Name=value; }
      }//Name
      
      public string DataBaseTitle
      {
        get { return _DataBaseTitle; }
        set { _DataBaseTitle=value; }
      }//DataBaseTitle
      
      public string ImportTitle
      {
        get { return _ImportTitle; }
        set { _ImportTitle=value; }
      }//ImportTitle

      #endregion


      #region Constructors

      public LinkObject(string aName, string aDataBaseTitle, string aImportTitle)
      {
        _Name=aName;
        _DataBaseTitle=aDataBaseTitle;
        _ImportTitle=aImportTitle;
      }//LinkObject

      #endregion


      #region Methods

      public override string ToString()
      {
        return _ImportTitle+" = "+_DataBaseTitle;
      }//ToString

      #endregion


      #region Variables      

      private string _Name="";
      private string _DataBaseTitle="";
      private string _ImportTitle="";

      #endregion
    }//End of class LinkObject

    #endregion
    
    
    #region User variables

    /// <summary>
    /// Set only after a confirmed Ok, to the kept lines of the file with the header line first.
    /// </summary>
    public string[] ImportData;
    /// <summary>
    /// Set on Ok from the separator combo's text through GetSeparator, the same conversion the
    /// preview uses, so the caller splits lines exactly as shown.
    /// </summary>
    public string Separator;
    public bool TestDouble;
    public string FileName=string.Empty;
    /// <summary>
    /// Must be set before the form loads: it is read into a DataSet that must contain a DATAFIELDS
    /// table with Import, Group, Name and Title columns.
    /// </summary>
    public string XmlDataBaseFieldsModelString=string.Empty;
    public string XmlImportModelString=string.Empty;
    /// <summary>
    /// When null, every field flagged for import is listed; otherwise only fields whose Group value
    /// appears in this array.
    /// </summary>
    public string[] GroupsList=null;
    
    /// <summary>
    /// The file's non-blank lines; every later step treats the first of them as the header row.
    /// </summary>
    private StringsList ImportText=new StringsList();
    public StringsList FieldsList=new StringsList();
    /// <summary>
    /// Stays true until Enter_Load finishes, so the encoding change fired by Load setting the
    /// combo's index does not read the file a second time.
    /// </summary>
    private bool Loading=true;

    #endregion

    #region IContainer components variable
    private System.ComponentModel.IContainer components = null;
    #endregion
    
    #region Constructors

    /// <summary>Constructeur de la classe</summary>
    public DataImportSelectFieldsList()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }//DataImportSelectFieldsList

    #endregion
    

    #region Built-in Form Controls Events Procedures

    private void Enter_Load(object sender, System.EventArgs e)
    {
      // Index 4 is UTF8 in the designer list; the SelectedIndexChanged this raises is ignored
      // because Loading is still true.
      Cb_Encoding.SelectedIndex=4;//Default

      ControlsState();
      // The file must be in ImportText before the separator is set, because setting it raises
      // TextChanged, which splits ImportText into the grid and the field lists.
      RefreshImportDataList();
      // Index 2 is Tabulation; this assignment triggers Cb_Separator_TextChanged and so the whole
      // rebuild.
      Cb_Separator.SelectedIndex=2; // Par défaut Tabulation
      TabsPanels.PageIndex=0;
      // The grid is already bound by the separator change, so the count covers only data rows that
      // survived the column check.
      Lab_ImportFormatedFile.Text=Lab_ImportFormatedFile.Text+" ("+Grid_ImportFormatedFile.RowCount.ToString()+" lignes)";
      // Run again so the button states reflect the links and selections created by the separator
      // change.
      ControlsState();
      Loading=false;
    }//Enter_Load

    private void Enter_Activated(object sender, System.EventArgs e)
    {
    }//Enter_Activated

    private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      FieldsList.Dispose();//Free variables
    }//Enter_FormClosing

    #endregion


    #region Built-in Form Controls Procedures

    private void Btn_Cancel_Click(object sender, System.EventArgs e)
    {
      //Force les controles à perdre le focus pour qu'il soit leave ou change avant la destruction de la fenêtre
      ((Control)sender).Focus();

      //Résultats
      DialogResult=DialogResult.Cancel;
    }//Cancel_Click

    private void Btn_Ok_Click(object sender, System.EventArgs e)
    {
      if (MessageBox.Show("Confirmez-vous l'importation ?", "Confirmation",
          MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
      {
        //Force les controles à perdre le focus pour qu'il soit leave ou change avant la destruction de la fenêtre
        ((Control)sender).Focus();

        ImportData=new string[ImportText.Lines.Count];
        ImportData=ImportText.ToArray();
        // Captures the links as they stand now; Ok is only enabled when Lb_Link has at least one
        // item, so the model is not empty here.
        XmlImportModelString=GetXmlImportModelString();
        TestDouble=Check_TestDouble.Checked;
        Separator=DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text);

        //Résultats
        DialogResult=DialogResult.OK;
      }
    }//Ok_Click

    #endregion

    
    #region Controls State Procedures

    /// <summary>
    /// Derives every button state from the current selections and page. Btn_Next is enabled exactly
    /// when page 0 is shown. Ok, Unlink All and the duplicate check are therefore only usable on
    /// page 1 with at least one link. Unlink also needs a selected link.
    /// </summary>
    private void ControlsState()
    {
      if (Lb_ImportFields.SelectedIndex>-1 && Lb_DataBaseFields.SelectedIndex>-1)
        Btn_Link.Enabled=true;
      else
        Btn_Link.Enabled=false;

      if (TabsPanels.PageIndex==0)
        Btn_Prior.Enabled=false;
      else
        Btn_Prior.Enabled=true;      

      //N'affiche que l'un des deux boutons "Precedent/Suivant"
      Btn_Next.Enabled=!Btn_Prior.Enabled;

      // Btn_Next being enabled means page 0 is shown.
      if (Lb_Link.Items.Count==0 || Btn_Next.Enabled)
      {
        Btn_Ok.Enabled=false;
        Btn_Unlink.Enabled=false;
        Btn_UnlinkAll.Enabled=false;
      }
      else
      {
        Btn_Ok.Enabled=true;
        if (Lb_Link.SelectedIndex>-1)
          Btn_Unlink.Enabled=true;
        else
          Btn_Unlink.Enabled=false;
        Btn_UnlinkAll.Enabled=true;
      }

      //N'affiche le "Test des doubles" qu'avec les boutons 'Ok"
      Check_TestDouble.Visible=!Btn_Next.Enabled;
    }//ControlsState

    #endregion
    

    #region Refresh Procedures

    /// <summary>
    /// Rebuilds ImportText and the raw preview list from the file, keeping the form disabled while
    /// the file is read.
    /// </summary>
    private void RefreshImportDataList()
    {
      this.Enabled=false;
      Lab_ImportFile.Text="Aperçu du fichier texte à importer ("+FileName+")";

      ImportText.Lines.Clear();
      StringsList StringList=new StringsList();
      StringList.LoadFromFile(FileName, StringToTextEncodingType(Cb_Encoding.Text));
      // A line such as ";;\t, " becomes empty after the removals and is dropped, while "a;b" is
      // kept unchanged. All four characters are stripped whatever separator is selected.
      for (int i=0; i<StringList.Lines.Count; i++)
      {
        //Evite d'avoir un fichier avec une série de séparateurs non visbles dans l'aperçu
        if (StringList.Lines[i].Replace(" ", "")
            .Replace(";", "")
            .Replace("\t", "")
            .Replace(",", "")
            .Trim()!=string.Empty)
        {
          ImportText.Lines.Add(StringList.Lines[i]);
        }
      }//for

      Lb_ImportFile.Items.Clear();
      Lb_ImportFile.Items.AddRange(ImportText.NamesToArray());
      this.Enabled=true;
    }//RefreshImportDataList

    /// <summary>
    /// Builds a table whose columns come from the header line and whose rows come from the later
    /// lines, then binds it to the grid.
    /// </summary>
    private void RefreshFormatedImportDataList()
    {
      DataSet DataSet=new DataSet();
      DataSet.Tables.Add(new DataTable());
      string[] Values;
      string ColumnName;

      //Création des champs importés
      //Pour la ligne de Titres :
      Values=ImportText.Lines.Count>0 ? ImportText.Lines[0].Split(DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text).ToCharArray()) : new string[0];
      foreach (string Value in Values)
      {
        ColumnName=Value;
        // Duplicate header names get the first free numeric suffix: a header "A;A;A" gives columns
        // A, A1 and A2.
        if (DataSet.Tables[0].Columns.IndexOf(Value)!=-1)
        {
          int Cpt=1;
          while(DataSet.Tables[0].Columns.IndexOf(Value+Cpt.ToString())!=-1)
          {
            Cpt++;
          }
          ColumnName=Value+Cpt.ToString();
        }
        DataSet.Tables[0].Columns.Add(new DataColumn(ColumnName));
      }//foreach
      //Pour les lignes de données :
      for (int i=1; i<ImportText.Lines.Count; i++)
      {
        Values=ImportText.Lines[i].Split(DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text).ToCharArray());

        // Lines with more values than there are header columns are left out of the preview.
        // Shorter lines are added with their remaining cells empty.
        if (DataSet.Tables[0].Columns.Count>=Values.Length)
        {
          DataSet.Tables[0].Rows.Add(Values);
        }
      }
      Grid_ImportFormatedFile.DataSource=DataSet.Tables[0];
    }//RefreshFormatedImportDataList

    /// <summary>
    /// Clears every link and re-splits the header. Each value whose text equals a database title is
    /// linked at once, and that field is removed from Lb_DataBaseFields. This depends on
    /// LoadDataBaseColumnsList having just refilled that list. A repeated header value matches only
    /// once and otherwise goes to Lb_ImportFields.
    /// </summary>
    private void LoadImportColumnsList()
    {
      Lb_Link.Items.Clear();
      Lb_ImportFields.Items.Clear();
      string[] Values=ImportText.Lines.Count>0 ? ImportText.Lines[0].Split(DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text).ToCharArray()) : new string[0];
      foreach(string Value in Values)
      {
        int Indice=FindTitleInBDColumnsList(Value);
        if (Indice!=-1)//Trouve
        {
          string FieldName=((DataBaseColumnObject)Lb_DataBaseFields.Items[Indice]).Name;
          string DataBaseTitle=((DataBaseColumnObject)Lb_DataBaseFields.Items[Indice]).Title;
          Lb_Link.Items.Add(new LinkObject(FieldName, DataBaseTitle, Value));
          Lb_DataBaseFields.Items.RemoveAt(Indice);
        }
        else
          Lb_ImportFields.Items.Add(Value);
      }
      if (Lb_ImportFields.Items.Count>0)
        Lb_ImportFields.SelectedIndex=0;
    }//LoadImportColumnsList

    /// <summary>
    /// Refills Lb_DataBaseFields with the fields whose Import value converts to true and that pass
    /// the GroupsList filter.
    /// </summary>
    private void LoadDataBaseColumnsList()
    {
      DataSet DataSet=new DataSet();
      XmlTextReader Reader=new XmlTextReader(new StringReader(XmlDataBaseFieldsModelString));
      // With no resolver, external references in the XML string are not fetched while it is read.
      Reader.XmlResolver=null;
      DataSet.ReadXml(Reader);

      Lb_DataBaseFields.Items.Clear();
      for (int i=0; i<=DataSet.Tables["DATAFIELDS"].Rows.Count-1; i++)
      {
        //Recherche et sélection de la colonne dans la liste des colonnes disponible pour l'import
        if (Convert.ToBoolean(DataSet.Tables["DATAFIELDS"].Rows[i]["Import"]))
        {
          bool Add=true;
          //Arrete avec la colonne groupe
          if (GroupsList!=null)
          {
            if (StringsArray.Find(GroupsList, DataSet.Tables["DATAFIELDS"].Rows[i]["Group"].ToString())==-1)
              Add=false;
          }
          if (Add)
          {
            string Name=DataSet.Tables["DATAFIELDS"].Rows[i]["Name"].ToString();
            string Title=DataBaseLib.Sql.SQLite.ReplaceSqlExpression(DataSet.Tables["DATAFIELDS"].Rows[i]["Title"].ToString());
            Lb_DataBaseFields.Items.Add(new DataBaseColumnObject(Name, Title));
          }
        }
      }
      Lb_DataBaseFields.Update();
      DataSet.Dispose();//Free variable
    }//LoadDataBaseColumnsList

    /// <summary>
    /// Scans the whole list without stopping, so when titles repeat the last match wins; returns -1
    /// when none matches.
    /// </summary>
    private int FindTitleInBDColumnsList(string aTitle)
    {
      int Indice=-1;
      for (int i=0; i<=Lb_DataBaseFields.Items.Count-1; i++)
        if (((DataBaseColumnObject)Lb_DataBaseFields.Items[i]).Title==aTitle)
          Indice=i;
      return Indice;
    }//FindTitleInBDColumnsList

    #endregion
    
    
    #region Form Controls Procedures

    /// <summary>
    /// Runs the full rebuild in this order: preview, database fields, then automatic links. Any
    /// links made by hand are discarded, because LoadImportColumnsList clears Lb_Link.
    /// </summary>
    private void Cb_Separator_TextChanged(object sender, System.EventArgs e)
    {
      RefreshFormatedImportDataList();
      LoadDataBaseColumnsList();
      LoadImportColumnsList();
      ControlsState();
    }//Cb_Separator_TextChanged

    /// <summary>
    /// Builds one Column element per link, numbered from 1 in list order. For a link with Name
    /// CLIENT and import title "Nom &amp; prénom", it gives &lt;Column name='1'&gt;, then
    /// &lt;FieldName&gt;CLIENT&lt;/FieldName&gt; and &lt;ImportColumnTitle&gt;Nom &amp;amp;
    /// prénom&lt;/ImportColumnTitle&gt;. All columns are wrapped in &lt;Columns&gt;. It returns an
    /// empty string when there are no links.
    /// </summary>
    private string GetXmlImportModelString()
    {
      string Model=string.Empty;

      if (Lb_Link.Items.Count>0)
      {
        Model="<Columns>\n";
        for (int i=0; i<=Lb_Link.Items.Count-1; i++)
        {
          Model=Model+
            "<Column name='"+(i+1).ToString()+"'>\n"+
            "<FieldName>"+((LinkObject)Lb_Link.Items[i]).Name+"</FieldName>\n"+
            "<ImportColumnTitle>"+System.Security.SecurityElement.Escape(((LinkObject)Lb_Link.Items[i]).ImportTitle)+"</ImportColumnTitle>\n"+
            "</Column>\n";
        }
        Model=Model+"</Columns>";
      }
      return Model;
    }//GetXmlImportModelString

    /// <summary>
    /// Relies on both lists having a selection, which ControlsState ensures by enabling Btn_Link
    /// only in that case.
    /// </summary>
    private void Btn_Link_Click(object sender, System.EventArgs e)
    {
      int Index1=Lb_ImportFields.SelectedIndex;
      int Index2=Lb_DataBaseFields.SelectedIndex;
      Lb_Link.Items.Add(new LinkObject(
        ((DataBaseColumnObject)Lb_DataBaseFields.Items[Index2]).Name,
        ((DataBaseColumnObject)Lb_DataBaseFields.Items[Index2]).Title,
        Lb_ImportFields.Items[Index1].ToString()
        ));
      Lb_ImportFields.Items.RemoveAt(Lb_ImportFields.SelectedIndex);
      // Keeps the selection at the same position, or moves it to the new last item: removing index
      // 4 of five leaves four items, so index 3 is selected.
      if (Lb_ImportFields.Items.Count>0)
      {
        if (Index1>Lb_ImportFields.Items.Count-1)
          Lb_ImportFields.SelectedIndex=Lb_ImportFields.Items.Count-1;
        else
          Lb_ImportFields.SelectedIndex=Index1;
      }
      Lb_DataBaseFields.Items.RemoveAt(Lb_DataBaseFields.SelectedIndex);
      if (Lb_DataBaseFields.Items.Count>0)
      {
        if (Index2>Lb_DataBaseFields.Items.Count-1)
          Lb_DataBaseFields.SelectedIndex=Lb_DataBaseFields.Items.Count-1;
        else
          Lb_DataBaseFields.SelectedIndex=Index2;
      }

      ControlsState();
    }//Btn_Link_Click

    private void Lb_Link_Click(object sender, System.EventArgs e)
    {
      ControlsState();
    }//Lb_Link_Click

    /// <summary>
    /// Returns both halves of a link to the end of their lists, selects them, then removes the
    /// link. The items do not go back to their former positions. FindTitleInBDColumnsList finds the
    /// appended item because it returns the last match.
    /// </summary>
    private void DeleteLink(int aIndex)
    {
      string Title="";
      string Title2="";
      //Colonnes de droite
      Title=((LinkObject)Lb_Link.Items[aIndex]).ImportTitle;
      Lb_ImportFields.Items.Add(Title);
      Lb_ImportFields.SelectedIndex=Lb_ImportFields.Items.IndexOf(Title);
      //Colonnes de gauche
      Title2=((LinkObject)Lb_Link.Items[aIndex]).DataBaseTitle;
      Lb_DataBaseFields.Items.Add(new DataBaseColumnObject(((LinkObject)Lb_Link.Items[aIndex]).Name, Title2));
      Lb_DataBaseFields.SelectedIndex=FindTitleInBDColumnsList(Title2);
      //Liaison
      Lb_Link.Items.RemoveAt(aIndex);
    }//DeleteLink

    /// <summary>
    /// Relies on a selected link, since ControlsState enables Btn_Unlink only when Lb_Link has a
    /// selection.
    /// </summary>
    private void Btn_Unlink_Click(object sender, System.EventArgs e)
    {
      int Indice=Lb_Link.SelectedIndex;
      DeleteLink(Indice);
      if (Lb_Link.Items.Count>0)
      {
        // Same selection rule as linking: stay at the removed index, or move to the new last item.
        if (Indice>Lb_Link.Items.Count-1)
          Lb_Link.SelectedIndex=Lb_Link.Items.Count-1;
        else
          Lb_Link.SelectedIndex=Indice;
      }
      ControlsState();
    }//Btn_Unlink_Click

    private void Btn_UnlinkAll_Click(object sender, System.EventArgs e)
    {
      if (MessageBox.Show("Souhaitez-vous supprimer toutes les liaisons ?", "Confirmation",
          MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
      {
        while (Lb_Link.Items.Count>0)
        {
          DeleteLink(0);
        }
        // Btn_UnlinkAll is enabled only when links exist, so after at least one DeleteLink both
        // lists hold an item to select.
        Lb_ImportFields.SelectedIndex=0;
        Lb_DataBaseFields.SelectedIndex=0;
      }
      ControlsState();
    }//Btn_UnlinkAll_Click

    private void AutoLink()
    {
    }//AutoLink

    #endregion    


    #region Prior/Next Visibles Controls Events procedures

    /// <summary>
    /// Switching pages only changes PageIndex; ControlsState then swaps Prior and Next and shows or
    /// hides the page-1 actions.
    /// </summary>
    private void Btn_Prior_Click(object sender, System.EventArgs e)
    {
      TabsPanels.PageIndex=0;
      ControlsState();
    }//Btn_Prior_Click

    private void Btn_Next_Click(object sender, System.EventArgs e)
    {
      TabsPanels.PageIndex=1;
      ControlsState();
    }//Btn_Next_Click

    #endregion


    /// <summary>
    /// After loading, a new encoding re-reads the file and runs the same rebuild as a separator
    /// change, which drops any links made by hand.
    /// </summary>
    private void Cb_Encoding_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (!Loading)
      {
        RefreshImportDataList();
        RefreshFormatedImportDataList();
        LoadDataBaseColumnsList();
        LoadImportColumnsList();
        ControlsState();
      }
    }

    /// <summary>
    /// Maps the combo's display text to an encoding; any text not in the list falls back to UTF8.
    /// </summary>
    private System.Text.Encoding StringToTextEncodingType(string aStr)
    {
      System.Text.Encoding Type=System.Text.Encoding.UTF8;
      switch (aStr)
      {
        case "ASCII": Type=System.Text.Encoding.ASCII; break;
        case "Unicode": Type=System.Text.Encoding.Unicode; break;
        case "UTF32": Type=System.Text.Encoding.UTF32; break;
        case "UTF7": Type=System.Text.Encoding.UTF7; break;
        case "UTF8": Type=System.Text.Encoding.UTF8; break;
      }
      return Type;
    }//StringToTextEncodingType

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up used resources
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }//Dispose

    /// <summary>
    /// Advanced properties of design
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataImportSelectFieldsList));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
      this.Btn_UnlinkAll = new MiscCtrl.ImageBtn();
      this.Btn_Unlink = new MiscCtrl.ImageBtn();
      this.Btn_Link = new MiscCtrl.WebFlatBtn();
      this.Check_TestDouble = new System.Windows.Forms.CheckBox();
      this.Btn_Next = new MiscCtrl.WebFlatBtn();
      this.Btn_Prior = new MiscCtrl.WebFlatBtn();
      this.Pan_BottomDlg = new MiscCtrl.ModPanel();
      this.Btn_Ok = new GlassCtrl.GlassBtn();
      this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
      this.Btn_Cancel = new GlassCtrl.GlassBtn();
      this.Btn_Close = new GlassCtrl.GlassBtn();
      this.TabsPanels = new SmartTabsControls.TabsPanels();
      this.pageTab2 = new SmartTabsControls.PageTab(this.components);
      this.Lb_Link = new System.Windows.Forms.ListBox();
      this.label4 = new System.Windows.Forms.Label();
      this.label20 = new System.Windows.Forms.Label();
      this.Lb_ImportFields = new System.Windows.Forms.ListBox();
      this.Lb_DataBaseFields = new System.Windows.Forms.ListBox();
      this.label1 = new System.Windows.Forms.Label();
      this.pageTab1 = new SmartTabsControls.PageTab(this.components);
      this.label3 = new System.Windows.Forms.Label();
      this.Cb_Encoding = new System.Windows.Forms.ComboBox();
      this.Lab_ImportFormatedFile = new System.Windows.Forms.Label();
      this.Grid_ImportFormatedFile = new System.Windows.Forms.DataGridView();
      this.Lab_ImportFile = new System.Windows.Forms.Label();
      this.Lb_ImportFile = new System.Windows.Forms.ListBox();
      this.Cb_Separator = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.Pan_BottomDlg.SuspendLayout();
      this.TabsPanels.SuspendLayout();
      this.pageTab2.SuspendLayout();
      this.pageTab1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_ImportFormatedFile)).BeginInit();
      this.SuspendLayout();
      // 
      // Btn_UnlinkAll
      // 
      this.Btn_UnlinkAll.BackColor = System.Drawing.Color.Transparent;
      this.Btn_UnlinkAll.BlinkImage = null;
      this.Btn_UnlinkAll.Checked = false;
      this.Btn_UnlinkAll.CheckedImage = null;
      this.Btn_UnlinkAll.CheckedToolTip = "";
      this.Btn_UnlinkAll.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_UnlinkAll.DisableImageAlpha = -100;
      this.Btn_UnlinkAll.EnabledLeaveTimer = false;
      this.Btn_UnlinkAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_UnlinkAll.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_UnlinkAll.Image")));
      this.Btn_UnlinkAll.ImageAlpha = 0;
      this.Btn_UnlinkAll.ImageBlink = false;
      this.Btn_UnlinkAll.ImageBlinkInterval = 700;
      this.Btn_UnlinkAll.ImageGrey = false;
      this.Btn_UnlinkAll.ImageGreyAlpha = -80;
      this.Btn_UnlinkAll.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_UnlinkAll.ImageShadowAlpha = -150;
      this.Btn_UnlinkAll.ImageShadowWidth = 1;
      this.Btn_UnlinkAll.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_UnlinkAll.Location = new System.Drawing.Point(645, 230);
      this.Btn_UnlinkAll.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_UnlinkAll.Name = "Btn_UnlinkAll";
      this.Btn_UnlinkAll.OverImage = null;
      this.Btn_UnlinkAll.OverImageAlpha = 0;
      this.Btn_UnlinkAll.OverImageGrey = false;
      this.Btn_UnlinkAll.OverImageGreyAlpha = 0;
      this.Btn_UnlinkAll.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_UnlinkAll.OverImageShadowAlpha = -150;
      this.Btn_UnlinkAll.OverImageShadowWidth = 1;
      this.Btn_UnlinkAll.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_UnlinkAll.PressImage = null;
      this.Btn_UnlinkAll.PressImageAlpha = 0;
      this.Btn_UnlinkAll.PressImageGrey = false;
      this.Btn_UnlinkAll.PressImageGreyAlpha = -80;
      this.Btn_UnlinkAll.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_UnlinkAll.PressImageShadowAlpha = -150;
      this.Btn_UnlinkAll.PressImageShadowWidth = 0;
      this.Btn_UnlinkAll.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_UnlinkAll.SecondImage = null;
      this.Btn_UnlinkAll.SecondImageBlink = false;
      this.Btn_UnlinkAll.SecondImageBlinkInterval = 700;
      this.Btn_UnlinkAll.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_UnlinkAll.SecondImageVisible = true;
      this.Btn_UnlinkAll.Size = new System.Drawing.Size(15, 15);
      this.Btn_UnlinkAll.StretchImage = false;
      this.Btn_UnlinkAll.TabIndex = 275;
      this.Btn_UnlinkAll.TabStop = false;
      this.Btn_UnlinkAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_UnlinkAll.TextBlink = false;
      this.Btn_UnlinkAll.TextBlinkInterval = 700;
      this.Btn_UnlinkAll.TextColor = System.Drawing.Color.Black;
      this.Btn_UnlinkAll.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_UnlinkAll.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_UnlinkAll.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_UnlinkAll.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_UnlinkAll.TextShadowDepth = 1;
      this.Btn_UnlinkAll.TextShape = true;
      this.Btn_UnlinkAll.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_UnlinkAll.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_UnlinkAll.TextShapeShadowDepth = 1;
      this.Btn_UnlinkAll.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Hint.SetToolTip(this.Btn_UnlinkAll, "Tout désélectionner");
      this.Btn_UnlinkAll.UnCheckedToolTip = "";
      this.Btn_UnlinkAll.Click += new System.EventHandler(this.Btn_UnlinkAll_Click);
      // 
      // Btn_Unlink
      // 
      this.Btn_Unlink.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Unlink.BlinkImage = null;
      this.Btn_Unlink.Checked = false;
      this.Btn_Unlink.CheckedImage = null;
      this.Btn_Unlink.CheckedToolTip = "";
      this.Btn_Unlink.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Unlink.DisableImageAlpha = -100;
      this.Btn_Unlink.EnabledLeaveTimer = false;
      this.Btn_Unlink.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Unlink.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Unlink.Image")));
      this.Btn_Unlink.ImageAlpha = 0;
      this.Btn_Unlink.ImageBlink = false;
      this.Btn_Unlink.ImageBlinkInterval = 700;
      this.Btn_Unlink.ImageGrey = false;
      this.Btn_Unlink.ImageGreyAlpha = -80;
      this.Btn_Unlink.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Unlink.ImageShadowAlpha = -150;
      this.Btn_Unlink.ImageShadowWidth = 1;
      this.Btn_Unlink.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Unlink.Location = new System.Drawing.Point(626, 230);
      this.Btn_Unlink.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Unlink.Name = "Btn_Unlink";
      this.Btn_Unlink.OverImage = null;
      this.Btn_Unlink.OverImageAlpha = 0;
      this.Btn_Unlink.OverImageGrey = false;
      this.Btn_Unlink.OverImageGreyAlpha = -80;
      this.Btn_Unlink.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Unlink.OverImageShadowAlpha = -150;
      this.Btn_Unlink.OverImageShadowWidth = 1;
      this.Btn_Unlink.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Unlink.PressImage = null;
      this.Btn_Unlink.PressImageAlpha = 0;
      this.Btn_Unlink.PressImageGrey = false;
      this.Btn_Unlink.PressImageGreyAlpha = -80;
      this.Btn_Unlink.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Unlink.PressImageShadowAlpha = -150;
      this.Btn_Unlink.PressImageShadowWidth = 0;
      this.Btn_Unlink.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Unlink.SecondImage = null;
      this.Btn_Unlink.SecondImageBlink = false;
      this.Btn_Unlink.SecondImageBlinkInterval = 700;
      this.Btn_Unlink.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Unlink.SecondImageVisible = true;
      this.Btn_Unlink.Size = new System.Drawing.Size(15, 15);
      this.Btn_Unlink.StretchImage = false;
      this.Btn_Unlink.TabIndex = 274;
      this.Btn_Unlink.TabStop = false;
      this.Btn_Unlink.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Unlink.TextBlink = false;
      this.Btn_Unlink.TextBlinkInterval = 700;
      this.Btn_Unlink.TextColor = System.Drawing.Color.Black;
      this.Btn_Unlink.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Unlink.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Unlink.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Unlink.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Unlink.TextShadowDepth = 1;
      this.Btn_Unlink.TextShape = true;
      this.Btn_Unlink.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Unlink.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Unlink.TextShapeShadowDepth = 1;
      this.Btn_Unlink.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Hint.SetToolTip(this.Btn_Unlink, "Désélectionner");
      this.Btn_Unlink.UnCheckedToolTip = "";
      this.Btn_Unlink.Click += new System.EventHandler(this.Btn_Unlink_Click);
      // 
      // Btn_Link
      // 
      this.Btn_Link.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Link.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Btn_Link.BlinkHideImage = true;
      this.Btn_Link.BlinkImage = false;
      this.Btn_Link.BlinkInterval = 700;
      this.Btn_Link.BlinkText = false;
      this.Btn_Link.Borders.BottomColor = System.Drawing.Color.Gainsboro;
      this.Btn_Link.Borders.BottomVisible = true;
      this.Btn_Link.Borders.BottomWidth = 1;
      this.Btn_Link.Borders.LeftColor = System.Drawing.Color.Gainsboro;
      this.Btn_Link.Borders.LeftVisible = true;
      this.Btn_Link.Borders.LeftWidth = 1;
      this.Btn_Link.Borders.RightColor = System.Drawing.Color.Gainsboro;
      this.Btn_Link.Borders.RightVisible = true;
      this.Btn_Link.Borders.RightWidth = 1;
      this.Btn_Link.Borders.TopColor = System.Drawing.Color.Gainsboro;
      this.Btn_Link.Borders.TopVisible = true;
      this.Btn_Link.Borders.TopWidth = 1;
      this.Btn_Link.ClickBackColor = System.Drawing.Color.LightGray;
      this.Btn_Link.ClickBorders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_Link.ClickBorders.BottomVisible = false;
      this.Btn_Link.ClickBorders.BottomWidth = 1;
      this.Btn_Link.ClickBorders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_Link.ClickBorders.LeftVisible = false;
      this.Btn_Link.ClickBorders.LeftWidth = 1;
      this.Btn_Link.ClickBorders.RightColor = System.Drawing.Color.Gray;
      this.Btn_Link.ClickBorders.RightVisible = false;
      this.Btn_Link.ClickBorders.RightWidth = 1;
      this.Btn_Link.ClickBorders.TopColor = System.Drawing.Color.Gray;
      this.Btn_Link.ClickBorders.TopVisible = false;
      this.Btn_Link.ClickBorders.TopWidth = 1;
      this.Btn_Link.ClickImage = null;
      this.Btn_Link.ClickImageLocation = new System.Drawing.Point(0, 0);
      this.Btn_Link.ClickImageOpacity = 100;
      this.Btn_Link.ClickImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Link.ClickTextColor = System.Drawing.Color.Black;
      this.Btn_Link.ClickTextFont = null;
      this.Btn_Link.ClickTextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Link.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Link.DisabledBackColor = System.Drawing.Color.Gainsboro;
      this.Btn_Link.DisabledImageGrayScale = 200;
      this.Btn_Link.DisabledTextOpacity = 50;
      this.Btn_Link.Enabled = false;
      this.Btn_Link.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Link.ForeColor = System.Drawing.Color.Black;
      this.Btn_Link.Image = null;
      this.Btn_Link.Image2TextSpacing = 0;
      this.Btn_Link.ImageLocation = new System.Drawing.Point(0, 0);
      this.Btn_Link.ImageOpacity = 100;
      this.Btn_Link.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Link.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      this.Btn_Link.Location = new System.Drawing.Point(305, 48);
      this.Btn_Link.Name = "Btn_Link";
      this.Btn_Link.OverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(163)))), ((int)(((byte)(199)))));
      this.Btn_Link.OverBorders.BottomColor = System.Drawing.Color.Gainsboro;
      this.Btn_Link.OverBorders.BottomVisible = false;
      this.Btn_Link.OverBorders.BottomWidth = 1;
      this.Btn_Link.OverBorders.LeftColor = System.Drawing.Color.Gainsboro;
      this.Btn_Link.OverBorders.LeftVisible = false;
      this.Btn_Link.OverBorders.LeftWidth = 1;
      this.Btn_Link.OverBorders.RightColor = System.Drawing.Color.Gainsboro;
      this.Btn_Link.OverBorders.RightVisible = false;
      this.Btn_Link.OverBorders.RightWidth = 1;
      this.Btn_Link.OverBorders.TopColor = System.Drawing.Color.Gainsboro;
      this.Btn_Link.OverBorders.TopVisible = false;
      this.Btn_Link.OverBorders.TopWidth = 1;
      this.Btn_Link.OverImage = null;
      this.Btn_Link.OverImageLocation = new System.Drawing.Point(0, 0);
      this.Btn_Link.OverImageOpacity = 100;
      this.Btn_Link.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Link.OverTextColor = System.Drawing.Color.White;
      this.Btn_Link.OverTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Link.OverTextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Link.Size = new System.Drawing.Size(60, 22);
      this.Btn_Link.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Link.TabIndex = 273;
      this.Btn_Link.TabStop = false;
      this.Btn_Link.Text = "=";
      this.Btn_Link.Text2 = "";
      this.Btn_Link.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Link.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
      this.Btn_Link.Text2Color = System.Drawing.Color.SteelBlue;
      this.Btn_Link.Text2Font = new System.Drawing.Font("Arial", 10F);
      this.Btn_Link.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Link.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Link.Text2ShadowDepth = 0;
      this.Btn_Link.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      this.Btn_Link.TextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Link.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Link.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Link.TextShadowDepth = 0;
      this.ToolTip_Hint.SetToolTip(this.Btn_Link, "Lier les champs");
      this.Btn_Link.Click += new System.EventHandler(this.Btn_Link_Click);
      // 
      // Check_TestDouble
      // 
      this.Check_TestDouble.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.Check_TestDouble.AutoSize = true;
      this.Check_TestDouble.Checked = true;
      this.Check_TestDouble.CheckState = System.Windows.Forms.CheckState.Checked;
      this.Check_TestDouble.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Check_TestDouble.Location = new System.Drawing.Point(489, 468);
      this.Check_TestDouble.Name = "Check_TestDouble";
      this.Check_TestDouble.Size = new System.Drawing.Size(171, 18);
      this.Check_TestDouble.TabIndex = 114;
      this.Check_TestDouble.Text = "Tester et exclure les doublons";
      this.Check_TestDouble.UseVisualStyleBackColor = true;
      // 
      // Btn_Next
      // 
      this.Btn_Next.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Next.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Btn_Next.BlinkHideImage = true;
      this.Btn_Next.BlinkImage = false;
      this.Btn_Next.BlinkInterval = 700;
      this.Btn_Next.BlinkText = false;
      this.Btn_Next.Borders.BottomColor = System.Drawing.Color.Gainsboro;
      this.Btn_Next.Borders.BottomVisible = true;
      this.Btn_Next.Borders.BottomWidth = 1;
      this.Btn_Next.Borders.LeftColor = System.Drawing.Color.Gainsboro;
      this.Btn_Next.Borders.LeftVisible = true;
      this.Btn_Next.Borders.LeftWidth = 1;
      this.Btn_Next.Borders.RightColor = System.Drawing.Color.Gainsboro;
      this.Btn_Next.Borders.RightVisible = true;
      this.Btn_Next.Borders.RightWidth = 1;
      this.Btn_Next.Borders.TopColor = System.Drawing.Color.Gainsboro;
      this.Btn_Next.Borders.TopVisible = true;
      this.Btn_Next.Borders.TopWidth = 1;
      this.Btn_Next.ClickBackColor = System.Drawing.Color.LightGray;
      this.Btn_Next.ClickBorders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_Next.ClickBorders.BottomVisible = false;
      this.Btn_Next.ClickBorders.BottomWidth = 1;
      this.Btn_Next.ClickBorders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_Next.ClickBorders.LeftVisible = false;
      this.Btn_Next.ClickBorders.LeftWidth = 1;
      this.Btn_Next.ClickBorders.RightColor = System.Drawing.Color.Gray;
      this.Btn_Next.ClickBorders.RightVisible = false;
      this.Btn_Next.ClickBorders.RightWidth = 1;
      this.Btn_Next.ClickBorders.TopColor = System.Drawing.Color.Gray;
      this.Btn_Next.ClickBorders.TopVisible = false;
      this.Btn_Next.ClickBorders.TopWidth = 1;
      this.Btn_Next.ClickImage = null;
      this.Btn_Next.ClickImageLocation = new System.Drawing.Point(0, 0);
      this.Btn_Next.ClickImageOpacity = 100;
      this.Btn_Next.ClickImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Next.ClickTextColor = System.Drawing.Color.Black;
      this.Btn_Next.ClickTextFont = null;
      this.Btn_Next.ClickTextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Next.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Next.DisabledBackColor = System.Drawing.Color.Gainsboro;
      this.Btn_Next.DisabledImageGrayScale = 200;
      this.Btn_Next.DisabledTextOpacity = 50;
      this.Btn_Next.Enabled = false;
      this.Btn_Next.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Next.ForeColor = System.Drawing.Color.Black;
      this.Btn_Next.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Next.Image")));
      this.Btn_Next.Image2TextSpacing = 0;
      this.Btn_Next.ImageLocation = new System.Drawing.Point(0, 0);
      this.Btn_Next.ImageOpacity = 100;
      this.Btn_Next.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Next.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      this.Btn_Next.Location = new System.Drawing.Point(114, 463);
      this.Btn_Next.Name = "Btn_Next";
      this.Btn_Next.OverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(163)))), ((int)(((byte)(199)))));
      this.Btn_Next.OverBorders.BottomColor = System.Drawing.Color.Gainsboro;
      this.Btn_Next.OverBorders.BottomVisible = false;
      this.Btn_Next.OverBorders.BottomWidth = 1;
      this.Btn_Next.OverBorders.LeftColor = System.Drawing.Color.Gainsboro;
      this.Btn_Next.OverBorders.LeftVisible = false;
      this.Btn_Next.OverBorders.LeftWidth = 1;
      this.Btn_Next.OverBorders.RightColor = System.Drawing.Color.Gainsboro;
      this.Btn_Next.OverBorders.RightVisible = false;
      this.Btn_Next.OverBorders.RightWidth = 1;
      this.Btn_Next.OverBorders.TopColor = System.Drawing.Color.Gainsboro;
      this.Btn_Next.OverBorders.TopVisible = false;
      this.Btn_Next.OverBorders.TopWidth = 1;
      this.Btn_Next.OverImage = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Next.OverImage")));
      this.Btn_Next.OverImageLocation = new System.Drawing.Point(0, 0);
      this.Btn_Next.OverImageOpacity = 100;
      this.Btn_Next.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Next.OverTextColor = System.Drawing.Color.White;
      this.Btn_Next.OverTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Next.OverTextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Next.Size = new System.Drawing.Size(98, 22);
      this.Btn_Next.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Next.TabIndex = 272;
      this.Btn_Next.TabStop = false;
      this.Btn_Next.Text = "Suivant";
      this.Btn_Next.Text2 = "";
      this.Btn_Next.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Next.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
      this.Btn_Next.Text2Color = System.Drawing.Color.SteelBlue;
      this.Btn_Next.Text2Font = new System.Drawing.Font("Arial", 10F);
      this.Btn_Next.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Next.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Next.Text2ShadowDepth = 0;
      this.Btn_Next.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      this.Btn_Next.TextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Next.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Next.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Next.TextShadowDepth = 0;
      this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
      // 
      // Btn_Prior
      // 
      this.Btn_Prior.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Prior.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Btn_Prior.BlinkHideImage = true;
      this.Btn_Prior.BlinkImage = false;
      this.Btn_Prior.BlinkInterval = 700;
      this.Btn_Prior.BlinkText = false;
      this.Btn_Prior.Borders.BottomColor = System.Drawing.Color.Gainsboro;
      this.Btn_Prior.Borders.BottomVisible = true;
      this.Btn_Prior.Borders.BottomWidth = 1;
      this.Btn_Prior.Borders.LeftColor = System.Drawing.Color.Gainsboro;
      this.Btn_Prior.Borders.LeftVisible = true;
      this.Btn_Prior.Borders.LeftWidth = 1;
      this.Btn_Prior.Borders.RightColor = System.Drawing.Color.Gainsboro;
      this.Btn_Prior.Borders.RightVisible = true;
      this.Btn_Prior.Borders.RightWidth = 1;
      this.Btn_Prior.Borders.TopColor = System.Drawing.Color.Gainsboro;
      this.Btn_Prior.Borders.TopVisible = true;
      this.Btn_Prior.Borders.TopWidth = 1;
      this.Btn_Prior.ClickBackColor = System.Drawing.Color.LightGray;
      this.Btn_Prior.ClickBorders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_Prior.ClickBorders.BottomVisible = false;
      this.Btn_Prior.ClickBorders.BottomWidth = 1;
      this.Btn_Prior.ClickBorders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_Prior.ClickBorders.LeftVisible = false;
      this.Btn_Prior.ClickBorders.LeftWidth = 1;
      this.Btn_Prior.ClickBorders.RightColor = System.Drawing.Color.Gray;
      this.Btn_Prior.ClickBorders.RightVisible = false;
      this.Btn_Prior.ClickBorders.RightWidth = 1;
      this.Btn_Prior.ClickBorders.TopColor = System.Drawing.Color.Gray;
      this.Btn_Prior.ClickBorders.TopVisible = false;
      this.Btn_Prior.ClickBorders.TopWidth = 1;
      this.Btn_Prior.ClickImage = null;
      this.Btn_Prior.ClickImageLocation = new System.Drawing.Point(0, 0);
      this.Btn_Prior.ClickImageOpacity = 100;
      this.Btn_Prior.ClickImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Prior.ClickTextColor = System.Drawing.Color.Black;
      this.Btn_Prior.ClickTextFont = null;
      this.Btn_Prior.ClickTextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Prior.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Prior.DisabledBackColor = System.Drawing.Color.Gainsboro;
      this.Btn_Prior.DisabledImageGrayScale = 200;
      this.Btn_Prior.DisabledTextOpacity = 50;
      this.Btn_Prior.Enabled = false;
      this.Btn_Prior.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Prior.ForeColor = System.Drawing.Color.Black;
      this.Btn_Prior.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Prior.Image")));
      this.Btn_Prior.Image2TextSpacing = 0;
      this.Btn_Prior.ImageLocation = new System.Drawing.Point(0, 0);
      this.Btn_Prior.ImageOpacity = 100;
      this.Btn_Prior.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Prior.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      this.Btn_Prior.Location = new System.Drawing.Point(10, 463);
      this.Btn_Prior.Name = "Btn_Prior";
      this.Btn_Prior.OverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(163)))), ((int)(((byte)(199)))));
      this.Btn_Prior.OverBorders.BottomColor = System.Drawing.Color.Gainsboro;
      this.Btn_Prior.OverBorders.BottomVisible = false;
      this.Btn_Prior.OverBorders.BottomWidth = 1;
      this.Btn_Prior.OverBorders.LeftColor = System.Drawing.Color.Gainsboro;
      this.Btn_Prior.OverBorders.LeftVisible = false;
      this.Btn_Prior.OverBorders.LeftWidth = 1;
      this.Btn_Prior.OverBorders.RightColor = System.Drawing.Color.Gainsboro;
      this.Btn_Prior.OverBorders.RightVisible = false;
      this.Btn_Prior.OverBorders.RightWidth = 1;
      this.Btn_Prior.OverBorders.TopColor = System.Drawing.Color.Gainsboro;
      this.Btn_Prior.OverBorders.TopVisible = false;
      this.Btn_Prior.OverBorders.TopWidth = 1;
      this.Btn_Prior.OverImage = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Prior.OverImage")));
      this.Btn_Prior.OverImageLocation = new System.Drawing.Point(0, 0);
      this.Btn_Prior.OverImageOpacity = 100;
      this.Btn_Prior.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Prior.OverTextColor = System.Drawing.Color.White;
      this.Btn_Prior.OverTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Prior.OverTextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Prior.Size = new System.Drawing.Size(98, 22);
      this.Btn_Prior.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Prior.TabIndex = 271;
      this.Btn_Prior.TabStop = false;
      this.Btn_Prior.Text = "Précédent";
      this.Btn_Prior.Text2 = "";
      this.Btn_Prior.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Prior.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
      this.Btn_Prior.Text2Color = System.Drawing.Color.SteelBlue;
      this.Btn_Prior.Text2Font = new System.Drawing.Font("Arial", 10F);
      this.Btn_Prior.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Prior.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Prior.Text2ShadowDepth = 0;
      this.Btn_Prior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Prior.TextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Prior.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Prior.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Prior.TextShadowDepth = 0;
      this.Btn_Prior.Click += new System.EventHandler(this.Btn_Prior_Click);
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
      this.Pan_BottomDlg.AutoHide = false;
      this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
      this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.BottomVisible = false;
      this.Pan_BottomDlg.Borders.BottomWidth = 1;
      this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.LeftVisible = false;
      this.Pan_BottomDlg.Borders.LeftWidth = 1;
      this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.RightVisible = false;
      this.Pan_BottomDlg.Borders.RightWidth = 1;
      this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.TopVisible = false;
      this.Pan_BottomDlg.Borders.TopWidth = 1;
      this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
      this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Pan_BottomDlg.GradientBackground.Enabled = false;
      this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 504);
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
      this.Pan_BottomDlg.ShadowBottomImage = null;
      this.Pan_BottomDlg.ShadowBottomIntensity = 0;
      this.Pan_BottomDlg.ShadowBottomLeftImage = null;
      this.Pan_BottomDlg.ShadowBottomRightImage = null;
      this.Pan_BottomDlg.ShadowLeftBottomImage = null;
      this.Pan_BottomDlg.ShadowLeftImage = null;
      this.Pan_BottomDlg.ShadowLeftIntensity = 0;
      this.Pan_BottomDlg.ShadowLeftTopImage = null;
      this.Pan_BottomDlg.ShadowRightBottomImage = null;
      this.Pan_BottomDlg.ShadowRightImage = null;
      this.Pan_BottomDlg.ShadowRightIntensity = 0;
      this.Pan_BottomDlg.ShadowRightTopImage = null;
      this.Pan_BottomDlg.ShadowTopImage = null;
      this.Pan_BottomDlg.ShadowTopIntensity = 0;
      this.Pan_BottomDlg.ShadowTopLeftImage = null;
      this.Pan_BottomDlg.ShadowTopRightImage = null;
      this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
      this.Pan_BottomDlg.ShapeBorder = false;
      this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
      this.Pan_BottomDlg.ShapeBorderWidth = 1;
      this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
      this.Pan_BottomDlg.Size = new System.Drawing.Size(672, 30);
      this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Pan_BottomDlg.TabIndex = 195;
      this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Ok.BorderInnerWidth = 0;
      this.Btn_Ok.BorderMargin = 5;
      this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Ok.BorderOuterWidth = 1;
      this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Ok.BottomRound = true;
      this.Btn_Ok.Checked = true;
      this.Btn_Ok.CheckedToolTip = "";
      this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Ok.CornerAngle = 8;
      this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Ok.DisableImage = null;
      this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
      this.Btn_Ok.Image2TextSpacing = 2;
      this.Btn_Ok.ImageBlink = false;
      this.Btn_Ok.ImageBlinkInterval = 700;
      this.Btn_Ok.Location = new System.Drawing.Point(394, 5);
      this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
      this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Ok.SubText = "";
      this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Ok.SubTextShadowDepth = 0;
      this.Btn_Ok.TabIndex = 35;
      this.Btn_Ok.TabStop = false;
      this.Btn_Ok.Tag = "BottomForm";
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Text2SubTextSpacing = 0;
      this.Btn_Ok.TextBlink = false;
      this.Btn_Ok.TextBlinkInterval = 700;
      this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Ok.TextShadowDepth = 0;
      this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Ok.TopRound = true;
      this.Btn_Ok.UnCheckedToolTip = "";
      this.Btn_Ok.UnChekedImage = null;
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // emptyCtrl1
      // 
      this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
      this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
      this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.emptyCtrl1.Location = new System.Drawing.Point(480, 5);
      this.emptyCtrl1.Name = "emptyCtrl1";
      this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
      this.emptyCtrl1.TabIndex = 36;
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Cancel.BorderInnerWidth = 0;
      this.Btn_Cancel.BorderMargin = 5;
      this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Cancel.BorderOuterWidth = 1;
      this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Cancel.BottomRound = true;
      this.Btn_Cancel.Checked = true;
      this.Btn_Cancel.CheckedToolTip = "";
      this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Cancel.CornerAngle = 8;
      this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Cancel.DisableImage = null;
      this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
      this.Btn_Cancel.Image2TextSpacing = 2;
      this.Btn_Cancel.ImageBlink = false;
      this.Btn_Cancel.ImageBlinkInterval = 700;
      this.Btn_Cancel.Location = new System.Drawing.Point(490, 5);
      this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
      this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Cancel.SubText = "";
      this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Cancel.SubTextShadowDepth = 0;
      this.Btn_Cancel.TabIndex = 34;
      this.Btn_Cancel.TabStop = false;
      this.Btn_Cancel.Tag = "BottomForm";
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Text2SubTextSpacing = 0;
      this.Btn_Cancel.TextBlink = false;
      this.Btn_Cancel.TextBlinkInterval = 700;
      this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Cancel.TextShadowDepth = 0;
      this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Cancel.TopRound = true;
      this.Btn_Cancel.UnCheckedToolTip = "";
      this.Btn_Cancel.UnChekedImage = null;
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Btn_Close
      // 
      this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Close.BorderInnerWidth = 0;
      this.Btn_Close.BorderMargin = 5;
      this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Close.BorderOuterWidth = 1;
      this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Close.BottomRound = true;
      this.Btn_Close.Checked = true;
      this.Btn_Close.CheckedToolTip = "";
      this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Close.CornerAngle = 8;
      this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Close.DisableImage = null;
      this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
      this.Btn_Close.Image2TextSpacing = 2;
      this.Btn_Close.ImageBlink = false;
      this.Btn_Close.ImageBlinkInterval = 700;
      this.Btn_Close.Location = new System.Drawing.Point(576, 5);
      this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Close.Size = new System.Drawing.Size(86, 20);
      this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Close.SubText = "";
      this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.SubTextShadowDepth = 0;
      this.Btn_Close.TabIndex = 35;
      this.Btn_Close.TabStop = false;
      this.Btn_Close.Tag = "BottomForm";
      this.Btn_Close.Text = "Fermer";
      this.Btn_Close.Text2SubTextSpacing = 0;
      this.Btn_Close.TextBlink = false;
      this.Btn_Close.TextBlinkInterval = 700;
      this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.TextShadowDepth = 0;
      this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Close.TopRound = true;
      this.Btn_Close.UnCheckedToolTip = "";
      this.Btn_Close.UnChekedImage = null;
      this.Btn_Close.Visible = false;
      // 
      // TabsPanels
      // 
      this.TabsPanels.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
      this.TabsPanels.Appearance = SmartTabsControls.TabsPanels.Appearances.Origin;
      this.TabsPanels.AutoTabsColor = false;
      this.TabsPanels.BlinkInterval = 700;
      this.TabsPanels.BlinkText = false;
      this.TabsPanels.Border.BottomColor = System.Drawing.Color.Gainsboro;
      this.TabsPanels.Border.BottomVisible = false;
      this.TabsPanels.Border.BottomWidth = 1;
      this.TabsPanels.Border.LeftColor = System.Drawing.Color.Gainsboro;
      this.TabsPanels.Border.LeftVisible = false;
      this.TabsPanels.Border.LeftWidth = 1;
      this.TabsPanels.Border.RightColor = System.Drawing.Color.Gainsboro;
      this.TabsPanels.Border.RightVisible = false;
      this.TabsPanels.Border.RightWidth = 1;
      this.TabsPanels.Border.TopColor = System.Drawing.Color.Gainsboro;
      this.TabsPanels.Border.TopVisible = false;
      this.TabsPanels.Border.TopWidth = 1;
      this.TabsPanels.Controls.Add(this.pageTab1);
      this.TabsPanels.Controls.Add(this.pageTab2);
      this.TabsPanels.Cursor = System.Windows.Forms.Cursors.Default;
      this.TabsPanels.Dock = System.Windows.Forms.DockStyle.Top;
      this.TabsPanels.EmptySpaceWidth = 0;
      this.TabsPanels.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
      this.TabsPanels.ForceFirstTab = true;
      this.TabsPanels.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.TabsPanels.Location = new System.Drawing.Point(0, 0);
      this.TabsPanels.Name = "TabsPanels";
      this.TabsPanels.PageIndex = 0;
      this.TabsPanels.PagesTabs.Add(this.pageTab1);
      this.TabsPanels.PagesTabs.Add(this.pageTab2);
      this.TabsPanels.Shadow.BottomImage = null;
      this.TabsPanels.Shadow.BottomIntensity = 0;
      this.TabsPanels.Shadow.BottomLeftImage = null;
      this.TabsPanels.Shadow.BottomRightImage = null;
      this.TabsPanels.Shadow.BottomVisible = true;
      this.TabsPanels.Shadow.LeftBottomImage = null;
      this.TabsPanels.Shadow.LeftImage = null;
      this.TabsPanels.Shadow.LeftIntensity = 0;
      this.TabsPanels.Shadow.LeftTopImage = null;
      this.TabsPanels.Shadow.LeftVisible = false;
      this.TabsPanels.Shadow.RightBottomImage = null;
      this.TabsPanels.Shadow.RightImage = null;
      this.TabsPanels.Shadow.RightIntensity = 0;
      this.TabsPanels.Shadow.RightTopImage = null;
      this.TabsPanels.Shadow.RightVisible = false;
      this.TabsPanels.Shadow.TopImage = null;
      this.TabsPanels.Shadow.TopIntensity = 0;
      this.TabsPanels.Shadow.TopLeftImage = null;
      this.TabsPanels.Shadow.TopRightImage = null;
      this.TabsPanels.Shadow.TopVisible = false;
      this.TabsPanels.ShadowBackColor = System.Drawing.Color.Transparent;
      this.TabsPanels.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.TabsPanels.ShadowDepth = 1;
      this.TabsPanels.ShowTabs = false;
      this.TabsPanels.Size = new System.Drawing.Size(672, 473);
      this.TabsPanels.TabColorInc = 5;
      this.TabsPanels.TabIndex = 104;
      this.TabsPanels.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Bottom;
      this.TabsPanels.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
      this.TabsPanels.TabsMargin = new System.Windows.Forms.Padding(0);
      this.TabsPanels.TabsShadowWidth = 0;
      this.TabsPanels.TabStop = false;
      this.TabsPanels.TabsWidth = 20;
      this.TabsPanels.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.TabsPanels.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
      this.TabsPanels.TextColor = System.Drawing.Color.Gray;
      this.TabsPanels.TextFont = new System.Drawing.Font("Arial", 6F);
      this.TabsPanels.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.TabsPanels.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.TabsPanels.TextShadowDepth = 0;
      this.TabsPanels.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.TabsPanels.TextVisible = false;
      this.TabsPanels.WebFlatAppearance.AutoSelectedTabBackColor = true;
      this.TabsPanels.WebFlatAppearance.AutoTabsWidth = true;
      this.TabsPanels.WebFlatAppearance.GripCount = 5;
      this.TabsPanels.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
      this.TabsPanels.WebFlatAppearance.GripSpace = 4;
      this.TabsPanels.WebFlatAppearance.GripVisible = true;
      this.TabsPanels.WebFlatAppearance.OverTabColorLineWidth = 1;
      this.TabsPanels.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
      this.TabsPanels.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
      this.TabsPanels.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
      this.TabsPanels.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
      this.TabsPanels.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
      this.TabsPanels.WebFlatAppearance.SelectedTabColorLineWidth = 2;
      this.TabsPanels.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
      this.TabsPanels.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
      this.TabsPanels.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.TabsPanels.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
      this.TabsPanels.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.TabsPanels.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
      this.TabsPanels.WebFlatAppearance.TabsSize = new System.Drawing.Size(120, 30);
      this.TabsPanels.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.TabsPanels.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
      this.TabsPanels.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.TabsPanels.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
      // 
      // pageTab2
      // 
      this.pageTab2.ContainerMargin = new System.Windows.Forms.Padding(0);
      this.pageTab2.Controls.Add(this.Lb_Link);
      this.pageTab2.Controls.Add(this.Btn_UnlinkAll);
      this.pageTab2.Controls.Add(this.Btn_Unlink);
      this.pageTab2.Controls.Add(this.Btn_Link);
      this.pageTab2.Controls.Add(this.label4);
      this.pageTab2.Controls.Add(this.label20);
      this.pageTab2.Controls.Add(this.Lb_ImportFields);
      this.pageTab2.Controls.Add(this.Lb_DataBaseFields);
      this.pageTab2.Controls.Add(this.label1);
      this.pageTab2.Location = new System.Drawing.Point(0, 0);
      this.pageTab2.Name = "pageTab2";
      this.pageTab2.Size = new System.Drawing.Size(672, 452);
      this.pageTab2.TabColor = System.Drawing.Color.White;
      this.pageTab2.TabIndex = 0;
      this.pageTab2.TabText = "pageTab2";
      this.pageTab2.TabText2 = "";
      this.pageTab2.TabText2Color = System.Drawing.Color.Black;
      this.pageTab2.TabText2Font = new System.Drawing.Font("Arial", 10F);
      this.pageTab2.TabTextColor = System.Drawing.Color.Black;
      this.pageTab2.TabTextFont = new System.Drawing.Font("Arial", 10F);
      this.pageTab2.TabVisible = true;
      this.pageTab2.Text = "pageTab2";
      // 
      // Lb_Link
      // 
      this.Lb_Link.BackColor = System.Drawing.Color.White;
      this.Lb_Link.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lb_Link.FormattingEnabled = true;
      this.Lb_Link.IntegralHeight = false;
      this.Lb_Link.ItemHeight = 14;
      this.Lb_Link.Location = new System.Drawing.Point(10, 244);
      this.Lb_Link.Name = "Lb_Link";
      this.Lb_Link.Size = new System.Drawing.Size(649, 203);
      this.Lb_Link.TabIndex = 112;
      this.Lb_Link.Click += new System.EventHandler(this.Lb_Link_Click);
      // 
      // label4
      // 
      this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.Location = new System.Drawing.Point(10, 228);
      this.label4.Margin = new System.Windows.Forms.Padding(0);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(278, 13);
      this.label4.TabIndex = 113;
      this.label4.Text = "Liste des champs liés pour l\'importation";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label20
      // 
      this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label20.Location = new System.Drawing.Point(10, 10);
      this.label20.Margin = new System.Windows.Forms.Padding(0);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(210, 13);
      this.label20.TabIndex = 106;
      this.label20.Text = "Liste des champs disponibles";
      this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Lb_ImportFields
      // 
      this.Lb_ImportFields.BackColor = System.Drawing.Color.White;
      this.Lb_ImportFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lb_ImportFields.FormattingEnabled = true;
      this.Lb_ImportFields.IntegralHeight = false;
      this.Lb_ImportFields.ItemHeight = 14;
      this.Lb_ImportFields.Location = new System.Drawing.Point(10, 25);
      this.Lb_ImportFields.Name = "Lb_ImportFields";
      this.Lb_ImportFields.Size = new System.Drawing.Size(275, 191);
      this.Lb_ImportFields.TabIndex = 104;
      this.Lb_ImportFields.Click += new System.EventHandler(this.Lb_Link_Click);
      // 
      // Lb_DataBaseFields
      // 
      this.Lb_DataBaseFields.BackColor = System.Drawing.Color.White;
      this.Lb_DataBaseFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lb_DataBaseFields.FormattingEnabled = true;
      this.Lb_DataBaseFields.IntegralHeight = false;
      this.Lb_DataBaseFields.ItemHeight = 14;
      this.Lb_DataBaseFields.Location = new System.Drawing.Point(385, 25);
      this.Lb_DataBaseFields.Name = "Lb_DataBaseFields";
      this.Lb_DataBaseFields.Size = new System.Drawing.Size(275, 191);
      this.Lb_DataBaseFields.TabIndex = 105;
      this.Lb_DataBaseFields.Click += new System.EventHandler(this.Lb_Link_Click);
      // 
      // label1
      // 
      this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(385, 10);
      this.label1.Margin = new System.Windows.Forms.Padding(0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(273, 13);
      this.label1.TabIndex = 107;
      this.label1.Text = "Liste des champs à importer";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pageTab1
      // 
      this.pageTab1.ContainerMargin = new System.Windows.Forms.Padding(0);
      this.pageTab1.Controls.Add(this.label3);
      this.pageTab1.Controls.Add(this.Cb_Encoding);
      this.pageTab1.Controls.Add(this.Lab_ImportFormatedFile);
      this.pageTab1.Controls.Add(this.Grid_ImportFormatedFile);
      this.pageTab1.Controls.Add(this.Lab_ImportFile);
      this.pageTab1.Controls.Add(this.Lb_ImportFile);
      this.pageTab1.Controls.Add(this.Cb_Separator);
      this.pageTab1.Controls.Add(this.label2);
      this.pageTab1.Location = new System.Drawing.Point(0, 0);
      this.pageTab1.Name = "pageTab1";
      this.pageTab1.Size = new System.Drawing.Size(672, 452);
      this.pageTab1.TabColor = System.Drawing.Color.White;
      this.pageTab1.TabIndex = 1;
      this.pageTab1.TabText = "pageTab1";
      this.pageTab1.TabText2 = "";
      this.pageTab1.TabText2Color = System.Drawing.Color.Black;
      this.pageTab1.TabText2Font = new System.Drawing.Font("Arial", 10F);
      this.pageTab1.TabTextColor = System.Drawing.Color.Black;
      this.pageTab1.TabTextFont = new System.Drawing.Font("Arial", 10F);
      this.pageTab1.TabVisible = true;
      this.pageTab1.Text = "pageTab1";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Location = new System.Drawing.Point(280, 205);
      this.label3.Margin = new System.Windows.Forms.Padding(0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(55, 14);
      this.label3.TabIndex = 104;
      this.label3.Text = "Encodage";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_Encoding
      // 
      this.Cb_Encoding.BackColor = System.Drawing.Color.White;
      this.Cb_Encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Encoding.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cb_Encoding.ForeColor = System.Drawing.Color.Black;
      this.Cb_Encoding.FormattingEnabled = true;
      this.Cb_Encoding.IntegralHeight = false;
      this.Cb_Encoding.ItemHeight = 14;
      this.Cb_Encoding.Items.AddRange(new object[] {
            "ASCII",
            "Unicode",
            "UTF32",
            "UTF7",
            "UTF8"});
      this.Cb_Encoding.Location = new System.Drawing.Point(280, 220);
      this.Cb_Encoding.Margin = new System.Windows.Forms.Padding(0);
      this.Cb_Encoding.Name = "Cb_Encoding";
      this.Cb_Encoding.Size = new System.Drawing.Size(138, 22);
      this.Cb_Encoding.TabIndex = 103;
      this.Cb_Encoding.SelectedIndexChanged += new System.EventHandler(this.Cb_Encoding_SelectedIndexChanged);
      // 
      // Lab_ImportFormatedFile
      // 
      this.Lab_ImportFormatedFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.Lab_ImportFormatedFile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lab_ImportFormatedFile.Location = new System.Drawing.Point(10, 250);
      this.Lab_ImportFormatedFile.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_ImportFormatedFile.Name = "Lab_ImportFormatedFile";
      this.Lab_ImportFormatedFile.Size = new System.Drawing.Size(650, 13);
      this.Lab_ImportFormatedFile.TabIndex = 102;
      this.Lab_ImportFormatedFile.Text = "Aperçu du fichier texte à importer formaté avec le séparateur sélectionné";
      this.Lab_ImportFormatedFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Grid_ImportFormatedFile
      // 
      this.Grid_ImportFormatedFile.AllowUserToAddRows = false;
      this.Grid_ImportFormatedFile.AllowUserToDeleteRows = false;
      this.Grid_ImportFormatedFile.AllowUserToResizeColumns = false;
      this.Grid_ImportFormatedFile.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
      this.Grid_ImportFormatedFile.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.Grid_ImportFormatedFile.BackgroundColor = System.Drawing.Color.White;
      this.Grid_ImportFormatedFile.CausesValidation = false;
      this.Grid_ImportFormatedFile.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
      this.Grid_ImportFormatedFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.Grid_ImportFormatedFile.GridColor = System.Drawing.Color.WhiteSmoke;
      this.Grid_ImportFormatedFile.Location = new System.Drawing.Point(10, 266);
      this.Grid_ImportFormatedFile.MultiSelect = false;
      this.Grid_ImportFormatedFile.Name = "Grid_ImportFormatedFile";
      this.Grid_ImportFormatedFile.ReadOnly = true;
      this.Grid_ImportFormatedFile.RowHeadersVisible = false;
      this.Grid_ImportFormatedFile.RowHeadersWidth = 20;
      this.Grid_ImportFormatedFile.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.Grid_ImportFormatedFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid_ImportFormatedFile.Size = new System.Drawing.Size(650, 180);
      this.Grid_ImportFormatedFile.TabIndex = 101;
      // 
      // Lab_ImportFile
      // 
      this.Lab_ImportFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.Lab_ImportFile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lab_ImportFile.Location = new System.Drawing.Point(10, 10);
      this.Lab_ImportFile.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_ImportFile.Name = "Lab_ImportFile";
      this.Lab_ImportFile.Size = new System.Drawing.Size(663, 13);
      this.Lab_ImportFile.TabIndex = 100;
      this.Lab_ImportFile.Text = "Aperçu du fichier texte à importer";
      this.Lab_ImportFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Lb_ImportFile
      // 
      this.Lb_ImportFile.FormattingEnabled = true;
      this.Lb_ImportFile.Location = new System.Drawing.Point(10, 25);
      this.Lb_ImportFile.Name = "Lb_ImportFile";
      this.Lb_ImportFile.Size = new System.Drawing.Size(650, 173);
      this.Lb_ImportFile.TabIndex = 99;
      // 
      // Cb_Separator
      // 
      this.Cb_Separator.BackColor = System.Drawing.Color.White;
      this.Cb_Separator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Separator.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cb_Separator.ForeColor = System.Drawing.Color.Black;
      this.Cb_Separator.FormattingEnabled = true;
      this.Cb_Separator.IntegralHeight = false;
      this.Cb_Separator.ItemHeight = 14;
      this.Cb_Separator.Items.AddRange(new object[] {
            "Espace",
            "Point virgule",
            "Tabulation",
            "Virgule"});
      this.Cb_Separator.Location = new System.Drawing.Point(10, 220);
      this.Cb_Separator.Margin = new System.Windows.Forms.Padding(0);
      this.Cb_Separator.Name = "Cb_Separator";
      this.Cb_Separator.Size = new System.Drawing.Size(219, 22);
      this.Cb_Separator.TabIndex = 95;
      this.Cb_Separator.TextChanged += new System.EventHandler(this.Cb_Separator_TextChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(10, 205);
      this.label2.Margin = new System.Windows.Forms.Padding(0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(61, 14);
      this.label2.TabIndex = 98;
      this.label2.Text = "Séparateur";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // DataImportSelectFieldsList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(672, 534);
      this.Controls.Add(this.Btn_Next);
      this.Controls.Add(this.Btn_Prior);
      this.Controls.Add(this.Pan_BottomDlg);
      this.Controls.Add(this.Check_TestDouble);
      this.Controls.Add(this.TabsPanels);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DataImportSelectFieldsList";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Importation au format texte";
      this.Activated += new System.EventHandler(this.Enter_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.TabsPanels.ResumeLayout(false);
      this.pageTab2.ResumeLayout(false);
      this.pageTab1.ResumeLayout(false);
      this.pageTab1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_ImportFormatedFile)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }//InitializeComponent
    #endregion
  }//End of class DataImportSelectFieldsList
}//End of namespace CommonForm
