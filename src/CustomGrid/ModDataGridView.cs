/*
 * Extends DataGridView so that it paints its own cells in one of two looks, draws shadows around
 * itself after each paint, and works around two Mono differences. The constructor makes the grid
 * read-only, with one full-row selection and no user adding, deleting or resizing. OnCellPainting
 * chooses the path by Appearance: Origin paints only data rows, through Draw.DefaultCellBackGround
 * and then DrawCellContent, while WebFlat paints data rows and headers through the FlatWeb helpers
 * and then DrawCellContent. OnPaint lets the base grid paint first and then passes the grid itself
 * to Draw.Shadows, which draws on top.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Design;
using GfxLib;

namespace CustomGrid
{
	/// <summary>
	/// Uses the stock DataGridView icon as the toolbox image for this control.
	/// </summary>
	[ToolboxBitmap(typeof(DataGridView))]
	public class ModDataGridView : DataGridView
	{
		#region "Declaration"

		#region Appearance
		/// <summary>
		/// Origin custom-paints only data rows and leaves headers to the standard renderer; WebFlat
		/// custom-paints both data rows and headers.
		/// </summary>
		[Description(@"Apparence du contrôle")]
		public enum Appearances
		{
			Origin = 0,
			WebFlat = 1,
		}

		/// <summary>
		/// Defaults to Origin; the grid settings change only when WebFlat is assigned through the
		/// Appearance setter.
		/// </summary>
		private Appearances _Appearance = Appearances.Origin;
		#endregion

		//propriété WebFlat
		[Description(@"Propriétés de l'apparence WebFlat")]
		private WebFlatProperties _WebFlatAppearance = new WebFlatProperties();

		//affichage de la sélection
		[Description(@"Affichage de la sélection")]
		private bool _ShowSelectedRow = true;

		#region Shadow Properties

		/// <summary>
		/// Created with every side hidden except the bottom one, whose default is visible.
		/// </summary>
		[Description(@"Propriétés des ombres")]
		private ShadowProperties _Shadow = new ShadowProperties();

		#endregion

		#region ShadowMargin Properties

		//propriété de marge
		[Description(@"Marge entre la croix et le controle")]
		private Padding _ShadowMargin = new Padding(0, 0, 0, 0);

		#endregion

		#region "Variables"
		/// <summary>
		/// Public fields rather than properties, so the designer property grid does not list them;
		/// the bottom shades are derived from Gainsboro by GfxLib.Misc.ChangeContrastColor with an
		/// argument of 20.
		/// </summary>
		public Color RowsBackColorTop = Color.White;
		public Color RowsBackColorBottom = GfxLib.Misc.ChangeContrastColor(Color.Gainsboro, 20);
		public Color AlternatingRowsBackColorTop = Color.White;
		public Color AlternatingRowsBackColorBottom = GfxLib.Misc.ChangeContrastColor(Color.Gainsboro, 20);
		public Color SelectionRowBackColorTop = Color.FromArgb(226, 241, 255);
		public Color SelectionRowBackColorBottom = Color.FromArgb(157, 206, 255);
		/// <summary>
		/// DrawCellContent reads these three fore colours: the row colour, the colour for
		/// odd-indexed rows and the colour for the selected row.
		/// </summary>
		private Color _RowsForeColor = Color.Black;
		private Color _AlternatingRowsForeColor = Color.Black;
		private Color _SelectionRowForeColor = Color.Black;
		/// <summary>
		/// Text rendering hint and trimming are handed straight to GfxLib.Draw.TextRectWithShadow
		/// for every drawn cell text.
		/// </summary>
		private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
		private CompositingQuality _CompositingQuality = CompositingQuality.Default;
		/// <summary>
		/// Applied to Graphics only for Origin data cells; WebFlat cells always use
		/// SmoothingMode.None.
		/// </summary>
		private SmoothingMode _SmoothingMode = SmoothingMode.None;
		#endregion

		#endregion

		// Mono generates no column for a byte[] field, where .NET shows an image column: add it.
		protected override void OnDataSourceChanged(EventArgs e)
		{
			// Only a DataTable source is examined; for any other DataSource, or when
			// AutoGenerateColumns is off, the loop is skipped. The Contains check stops a second
			// column being added when one with that name already exists. Math.Min clamps the
			// position: a byte[] column at ordinal 5 in a grid with 3 columns is inserted at index
			// 3, the end.
			System.Data.DataTable Table = DataSource as System.Data.DataTable;
			if (Table != null && AutoGenerateColumns)
				foreach (System.Data.DataColumn Column in Table.Columns)
					if (Column.DataType == typeof(byte[]) && !Columns.Contains(Column.ColumnName))
						Columns.Insert(Math.Min(Column.Ordinal, Columns.Count), new DataGridViewImageColumn() { Name = Column.ColumnName, DataPropertyName = Column.ColumnName });
			base.OnDataSourceChanged(e);
		}

		// Mono lays out the scroll bars only while the grid shows: lay them out again when it is shown.
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			// Runs only on the change to visible; hiding the grid triggers no layout.
			if (Visible) PerformLayout();
		}

		#region "Constructeur"
		public ModDataGridView()
		{
			// UserPaint with AllPaintingInWmPaint and double buffering makes all drawing go
			// through the paint overrides into an off-screen buffer; ResizeRedraw repaints the
			// whole control on resize, so the shadows are redrawn.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			// Layout is suspended while the properties are set, and ResumeLayout(false) at the end
			// resumes it without forcing an immediate layout pass.
			this.SuspendLayout();
			this.Name = "ModDataGridView";

			// 
			// Grid_List
			// 
			this.AllowUserToAddRows = false;
			this.AllowUserToDeleteRows = false;
			this.AllowUserToResizeColumns = false;
			this.AllowUserToResizeRows = false;
			this.BackgroundColor = Color.White;
			this.CausesValidation = false;
			// No cell or header borders are drawn by the base grid.
			this.CellBorderStyle = DataGridViewCellBorderStyle.None;
			this.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			// Header height sizes to content here; selecting WebFlat later replaces this with a
			// fixed 30.
			this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridColor = Color.WhiteSmoke;
			this.Location = new Point(0, 0);
			this.MultiSelect = false;
			// Overwrites the Name set above, so the control starts out named Grid_List.
			this.Name = "Grid_List";
			this.ReadOnly = true;
			this.RowHeadersVisible = false;
			this.RowHeadersWidth = 20;
			this.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			// FullRowSelect together with MultiSelect false leaves at most one selected row, so
			// DrawCellContent can compare every row with SelectedRows[0].
			this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.Size = new Size(851, 284);
			this.ResumeLayout(false);
		}
		#endregion

		#region "Propriétés"
		/// <summary>
		/// The setter works one way: assigning Origin after WebFlat keeps the WebFlat background,
		/// heights and header settings. RowTemplate.Height applies only to rows created afterwards,
		/// and the setter does not invalidate the grid.
		/// </summary>
		public Appearances Appearance
		{
			get { return _Appearance; }
			set
			{
				_Appearance = value;
				if (_Appearance == Appearances.WebFlat)
				{
					this.BackgroundColor = Color.FromArgb(240, 240, 240);
					this.ColumnHeadersHeight = 30;
					this.RowTemplate.Height = 30;
					// Without this, header cells take the visual style and ignore the header
					// colours set in their cell styles.
					this.EnableHeadersVisualStyles = false;
					this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				}
			}
		}
		#region Shadow Properties

		/// <summary>
		/// ExpandableObjectConverter lets the property grid expand this bag into its colour
		/// members; the Content serialization attribute on WebFlatAppearance makes the designer
		/// write those members out individually.
		/// </summary>
		[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
		[Serializable]
		public class WebFlatProperties
		{
			[Description("Couleur du bord des cellules")]
			private Color _CellBorderColor = Color.White;
			public Color CellBorderColor
			{
				get { return _CellBorderColor; }
				set { this._CellBorderColor = value; }
			}

			/// <summary>
			/// RowsColor and OddRowsColor share the same default, so rows look uniform until one of
			/// them is changed.
			/// </summary>
			[Description("Couleur des lignes")]
			private Color _RowsColor = Color.FromArgb(240, 240, 240);
			public Color RowsColor
			{
				get { return _RowsColor; }
				set { this._RowsColor = value; }
			}

			[Description("Couleur des lignes impaires")]
			private Color _OddRowsColor = Color.FromArgb(240, 240, 240);
			public Color OddRowsColor
			{
				get { return _OddRowsColor; }
				set { this._OddRowsColor = value; }
			}

			[Description("Couleur des lignes sélectionnées")]
			private Color _SelectedRowsColor = Color.FromArgb(230, 230, 250);
			public Color SelectedRowsColor
			{
				get { return _SelectedRowsColor; }
				set { this._SelectedRowsColor = value; }
			}

			[Description("Couleur de la ligne de l\'entête")]
			private Color _HeaderRowColor = Color.FromArgb(230, 230, 230);
			public Color HeaderRowColor
			{
				get { return _HeaderRowColor; }
				set { this._HeaderRowColor = value; }
			}

			[Description("Couleur du Texte de l\'entête")]
			private Color _HeaderTextColor = Color.FromArgb(0, 0, 0);
			public Color HeaderTextColor
			{
				get { return _HeaderTextColor; }
				set { this._HeaderTextColor = value; }
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public WebFlatProperties WebFlatAppearance
		{
			get { return _WebFlatAppearance; }
			// Assigning a new object repaints the grid, but changing a colour on the existing
			// object does not trigger a repaint.
			set { this._WebFlatAppearance = value; this.Invalidate(); }
		}

		/// <summary>
		/// Passed to Draw.DefaultCellBackGround and so read only by the Origin appearance; the
		/// setter does not repaint.
		/// </summary>
		public bool ShowSelectedRow
		{
			get { return _ShowSelectedRow; }
			set { _ShowSelectedRow = value; }
		}
		/// <summary>
		/// Holds, for each of the four sides, a visible flag, an intensity and Bitmap slots for the
		/// side and its corners; the flags default to false except BottomVisible, the intensities
		/// to 0 and the images to null.
		/// </summary>
		[Serializable,
		TypeConverterAttribute(typeof(ExpandableObjectConverter))]
		public class ShadowProperties
		{

			#region LeftShadow Properties

			[Description("Ombre du gauche")]
			private bool _LeftVisible = false;
			public bool LeftVisible
			{
				get { return this._LeftVisible; }
				set { this._LeftVisible = value; }
			}

			[Description("Intensité de l\'ombre de gauche")]
			private int _LeftIntensity = 0;
			public int LeftIntensity
			{
				get { return this._LeftIntensity; }
				set { this._LeftIntensity = value; }
			}

			[Description("Image de l\'ombre de gauche")]
			private Bitmap _LeftImage = null;
			public Bitmap LeftImage
			{
				get { return this._LeftImage; }
				set { this._LeftImage = value; }
			}

			[Description("Image de l\'ombre de gauche en haut")]
			private Bitmap _LeftTopImage = null;
			public Bitmap LeftTopImage
			{
				get { return this._LeftTopImage; }
				set { this._LeftTopImage = value; }
			}

			[Description("Image de l\'ombre de gauche en bas")]
			private Bitmap _LeftBottomImage = null;
			public Bitmap LeftBottomImage
			{
				get { return this._LeftBottomImage; }
				set { this._LeftBottomImage = value; }
			}
			#endregion

			#region TopShadow Properties

			[Description("Ombre du haut")]
			private bool _TopVisible = false;
			public bool TopVisible
			{
				get { return this._TopVisible; }
				set { this._TopVisible = value; }
			}

			[Description("Intensité de l\'ombre du haut")]
			private int _TopIntensity = 0;
			public int TopIntensity
			{
				get { return this._TopIntensity; }
				set { this._TopIntensity = value; }
			}

			[Description("Image de l\'ombre du haut")]
			private Bitmap _TopImage = null;
			public Bitmap TopImage
			{
				get { return this._TopImage; }
				set { this._TopImage = value; }
			}

			[Description("Image de l\'ombre du haut à gauche")]
			private Bitmap _TopLeftImage = null;
			public Bitmap TopLeftImage
			{
				get { return this._TopLeftImage; }
				set { this._TopLeftImage = value; }
			}

			[Description("Image de l\'ombre du haut à droite")]
			private Bitmap _TopRightImage = null;
			public Bitmap TopRightImage
			{
				get { return this._TopRightImage; }
				set { this._TopRightImage = value; }
			}
			#endregion

			#region RightShadow Properties

			[Description("Ombre du droite")]
			private bool _RightVisible = false;
			public bool RightVisible
			{
				get { return this._RightVisible; }
				set { this._RightVisible = value; }
			}

			[Description("Intensité de l\'ombre de droite")]
			private int _RightIntensity = 0;
			public int RightIntensity
			{
				get { return this._RightIntensity; }
				set { this._RightIntensity = value; }
			}

			[Description("Image de l\'ombre de droite")]
			private Bitmap _RightImage = null;
			public Bitmap RightImage
			{
				get { return this._RightImage; }
				set { this._RightImage = value; }
			}

			[Description("Image de l\'ombre de droite en haut")]
			private Bitmap _RightTopImage = null;
			public Bitmap RightTopImage
			{
				get { return this._RightTopImage; }
				set { this._RightTopImage = value; }
			}

			[Description("Image de l\'ombre de droite en bas")]
			private Bitmap _RightBottomImage = null;
			public Bitmap RightBottomImage
			{
				get { return this._RightBottomImage; }
				set { this._RightBottomImage = value; }
			}
			#endregion

			#region Bottom Properties

			[Description("Ombre du bas")]
			private bool _BottomVisible = true;
			public bool BottomVisible
			{
				get { return this._BottomVisible; }
				set { this._BottomVisible = value; }
			}

			[Description("Intensité de l\'ombre du bas")]
			private int _BottomIntensity = 0;
			public int BottomIntensity
			{
				get { return this._BottomIntensity; }
				set { this._BottomIntensity = value; }
			}

			[Description("Image de l\'ombre du bas")]
			private Bitmap _BottomImage = null;
			public Bitmap BottomImage
			{
				get { return this._BottomImage; }
				set { this._BottomImage = value; }
			}

			[Description("Image de l\'ombre du haut à gauche")]
			private Bitmap _BottomLeftImage = null;
			public Bitmap BottomLeftImage
			{
				get { return this._BottomLeftImage; }
				set { this._BottomLeftImage = value; }
			}

			[Description("Image de l\'ombre du haut à droite")]
			private Bitmap _BottomRightImage = null;
			public Bitmap BottomRightImage
			{
				get { return this._BottomRightImage; }
				set { this._BottomRightImage = value; }
			}
			#endregion
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ShadowProperties Shadow
		{
			get { return _Shadow; }
			// Replaces the whole bag without repainting.
			set { _Shadow = value; }
		}
		#endregion

		#region ShadowMargin Property

		/// <summary>
		/// Stored only; the setter neither repaints nor lays out.
		/// </summary>
		public Padding ShadowMargin
		{
			get { return _ShadowMargin; }
			set { _ShadowMargin = value; }
		}
		#endregion
		#endregion

		#region "Methodes"
		/// <summary>
		/// Builds the display string for a cell, chooses its colour and font, and draws it with a
		/// faint shadow through GfxLib. It is called from OnCellPainting after the background has
		/// been drawn.
		/// </summary>
		private void DrawCellContent(DataGridViewCellPaintingEventArgs e)
		{
			#region "Cellules normales"
			string CellString = "";
			// Null and DBNull give an empty string, so the cell background is still painted but no
			// text appears.
			if (e.Value != DBNull.Value && e.Value != null)
			{
				CellString = e.Value.ToString();
				// Type matching is exact, so only these seven types are formatted with
				// CellStyle.Format; every other value keeps plain ToString. For example, an int
				// 1234 with Format N0 gives 1,234 in an en-US culture.
				if (e.Value.GetType() == typeof(short)) CellString = Convert.ToInt16(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(int)) CellString = Convert.ToInt32(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(long)) CellString = Convert.ToInt64(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(decimal)) CellString = Convert.ToDecimal(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(double)) CellString = Convert.ToDouble(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(float)) CellString = Convert.ToSingle(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(DateTime)) CellString = Convert.ToDateTime(e.Value).ToString(e.CellStyle.Format);
			}

			Color _color = _RowsForeColor;
			// Colour choice: with no selection every row uses _RowsForeColor, so the odd-row
			// colour applies only while some row is selected. With row 1 selected, row 1 gets the
			// selection colour, row 3 gets the alternating colour and row 2 keeps the row colour.
			if (SelectedRows.Count != 0)
			{
				if (e.RowIndex == SelectedRows[0].Index)
				{
					_color = _SelectionRowForeColor;
				}
				else if (e.RowIndex % 2 != 0)
				{
					_color = _AlternatingRowsForeColor;
				}
			}
			// A size of exactly 8 is bumped to 8.5 and every other size is kept; the font is
			// created for each cell and disposed at the end of the method.
			Font _font = new Font(e.CellStyle.Font.Name, e.CellStyle.Font.Size + (e.CellStyle.Font.Size == 8 ? 0.5F : 0F), e.CellStyle.Font.Style);
			// The text rectangle is inset by scaled amounts: at a scale of 1, a 100 by 30 cell
			// gives text drawn 2 pixels lower, in an area 98 wide and 26 high.
			if (e.RowIndex >= 0)
			{
				GfxLib.Draw.TextRectWithShadow(e.Graphics, CellString,
				GfxLib.Screen.Scale.Factor.ToFont(_font), _color, Color.FromArgb(20, 0, 0, 0), 1,
				new Rectangle(e.CellBounds.Left, e.CellBounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), e.CellBounds.Width - GfxLib.Screen.Scale.Factor.ToInt(2), e.CellBounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)), Tools.DataGridViewContentAlignmentToContentAlignment(e.CellStyle.Alignment), _TextRendering, this._TextTrimming);
			}
			#endregion
			#region "Entête"
			else
			{
				//en fonction de l'apparence
				switch (this.Appearance)
				{
					// Draws nothing; OnCellPainting never calls this method for Origin headers,
					// which are left to the base grid.
					case Appearances.Origin:

						break;
					case Appearances.WebFlat:
						// Header text is always centred and uses HeaderTextColor, whatever the
						// column's alignment or the colour chosen above.
						GfxLib.Draw.TextRectWithShadow(e.Graphics, CellString,
						GfxLib.Screen.Scale.Factor.ToFont(_font), this.WebFlatAppearance.HeaderTextColor, Color.FromArgb(20, 0, 0, 0), 1,
						new Rectangle(e.CellBounds.Left, e.CellBounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), e.CellBounds.Width - GfxLib.Screen.Scale.Factor.ToInt(2), e.CellBounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)), System.Drawing.ContentAlignment.MiddleCenter, _TextRendering, this._TextTrimming);
						break;
				}
			}
			#endregion
			_font.Dispose();
		}

		/// <summary>
		/// Custom painting happens only while the grid is visible. Setting Handled to true stops
		/// the base grid's default cell painting, and base.OnCellPainting still runs afterwards so
		/// CellPainting subscribers see the flag.
		/// </summary>
		override protected void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			//Dessine une cellule personnalisé
			if (this.Visible)
			{
				switch (this.Appearance)
				{
					case Appearances.Origin:
						// Origin headers (RowIndex -1) stay unhandled and are painted by the
						// standard renderer.
						if (e.RowIndex >= 0)
						{
							e.Handled = false;
							e.Graphics.SmoothingMode = _SmoothingMode;
							Draw.DefaultCellBackGround(e, this, this.ShowSelectedRow);
							this.DrawCellContent(e);
							e.Handled = true;
						}
						break;

					case Appearances.WebFlat:
						e.Handled = false;
						// Smoothing is turned off so the flat cell edges are drawn without
						// anti-aliasing.
						e.Graphics.SmoothingMode = SmoothingMode.None;
						if (e.RowIndex >= 0)
							Draw.FlatWebCell(e, this);
						else
							Draw.FlatWebHeaderCell(e, this);

						this.DrawCellContent(e);
						e.Handled = true;

						break;
				}
			}
			base.OnCellPainting(e);
		}

		/// <summary>
		/// base.OnPaint runs first and paints the grid, including the cells through OnCellPainting,
		/// so the shadows drawn afterwards lie on top.
		/// </summary>
		override protected void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Control _mod = (Control)this;
			_mod.SuspendLayout();
			e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			// Of these successive SmoothingMode assignments only the last, HighQuality, is in
			// effect when Draw.Shadows draws; bicubic interpolation and high-quality compositing
			// apply to any scaled shadow images.
			e.Graphics.SmoothingMode = SmoothingMode.None;
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

			//Ajoute les ombres
			Draw.Shadows(e.Graphics, this);
			// ResumeLayout(true) also performs any layout that became pending while the shadows
			// were drawn.
			_mod.ResumeLayout(true);

		}

		/// <summary>
		/// Draws nothing itself; after each row is painted it suspends layout and resumes it with
		/// performLayout true, which runs any layout left pending.
		/// </summary>
		override protected void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
		{
			base.OnRowPostPaint(e);
			Control _mod = (Control)this;
			_mod.SuspendLayout();
			_mod.ResumeLayout(true);

		}
		#endregion
	}

}
