/*
 * Hosts three document viewers (Ged_Pdf, Ged_Images, Ged_Files) on the named pages "Pdf", "Image"
 * and "File" of one tab control, with an optional Ged_TreeCtrl that picks which reference the
 * viewers show. Setters push identifiers and appearance values down to the viewers or the tab
 * control, so the child controls hold copies of this state. Setup runs once, the first time
 * visibility changes: it scales the button panels, then calls ControlsState, Arrange, RefreshData
 * and SelectNoEmptyTab in that order. Each tab shows its item count as its second text line, and
 * the counts are recomputed after every add, delete, tree selection or PDF conversion.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using Font = System.Drawing.Font;
using DataBaseLib;

namespace MiscCtrl
{
    public partial class GedTabsCtrl : UserControl
    {
        #region -- Declarations --
        // -------------------------------------------------------------------------
        bool loaded = false;
        // -------------------------------------------------------------------------
        DateTime StartTime = DateTime.Now;
        // -------------------------------------------------------------------------
        #endregion
        #region -- Properties --
        // -------------------------------------------------------------------------
        [Browsable(true)]
        public enum ButtonBarLocations
        {
            OnTabs,
            ForceOnBottom,
            ForceOnTop
        }
        [Browsable(true)]
        public enum Alignment
        {
            Top,
            Bottom,
            Left,
            Right
        }
        /// <summary>
        /// Only stored here; Arrange reads it, so a new value takes effect at the next resize or
        /// explicit Arrange call.
        /// </summary>
        private ButtonBarLocations _ButtonBarLocation = ButtonBarLocations.OnTabs;
        public ButtonBarLocations ButtonBarLocation
        {
            get { return _ButtonBarLocation; }
            set
            {
                _ButtonBarLocation = value;
            }
        }
        private Alignment _TabsAlignment = Alignment.Top;
        public Alignment TabsAlignment
        {
            get { return _TabsAlignment; }
            set
            {
                _TabsAlignment = value;
                // The panels are moved as soon as the value is set, even before setup, and Arrange
                // repeats the same Top and Bottom placement on each resize when the bar sits on
                // the tabs.
                switch (TabsAlignment)
                {
                    case Alignment.Top:
                        // With tabs on top, each button panel sits a scaled 3-pixel margin below
                        // the control's top edge.
                        Pan_Btn_Pdf.Top = GfxLib.Screen.Scale.Factor.ToInt(3);
                        Pan_Btn_Image.Top = GfxLib.Screen.Scale.Factor.ToInt(3);
                        Pan_Btn_File.Top = GfxLib.Screen.Scale.Factor.ToInt(3);
                        TabsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
                        TabsCtrl.WebFlatAppearance.TabText2Alignment = ContentAlignment.BottomRight;
                        TabsCtrl.WebFlatAppearance.TabText2Bound = new Rectangle(4, 0, 105, 28);
                        TabsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = true;
                        TabsCtrl.Shadow.TopVisible = false;
                        break;
                    case Alignment.Bottom:
                        // Uses the control's height at the moment of assignment; for example, a
                        // height of 400, a panel height of 28 and a scaled margin of 3 give a
                        // panel top of 369.
                        Pan_Btn_Pdf.Top = this.Height - Pan_Btn_Pdf.Height - GfxLib.Screen.Scale.Factor.ToInt(3);
                        Pan_Btn_Image.Top = this.Height - Pan_Btn_Image.Height - GfxLib.Screen.Scale.Factor.ToInt(3);
                        Pan_Btn_File.Top = this.Height - Pan_Btn_File.Height - GfxLib.Screen.Scale.Factor.ToInt(3);
                        TabsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Bottom;
                        TabsCtrl.WebFlatAppearance.TabText2Alignment = ContentAlignment.TopRight;
                        TabsCtrl.WebFlatAppearance.TabText2Bound = new Rectangle(4, 2, 105, 16);
                        TabsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = false;
                        TabsCtrl.Shadow.TopVisible = true;
                        break;
                    // Left and Right only change the tab side, leaving the button panels and tab
                    // text layout as they were.
                    case Alignment.Left:
                        TabsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Left;
                        break;
                    case Alignment.Right:
                        TabsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Right;
                        break;
                }
            }
        }
        // -------------------------------------------------------------------------
        private bool _ReadOnly = false;
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
            }
        }
        private bool _TreeVisible = false;
        public bool TreeVisible
        {
            get { return _TreeVisible; }
            set
            {
                _TreeVisible = value;
                // The splitter is shown and hidden together with the tree, so it never appears
                // without the tree.
                Ged_TreeCtrl.Visible = value;
                Splitter_Tree.Visible = value;
            }
        }
        private int _DataTag = -1;
        /// <summary>
        /// Copied into the Tag of each of the three viewers, so the viewers only see a new value
        /// through this setter.
        /// </summary>
        public int DataTag
        {
            get { return _DataTag; }
            set
            {
                _DataTag = value;
                this.Ged_Pdf.Tag = value;
                this.Ged_Images.Tag = value;
                this.Ged_Files.Tag = value;
            }
        }
        private int _Id_File = -1;
        public int Id_File
        {
            get { return _Id_File; }
            set
            {
                _Id_File = value;
                // Unlike Id_Ref, this value also reaches the tree control, which is given the same
                // file id as the viewers.
                Ged_TreeCtrl.Id_File = value;
                this.Ged_Pdf.Id_File = value;
                this.Ged_Images.Id_File = value;
                this.Ged_Files.Id_File = value;
            }
        }
        private int _Id_Ref = -1;
        /// <summary>
        /// Not passed to the tree, because a tree selection supplies its own reference id to the
        /// viewers.
        /// </summary>
        public int Id_Ref
        {
            get { return _Id_Ref; }
            set
            {
                _Id_Ref = value;
                this.Ged_Pdf.Id_Ref = value;
                this.Ged_Images.Id_Ref = value;
                this.Ged_Files.Id_Ref = value;
            }
        }
        [Description("Taille des vignettesdes pdf")]
        private Size _PdfThumbsSize = new Size(140, 140);
        /// <summary>
        /// Only the PDF viewer receives this size; Ged_Files_ToPdfTab reads it back from that
        /// viewer when it builds a PDF.
        /// </summary>
        public Size PdfThumbsSize
        {
            get { return _PdfThumbsSize; }
            set
            {
                _PdfThumbsSize = value;
                this.Ged_Pdf.ThumbsSize = _PdfThumbsSize;
            }
        }
        [Description("Taille des vignettesdes image")]
        private Size _ImageThumbsSize = new Size(140, 140);
        public Size ImageThumbsSize
        {
            get { return _ImageThumbsSize; }
            set
            {
                _ImageThumbsSize = value;
                this.Ged_Images.ThumbsSize = _ImageThumbsSize;
            }
        }
        [Description("Taille des onglets")]
        private Size _TabsSize = new Size(120, 30);
        public Size TabsSize
        {
            get { return _TabsSize; }
            set
            {
                _TabsSize = value;
                TabsCtrl.WebFlatAppearance.TabsSize = value;
            }
        }
        [Description("Rectangle contenant le texte de l'onglet")]
        private Rectangle _TabTextBound = new Rectangle(4, 0, 100, 30);
        public Rectangle TabTextBound
        {
            get { return _TabTextBound; }
            set
            {
                _TabTextBound = value;
                TabsCtrl.WebFlatAppearance.TabTextBound = value;
            }
        }
        [Description("Alignemant du texte de l'onglet")]
        private ContentAlignment _TabTextAlignment = ContentAlignment.MiddleLeft;
        public ContentAlignment TabTextAlignment
        {
            get { return _TabTextAlignment; }
            set
            {
                _TabTextAlignment = value;
                TabsCtrl.WebFlatAppearance.TabTextAlignment = value;
            }
        }
        [Description("Police du texte de l'onglet")]
        private Font _TabTextFont = new Font("Arial", 12);
        /// <summary>
        /// Applied page by page to the pages that exist when the value is set; pages added later
        /// are not updated from the stored field by this code.
        /// </summary>
        public Font TabTextFont
        {
            get { return _TabTextFont; }
            set
            {
                _TabTextFont = value;
                // The count check is redundant with the loop bound; with no pages the loop simply
                // runs zero times.
                if (TabsCtrl.PagesTabs.Count > 0)
                {
                    for (int t = 0; t < TabsCtrl.PagesTabs.Count; t++) TabsCtrl.PagesTabs[t].TabTextFont = value;
                }
            }
        }
        [Description("Couleur du texte de l'onglet")]
        private Color _TabTextColor = Color.Gray;
        /// <summary>
        /// Like TabTextFont, this is written into each existing page, whereas the selected and
        /// hover styles below go to the tab control's shared WebFlatAppearance.
        /// </summary>
        public Color TabTextColor
        {
            get { return _TabTextColor; }
            set
            {
                _TabTextColor = value;
                for (int t = 0; t < TabsCtrl.PagesTabs.Count; t++) TabsCtrl.PagesTabs[t].TabTextColor = value;
            }
        }
        [Description("Police du texte de l'onglet sélectionné")]
        private Font _SelectedTabTextFont = new Font("Arial", 12, FontStyle.Bold);
        /// <summary>
        /// Stored once on the shared appearance object rather than on each page.
        /// </summary>
        public Font SelectedTabTextFont
        {
            get { return _SelectedTabTextFont; }
            set
            {
                _SelectedTabTextFont = value;
                TabsCtrl.WebFlatAppearance.SelectedTabTextFont = value;
            }
        }
        [Description("Couleur du texte de l'onglet sélectionné")]
        private Color _SelectedTabTextColor = Color.DimGray;
        public Color SelectedTabTextColor
        {
            get { return _SelectedTabTextColor; }
            set
            {
                _SelectedTabTextColor = value;
                TabsCtrl.WebFlatAppearance.SelectedTabTextColor = value;
            }
        }
        [Description("Police du texte de l'onglet survolé")]
        private Font _OverTabTextFont = new Font("Arial", 12, FontStyle.Bold);
        public Font OverTabTextFont
        {
            get { return _OverTabTextFont; }
            set
            {
                _OverTabTextFont = value;
                TabsCtrl.WebFlatAppearance.OverTabTextFont = value;
            }
        }
        [Description("Couleur du texte de l'onglet survolé")]
        private Color _OverTabTextColor = Color.SteelBlue;
        public Color OverTabTextColor
        {
            get { return _OverTabTextColor; }
            set
            {
                _OverTabTextColor = value;
                TabsCtrl.WebFlatAppearance.OverTabTextColor = value;
            }
        }
        [Description("Rectangle contenant le texte 2 de l'onglet")]
        private Rectangle _TabText2Bound = new Rectangle(4, 0, 105, 28);
        /// <summary>
        /// The TabsAlignment setter overwrites this rectangle for Top and Bottom alignment, so the
        /// last value set of the two wins.
        /// </summary>
        public Rectangle TabText2Bound
        {
            get { return _TabText2Bound; }
            set
            {
                _TabText2Bound = value;
                TabsCtrl.WebFlatAppearance.TabText2Bound = value;
            }
        }
        [Description("Alignemant du texte 2 de l'onglet")]
        private ContentAlignment _TabText2Alignment = ContentAlignment.BottomRight;
        public ContentAlignment TabText2Alignment
        {
            get { return _TabText2Alignment; }
            set
            {
                _TabText2Alignment = value;
                TabsCtrl.WebFlatAppearance.TabText2Alignment = value;
            }
        }
        [Description("Police du texte 2 de l'onglet")]
        private Font _TabText2Font = new Font("Arial", 10);
        /// <summary>
        /// Written per page like TabTextFont, so pages created after the assignment are not
        /// changed.
        /// </summary>
        public Font TabText2Font
        {
            get { return _TabText2Font; }
            set
            {
                _TabText2Font = value;
                for (int t = 0; t < TabsCtrl.PagesTabs.Count; t++) TabsCtrl.PagesTabs[t].TabText2Font = value;
            }
        }
        [Description("Couleur du texte 2 de l'onglet")]
        private Color _TabText2Color = Color.DarkGray;
        public Color TabText2Color
        {
            get { return _TabText2Color; }
            set
            {
                _TabText2Color = value;
                for (int t = 0; t < TabsCtrl.PagesTabs.Count; t++) TabsCtrl.PagesTabs[t].TabText2Color = value;
            }
        }
        [Description("Police du texte 2 de l'onglet sélectionné")]
        private Font _SelectedTabText2Font = new Font("Arial", 10, FontStyle.Bold);
        public Font SelectedTabText2Font
        {
            get { return _SelectedTabText2Font; }
            set
            {
                _SelectedTabText2Font = value;
                TabsCtrl.WebFlatAppearance.SelectedTabText2Font = value;
            }
        }
        [Description("Couleur du texte 2 de l'onglet sélectionné")]
        private Color _SelectedTabText2Color = Color.DarkGray;
        public Color SelectedTabText2Color
        {
            get { return _SelectedTabText2Color; }
            set
            {
                _SelectedTabText2Color = value;
                TabsCtrl.WebFlatAppearance.SelectedTabText2Color = value;
            }
        }
        [Description("Police du texte 2 de l'onglet survolé")]
        private Font _OverTabText2Font = new Font("Arial", 10);
        public Font OverTabText2Font
        {
            get { return _OverTabText2Font; }
            set
            {
                _OverTabText2Font = value;
                TabsCtrl.WebFlatAppearance.OverTabText2Font = value;
            }
        }
        [Description("Couleur du texte 2 de l'onglet survolé")]
        private Color _OverTabText2Color = Color.SteelBlue;
        public Color OverTabText2Color
        {
            get { return _OverTabText2Color; }
            set
            {
                _OverTabText2Color = value;
                TabsCtrl.WebFlatAppearance.OverTabText2Color = value;
            }
        }
        // -------------------------------------------------------------------------
        #endregion
        public GedTabsCtrl()
        {
            // The designer-created child controls must exist before the styles and Tag below are
            // set.
            InitializeComponent();

            // Double buffering with all painting done in WM_PAINT and a redraw on resize reduces
            // flicker while the control is resized.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // This Tag is converted to text and passed to PDF.Save in Ged_Files_ToPdfTab, so it
            // stays 1 unless a caller changes it.
            this.Tag = 1;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        /// <summary>
        /// Every resize rearranges the button panels; Arrange does nothing until setup has run in
        /// OnVisibleChanged.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }
        /// <summary>
        /// Performs one-time setup on the first visibility change, when the designer sizes are
        /// final and the control is about to be shown.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (!loaded)
            {
                // Set before the calls below because ControlsState and Arrange return without
                // doing anything while loaded is false; the flag also stops the sizes below from
                // being scaled a second time on later visibility changes.
                loaded = true;
                
                // Each panel's design-time size is converted by the screen scale factor once.
                Pan_Btn_Pdf.Height = GfxLib.Screen.Scale.Factor.ToInt(Pan_Btn_Pdf.Height);
                Pan_Btn_Pdf.Width = GfxLib.Screen.Scale.Factor.ToInt(Pan_Btn_Pdf.Width);
                Pan_Btn_Image.Height = GfxLib.Screen.Scale.Factor.ToInt(Pan_Btn_Image.Height);
                Pan_Btn_Image.Width = GfxLib.Screen.Scale.Factor.ToInt(Pan_Btn_Image.Width);
                Pan_Btn_File.Height = GfxLib.Screen.Scale.Factor.ToInt(Pan_Btn_File.Height);
                Pan_Btn_File.Width = GfxLib.Screen.Scale.Factor.ToInt(Pan_Btn_File.Width);
                // Only the widths of the panels' child buttons are scaled here, not their heights.
                foreach (Control c in Pan_Btn_Pdf.Controls) c.Width = GfxLib.Screen.Scale.Factor.ToInt(c.Width);
                foreach (Control c in Pan_Btn_Image.Controls) c.Width = GfxLib.Screen.Scale.Factor.ToInt(c.Width);
                foreach (Control c in Pan_Btn_File.Controls) c.Width = GfxLib.Screen.Scale.Factor.ToInt(c.Width);

                // Order matters: the visible panel is chosen, placed, then the data and counters
                // are loaded, and only then can SelectNoEmptyTab read those counters.
                ControlsState();
                Arrange();
                RefreshData();
                SelectNoEmptyTab();
            }
        }
        /// <summary>
        /// Shows only the button panel matching the current page's name; a page with any other name
        /// leaves the panels as they were, and the current page index must be valid.
        /// </summary>
        private void ControlsState()
        {
            if (loaded)
            {
                switch (TabsCtrl.PagesTabs[TabsCtrl.PageIndex].Name)
                {
                    case "Pdf":
                        Pan_Btn_Pdf.Visible = true;
                        Pan_Btn_Image.Visible = false;
                        Pan_Btn_File.Visible = false;
                        break;
                    case "Image":
                        Pan_Btn_Pdf.Visible = false;
                        Pan_Btn_Image.Visible = true;
                        Pan_Btn_File.Visible = false;
                        break;
                    case "File":
                        Pan_Btn_Pdf.Visible = false;
                        Pan_Btn_Image.Visible = false;
                        Pan_Btn_File.Visible = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Reloads all three viewers, then the tab counters, and the tree only when it is shown;
        /// outside the designer and only while the database connection is open.
        /// </summary>
        public void RefreshData()
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // The PDF and image viewers are refreshed through RefreshImageViewer while the
                // file list uses RefreshData; each gets -1 here, whereas Ged_Files_ToPdfTab passes
                // the value returned by the save.
                this.Ged_Pdf.RefreshImageViewer(-1);
                this.Ged_Images.RefreshImageViewer(-1);
                this.Ged_Files.RefreshData(-1);
                RefreshTabsCounters();
                if (TreeVisible) Ged_TreeCtrl.LoadTree();
            }
        }
        /// <summary>
        /// Places the button panels for the chosen ButtonBarLocation; it returns at once before
        /// setup, and ForceOnTop leaves the panels where they are.
        /// </summary>
        public void Arrange()
        {
            if (loaded)
            {
                // Integer division gives the tree a third of the width, for example 300 pixels
                // when the control is 900 or 901 wide.
                if (TreeVisible) Ged_TreeCtrl.Width = this.Width / 3;
                switch (ButtonBarLocation)
                {
                    case ButtonBarLocations.OnTabs:
                        // Right-aligns each panel with the tab control: with tabs at Left 0 and
                        // Width 600 and a panel 200 wide, the panel's Left becomes 400.
                        Pan_Btn_Pdf.Left = TabsCtrl.Left + TabsCtrl.Width - Pan_Btn_Pdf.Width;
                        Pan_Btn_Image.Left = TabsCtrl.Left + TabsCtrl.Width - Pan_Btn_Image.Width;
                        Pan_Btn_File.Left = TabsCtrl.Left + TabsCtrl.Width - Pan_Btn_File.Width;
                        // Top and Bottom match the placement in the TabsAlignment setter; Left and
                        // Right tabs leave the vertical position unchanged.
                        switch (TabsAlignment)
                        {
                            case Alignment.Top:
                                Pan_Btn_Pdf.Top = GfxLib.Screen.Scale.Factor.ToInt(3);
                                Pan_Btn_Image.Top = GfxLib.Screen.Scale.Factor.ToInt(3);
                                Pan_Btn_File.Top = GfxLib.Screen.Scale.Factor.ToInt(3);
                                break;
                            case Alignment.Bottom:
                                Pan_Btn_Pdf.Top = this.Height - Pan_Btn_Pdf.Height - GfxLib.Screen.Scale.Factor.ToInt(3);
                                Pan_Btn_Image.Top = this.Height - Pan_Btn_Image.Height - GfxLib.Screen.Scale.Factor.ToInt(3);
                                Pan_Btn_File.Top = this.Height - Pan_Btn_File.Height - GfxLib.Screen.Scale.Factor.ToInt(3);
                                break;
                            case Alignment.Left:
                                break;
                            case Alignment.Right:
                                break;
                        }
                        break;
                    case ButtonBarLocations.ForceOnTop:
                        break;
                    // Stretches each panel across the full width of the tab control at its bottom
                    // edge on a white background, then changes the page margins below.
                    case ButtonBarLocations.ForceOnBottom:
                        Pan_Btn_Pdf.Left = 0;
                        Pan_Btn_Image.Left = 0;
                        Pan_Btn_File.Left = 0;
                        // For example, a tab control 350 high and a panel 30 high put the panel's
                        // top at 320.
                        Pan_Btn_Pdf.Top = TabsCtrl.Height - Pan_Btn_Pdf.Height;
                        Pan_Btn_Image.Top = TabsCtrl.Height - Pan_Btn_Image.Height;
                        Pan_Btn_File.Top = TabsCtrl.Height - Pan_Btn_File.Height;
                        Pan_Btn_Pdf.Width = TabsCtrl.Width;
                        Pan_Btn_Image.Width = TabsCtrl.Width;
                        Pan_Btn_File.Width = TabsCtrl.Width;
                        Pan_Btn_Pdf.BackColor = Color.White;
                        Pan_Btn_Image.BackColor = Color.White;
                        Pan_Btn_File.BackColor = Color.White;
                        if (TabsCtrl.PagesTabs.Count > 0)
                        {
                            for (int t = 0; t < TabsCtrl.PagesTabs.Count; t++)
                            {
                                // Each page keeps its left, top and right margins while its bottom
                                // margin is replaced by -22.
                                TabsCtrl.PagesTabs[t].ContainerMargin = new Padding(TabsCtrl.PagesTabs[t].ContainerMargin.Left,
                                                                                    TabsCtrl.PagesTabs[t].ContainerMargin.Top,
                                                                                    TabsCtrl.PagesTabs[t].ContainerMargin.Right,
                                                                                    -22);
                            }
                        }
                        // The page container is resized so the new margins take effect.
                        TabsCtrl.ResizePage();
                        break;
                }
            }
        }
        /// <summary>
        /// Persists the tree whenever it reports a change, but only while it is shown and the
        /// database is open.
        /// </summary>
        private void GedTreeCtrl_TreeChanged(object sender, EventArgs e)
        {
            if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (TreeVisible) Ged_TreeCtrl.SaveTree();
            }
        }


        /// <summary>
        /// Points every viewer at the selected node's id, reloads them and recounts the tabs; the
        /// selection is ignored while the tree is hidden.
        /// </summary>
        private void GedTreeCtrl_SelectionChanged(object sender, DataItemsTreeCtrl.CtrlEventArgs e)
        {
            if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Ged_TreeCtrl.Visible)
                {
                    // The control's Text is set to the selected id as a number string.
                    Text = e.Id.ToString();
                    // The viewers' fields are written directly, so this control's own Id_Ref
                    // property keeps its earlier value.
                    this.Ged_Images.Id_Ref = e.Id;
                    this.Ged_Images.RefreshData(-1);
                    this.Ged_Pdf.Id_Ref = e.Id;
                    this.Ged_Pdf.RefreshData(-1);
                    this.Ged_Files.Id_Ref = e.Id;
                    this.Ged_Files.RefreshData(-1);
                    RefreshTabsCounters();
                }
            }
        }

        /// <summary>
        /// Moves a dragged document to the node it was dropped on by rewriting that record's Id_Ref
        /// in the database.
        /// </summary>
        private void Ged_TreeCtrl_Drop(object sender, DataItemsTreeCtrl.DropCtrlEventArgs e)
        {
            if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Ged_TreeCtrl.Visible)
                {
                    // The marker must appear after the first character, since a position of 0
                    // fails this test; the file marker is checked first, so data containing both
                    // markers is handled as a file.
                    if (e.Data.IndexOf("GedFile") > 0)
                    {
                        // The record id is taken from the dropped text around the '#' delimiter
                        // and must be numeric, otherwise the drop is ignored.
                        string sid = CommonLib.Strings.GetStringBetween(e.Data, "#");
                        if (CommonLib.Strings.IsNumeric(sid))
                        {
                            int iid = Convert.ToInt32(sid);
                            // Reads the record's current reference so that a drop onto the node it
                            // already belongs to causes no write.
                            int id_ref = Convert.ToInt32(DataBaseLib.DB.Direct.GetField("DOCUMENTFILE", "Id_Ref", iid));
                            // For example, a record whose Id_Ref is 3 dropped on node 7 is updated
                            // to 7 and node 7 is selected; dropped on node 3, nothing happens.
                            if (e.Id != id_ref)
                            {
                                DataBaseLib.DB.Direct.SetField("DOCUMENTFILE", "Id_Ref", iid, e.Id);
                                Ged_TreeCtrl.SelectNode(e.Node);
                            }
                        }
                    }
                    else if (e.Data.IndexOf("GedImage") > 0)
                    {
                        // The image branch repeats the file steps against the DOCUMENTIMG table
                        // instead of DOCUMENTFILE.
                        string sid = CommonLib.Strings.GetStringBetween(e.Data, "#");
                        if (CommonLib.Strings.IsNumeric(sid))
                        {
                            int iid = Convert.ToInt32(sid);
                            int id_ref = Convert.ToInt32(DataBaseLib.DB.Direct.GetField("DOCUMENTIMG", "Id_Ref", iid));
                            if (e.Id != id_ref)
                            {
                                DataBaseLib.DB.Direct.SetField("DOCUMENTIMG", "Id_Ref", iid, e.Id);
                                Ged_TreeCtrl.SelectNode(e.Node);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switching pages only swaps which button panel is visible.
        /// </summary>
        private void Tabs_Documents_PageChanged(object sender, SmartTabsControls.TabsPanels.PageEventArgs e)
        {
            ControlsState();
        }
        /// <summary>
        /// Writes each viewer's item count as the second text of the page found by name, then
        /// repaints the tab control so the new numbers show.
        /// </summary>
        public void RefreshTabsCounters()
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                TabsCtrl.PagesTabs[TabsCtrl.FindName("Pdf")].TabText2 = this.Ged_Pdf.Count.ToString();
                TabsCtrl.PagesTabs[TabsCtrl.FindName("Image")].TabText2 = this.Ged_Images.Count.ToString();
                // The file list is counted by RowCount while the two image-style viewers use
                // Count.
                TabsCtrl.PagesTabs[TabsCtrl.FindName("File")].TabText2 = this.Ged_Files.RowCount.ToString();
                TabsCtrl.Refresh();
            }
        }
        /// <summary>
        /// Selects the first page, by index 0, 1 then 2, whose counter text is not "0"; it depends
        /// on RefreshTabsCounters having run first.
        /// </summary>
        public void SelectNoEmptyTab()
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // For example, counters of 0, 3 and 5 select page 1; if all three read "0", the
                // current page is left unchanged.
                if (TabsCtrl.PagesTabs[0].TabText2 != "0") TabsCtrl.PageIndex = 0;
                else if (TabsCtrl.PagesTabs[1].TabText2 != "0") TabsCtrl.PageIndex = 1;
                else if (TabsCtrl.PagesTabs[2].TabText2 != "0") TabsCtrl.PageIndex = 2;
            }
        }
        /// <summary>
        /// Forwards the viewer's add as this control's AfterAdd event; OnAfterAdd also recounts the
        /// tabs, so the counters are refreshed here and again in OnAfterAdd.
        /// </summary>
        private void Ged_Pdf_AfterAdd(object sender, EventArgs e)
        {
            OnAfterAdd(new EventArgs());
            RefreshTabsCounters();
        }

        private void Ged_Pdf_AfterDelete(object sender, EventArgs e)
        {
            OnAfterDelete(new EventArgs());
            RefreshTabsCounters();
        }

        /// <summary>
        /// The image and file handlers rely on OnAfterAdd and OnAfterDelete alone to refresh the
        /// counters.
        /// </summary>
        private void Ged_Images_AfterAdd(object sender, EventArgs e)
        {
            OnAfterAdd(new EventArgs());
        }

        private void Ged_Images_AfterDelete(object sender, EventArgs e)
        {
            OnAfterDelete(new EventArgs());
        }

        private void Ged_Files_AfterAdd(object sender, EventArgs e)
        {
            OnAfterAdd(new EventArgs());
        }

        private void Ged_Files_AfterDelete(object sender, EventArgs e)
        {
            OnAfterDelete(new EventArgs());
        }

        /// <summary>
        /// Turns the file list's current output into a new PDF record and shows it on the PDF page.
        /// </summary>
        private void Ged_Files_ToPdfTab(object sender, EventArgs e)
        {
            // Nothing happens unless the file list wrote a file that exists at the returned path.
            string path = this.Ged_Files.SaveToTempPath();
            if(System.IO.File.Exists(path))
            {
                // The record is keyed by this control's Id_File and Id_Ref, tagged with the
                // control's Tag as text, titled with the file name without its extension, and
                // given thumbnails of the PDF viewer's size.
                int Max = DataBaseLib.GED.PDF.Save(Id_File, Id_Ref, this.Tag.ToString(), path,
                        Path.GetFileNameWithoutExtension(path), this.Ged_Pdf.ThumbsSize);
                // The value returned by the save is passed to the PDF viewer's refresh.
                this.Ged_Pdf.RefreshData(Max);
                RefreshTabsCounters();
            }
        }

        /// <summary>
        /// Raised after an item is added in any of the three viewers.
        /// </summary>
        public event EventHandler AfterAdd;

        /// <summary>
        /// Subscribers run before the counters are refreshed, so tab texts they read still show the
        /// previous counts.
        /// </summary>
        protected virtual void OnAfterAdd(EventArgs e)
        {
            if (AfterAdd != null)
            {
                AfterAdd(this, e);
            }
            RefreshTabsCounters();
        }

        /// <summary>
        /// Raised after an item is deleted in any of the three viewers, with the same ordering as
        /// AfterAdd.
        /// </summary>
        public event EventHandler AfterDelete;

        protected virtual void OnAfterDelete(EventArgs e)
        {
            if (AfterDelete != null)
            {
                AfterDelete(this, e);
            }
            RefreshTabsCounters();
        }
    }
}
