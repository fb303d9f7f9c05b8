/*
 * Custom WinForms controls plus a designer component. LabelAngle draws rotated, shadowed text
 * through GfxLib and switches to a link font and colour while the pointer is over it.
 * VerticalTabLabel paints a rounded tab and its text into an off-screen bitmap, then rotates it
 * onto the control. CheckImage is a clickable image toggle that falls back to grayscale for
 * unchecked or disabled states and raises two events per change. ImagesList holds name/bitmap
 * pairs for lookup by name. Most property setters store the value and call Refresh, so OnPaint
 * reads the fields back on an immediate repaint.
 */
#pragma warning disable 1591

#region "Using Directives"
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Collections.Generic;
#endregion

#region "MiscCtrl_LabelAngle"
namespace MiscCtrl
{
   /// <summary>
   /// Label that paints Text at Angle around the control's centre, with a drop shadow, and can act
   /// as a hover link.
   /// </summary>
   public class LabelAngle : UserControl
   {
      public LabelAngle()
      {
         this.InitializeComponent();
      }

      #region Code généré par le Concepteur de composants

      /// <summary> 
      /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
      /// le contenu de cette méthode avec l'éditeur de code.
      /// </summary>
      private void InitializeComponent()
      {
         this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
         this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
         this.SetStyle(ControlStyles.DoubleBuffer, true);
         this.SetStyle(ControlStyles.ResizeRedraw, true);
         this.SetStyle(ControlStyles.Selectable, false);
         this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
         this.SetStyle(ControlStyles.UserPaint, true);
         this.SuspendLayout();
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.BackColor = System.Drawing.Color.Transparent;
         this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
         this.Name = "LabelAngle";
         this.Size = new System.Drawing.Size(100, 100);
         this.ResumeLayout(false);
      }

      #endregion
      #region Event Override
      /// <summary>
      /// Browsable plus Visible serialization makes the designer show and persist Text, which
      /// UserControl normally hides.
      /// </summary>
      [Browsable(true)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
      public override string Text
      {
         get { return base.Text; }
         set
         {
            // Refresh after storing repaints at once, because nothing else invalidates the control
            // when Text changes.
            base.Text = value;
            this.Refresh();
         }
      }
      private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
      private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
      /// <summary>
      /// Black at alpha 50 of 255, so the shadow is faint by default.
      /// </summary>
      private Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
      private int _ShadowDepth = 1;
      private int _Angle = 0;
      [Browsable(true)]
      private int _XDisplacement = 0;
      [Browsable(true)]
      private int _YDisplacement = 0;
      private bool _LinkActive = false;
      private Font _LinkFont = new Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      private Color _LinkForeColor = Color.Gold;
      public TextRenderingHint TextRendering
      {
         get { return _TextRendering; }
         set
         {
            _TextRendering = value;
            this.Refresh();
         }
      }
      public StringTrimming TextTrimming
      {
         get { return _TextTrimming; }
         set
         {
            _TextTrimming = value;
            this.Refresh();
         }
      }
      public Color ShadowColor
      {
         get { return _ShadowColor; }
         set
         {
            _ShadowColor = value;
            this.Refresh();
         }
      }
      public int ShadowDepth
      {
         get { return _ShadowDepth; }
         set
         {
            _ShadowDepth = value;
            this.Refresh();
         }
      }
      public int Angle
      {
         get { return _Angle; }
         set
         {
            _Angle = value;
            this.Refresh();
         }
      }
      public int XDisplacement
      {
         get { return _XDisplacement; }
         set
         {
            _XDisplacement = value;
            this.Refresh();
         }
      }
      public int YDisplacement
      {
         get { return _YDisplacement; }
         set
         {
            _YDisplacement = value;
            this.Refresh();
         }
      }
      /// <summary>
      /// LinkActive and the two link properties below do not call Refresh, so a change shows only
      /// on the next repaint, such as one caused by mouse movement.
      /// </summary>
      public bool LinkActive
      {
         get { return _LinkActive; }
         set
         {
            _LinkActive = value;
         }
      }
      public Font LinkFont
      {
         get { return _LinkFont; }
         set
         {
            _LinkFont = value;
         }
      }
      public Color LinkForeColor
      {
         get { return _LinkForeColor; }
         set
         {
            _LinkForeColor = value;
         }
      }
      #endregion
      #region Event Override
      /// <summary>
      /// Font and colour are chosen per paint. The link pair is used only when LinkActive is true
      /// and MouseState is Over; otherwise Font and ForeColor are used.
      /// </summary>
      protected override void OnPaint(PaintEventArgs e)
      {
         e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
         e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
         e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

         this.SuspendLayout();
         // The text anchor is the control centre shifted by the scaled displacements. With Width
         // 100, Height 100 and a scaled XDisplacement of 10, the anchor is (60, 50). The font also
         // passes through the scale factor before drawing.
         GfxLib.Draw.AngleTextWithShadow(e.Graphics, Text, Angle, GfxLib.Screen.Scale.Factor.ToFont(LinkActive == true && MouseState == TMouseState.Over ? LinkFont : this.Font), LinkActive == true && MouseState == TMouseState.Over ? LinkForeColor : this.ForeColor, ShadowColor, ShadowDepth, new Point(Width / 2 + GfxLib.Screen.Scale.Factor.ToInt((XDisplacement)), Height / 2 + GfxLib.Screen.Scale.Factor.ToInt((YDisplacement))), GfxLib.TTextAligment.Center, TextRendering, TextTrimming);
         this.ResumeLayout(true);
      }

      #endregion

      #region Mouse Events
      /// <summary>
      /// Enter sets Over, Down sets Press, and Up and Leave set Default. After a click the state is
      /// therefore Default even while the pointer stays inside, which drops link styling until the
      /// pointer leaves and re-enters.
      /// </summary>
      private TMouseState MouseState = TMouseState.Default;
      public enum TMouseState
      {
         Default = 0,
         Over = 1,
         Press = 2
      }
      protected override void OnMouseDown(MouseEventArgs e)
      {
         MouseState = TMouseState.Press;
         this.Invalidate();
         base.OnMouseDown(e);
      }
      protected override void OnMouseUp(MouseEventArgs e)
      {
         MouseState = TMouseState.Default;
         this.Invalidate();
         base.OnMouseUp(e);
      }
      protected override void OnMouseMove(MouseEventArgs e)
      {
         // OnMouseEnter and OnMouseLeave do not invalidate, so this repaint is what makes an Over
         // state set on entry appear on screen.
         this.Invalidate();
         base.OnMouseMove(e);
      }
      protected override void OnMouseEnter(EventArgs e)
      {
         MouseState = TMouseState.Over;
         base.OnMouseEnter(e);
      }
      protected override void OnMouseLeave(EventArgs e)
      {
         MouseState = TMouseState.Default;
         base.OnMouseLeave(e);
      }
      #endregion

   }
}
#endregion

#region "MiscCtrl_VerticalTabLabel"
namespace MiscCtrl
{
   /// <summary>
   /// Narrow tab whose label reads vertically. It draws horizontally into a bitmap and turns it
   /// onto the control.
   /// </summary>
   public class VerticalTabLabel : UserControl
   {
      public VerticalTabLabel()
      {
         this.InitializeComponent();
      }

      #region Code généré par le Concepteur de composants

      /// <summary> 
      /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
      /// le contenu de cette méthode avec l'éditeur de code.
      /// </summary>
      private void InitializeComponent()
      {
         this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
         this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
         this.SetStyle(ControlStyles.DoubleBuffer, true);
         this.SetStyle(ControlStyles.ResizeRedraw, true);
         this.SetStyle(ControlStyles.Selectable, false);
         this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
         this.SetStyle(ControlStyles.UserPaint, true);
         this.SuspendLayout();
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.BackColor = SystemColors.Control;
         this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
         this.Name = "VerticalTabLabel";
         this.Size = new System.Drawing.Size(22, 100);
         this.ResumeLayout(false);
      }

      #endregion

      #region Event Override
      private int _CornerAngle = 5;
      private Color _TabColor = Color.Beige;
      public int CornerAngle
      {
         get { return _CornerAngle; }
         set
         {
            _CornerAngle = value;
            this.Refresh();
         }
      }
      public Color TabColor
      {
         get { return _TabColor; }
         set
         {
            _TabColor = value;
            this.Refresh();
         }
      }
      [Browsable(true)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
      public override string Text
      {
         get { return base.Text; }
         set
         {
            base.Text = value;
            this.Refresh();
         }
      }

      #endregion

      #region Event Override
      protected override void OnPaint(PaintEventArgs e)
      {
         e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
         e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
         e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

         this.SuspendLayout();
         // Width and height are swapped so the bitmap is landscape before rotation. A 22x100
         // control gives a 100x22 bitmap, which becomes 22x100 after the 270 degree turn.
         int w = this.Height;
         int h = this.Width;
         Bitmap m_ImageTmp = new Bitmap(w, h);
         Graphics r = Graphics.FromImage(m_ImageTmp);
         r.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
         r.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
         r.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
         Rectangle tabRectangle = new Rectangle(0, 0, w, h);
         // The rounded corners are on the bitmap's top edge. After the rotation that edge lies
         // along the control's left side.
         using (SolidBrush tabBrush = new SolidBrush(TabColor))
            GfxLib.Draw.FillRoundRectangle(r, tabRectangle, CornerAngle, tabBrush, GfxLib.TPosition.Top);
         // The border is the tab colour with contrast lowered by 10, so it tracks TabColor rather
         // than using a separate setting.
         using (Pen tabPen = new Pen(GfxLib.Misc.ChangeContrastColor(TabColor, -10)))
            GfxLib.Draw.RoundRectangle(r, tabRectangle, CornerAngle, tabPen, GfxLib.TPosition.Top);
         // Measured with the unadjusted Font, while drawing below uses adjustedFont, so centring
         // assumes both give similar sizes.
         SizeF textSize = r.MeasureString(Text, Font);
         // Top-left corner that centres the measured text, with the halves truncated to int. For w
         // 100, h 22 and text 40x14 this is (30, 4).
         PointF tab1 = new PointF(w / 2 - (int)(textSize.Width / 2f), h / 2 - (int)(textSize.Height / 2f));
         StringFormat stringFormat2 = new StringFormat();
         stringFormat2.Alignment = StringAlignment.Center;
         stringFormat2.LineAlignment = StringAlignment.Center;
         stringFormat2.Trimming = StringTrimming.EllipsisCharacter;
         r.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
         // adjustedFont may be the control's own Font or a new object. The identity check below
         // disposes only a new one, so the control's Font stays usable.
         Font adjustedFont = GfxLib.Text.AdjustToNormalFontSize(r, Font);
         // The shadow is drawn first, one pixel down-right, in a darker TabColor at alpha 100, so
         // the main text covers it.
         using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(100, GfxLib.Misc.ChangeContrastColor(TabColor, -60))))
            r.DrawString(Text, adjustedFont, shadowBrush, tab1.X + 1f, tab1.Y + 1f);
         using (SolidBrush textBrush = new SolidBrush(ForeColor))
            r.DrawString(Text, adjustedFont, textBrush, tab1.X, tab1.Y);
         if (!ReferenceEquals(adjustedFont, Font))
            adjustedFont.Dispose();
         stringFormat2.Dispose();
         r.Flush();
         Image im = (Image)m_ImageTmp;
         // RotateFlip changes the bitmap in place. Rotate270FlipNone turns it 90 degrees
         // counter-clockwise, so the text reads bottom to top.
         im.RotateFlip(RotateFlipType.Rotate270FlipNone);
         // Drawn stretched to Width x Height, which after rotation matches the bitmap's own size.
         e.Graphics.DrawImage(im, 0, 0, Width, Height);
         r.Dispose();
         m_ImageTmp.Dispose();
         this.ResumeLayout(true);
      }
      #endregion
   }
}
#endregion

#region "MiscCtrl_CheckImage"

namespace MiscCtrl
{
   /// <summary>
   /// Image button that toggles Checked on click, picks the image for its state when painting, and
   /// keeps a tooltip in step with Checked.
   /// </summary>
   public class CheckImage : UserControl
   {
      public CheckImage()
      {
         this.InitializeComponent();
      }


      #region Code généré par le Concepteur de composants

      /// <summary> 
      /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
      /// le contenu de cette méthode avec l'éditeur de code.
      /// </summary>
      private void InitializeComponent()
      {
         this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
         this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
         this.SetStyle(ControlStyles.DoubleBuffer, true);
         this.SetStyle(ControlStyles.ResizeRedraw, true);
         this.SetStyle(ControlStyles.Selectable, false);
         this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
         this.SetStyle(ControlStyles.UserPaint, true);
         this.SuspendLayout();
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.BackColor = System.Drawing.Color.Transparent;
         this.Cursor = System.Windows.Forms.Cursors.Hand;
         this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
         this.Name = "CheckImage";
         this.Size = new System.Drawing.Size(100, 100);
         this.ResumeLayout(false);
      }
      #endregion

      #region Event Override
      private ToolTip toolTip = new ToolTip();
      private Bitmap _Image = null;
      private Bitmap _DisableImage = null;
      private bool _CenterImage = false;
      private bool _StretchImage = true;
      private Point _ImageLocation = new Point(0, 0);
      private Bitmap _UnChekedImage = null;
      /// <summary>
      /// Controls start checked, so Image is shown in colour until the first click.
      /// </summary>
      private bool _Checked = true;
      private bool _NotClickable = false;
      private String _CheckedToolTip = "";
      private String _UnCheckedToolTip = "";
      /// <summary>
      /// Passed to GfxLib.Images.GrayScale whenever an unchecked or disabled image is generated
      /// rather than supplied.
      /// </summary>
      private int _GreyScaleContrast = -180;
      public Bitmap Image
      {
         get { return _Image; }
         set
         {
            _Image = value;
            this.Refresh();
         }
      }
      public Bitmap DisableImage
      {
         get { return _DisableImage; }
         set
         {
            _DisableImage = value;
            this.Refresh();
         }
      }
      public bool CenterImage
      {
         get { return _CenterImage; }
         set
         {
            _CenterImage = value;
            this.Refresh();
         }
      }
      public bool StretchImage
      {
         get { return _StretchImage; }
         set
         {
            _StretchImage = value;
            this.Refresh();
         }
      }
      public Point ImageLocation
      {
         // The getter and setter both use the raw value; scaling by the screen factor is applied
         // when painting.
         get { return _ImageLocation; }
         set
         {
            _ImageLocation = value;
            this.Refresh();
         }
      }
      public Bitmap UnChekedImage
      {
         get { return _UnChekedImage; }
         set
         {
            _UnChekedImage = value;
            this.Refresh();
         }
      }
      /// <summary>
      /// The setter always refreshes, updates the tooltip and raises Change then CheckStateChanged,
      /// even when the value is unchanged. Both events fire before Click when toggled by a click.
      /// </summary>
      public bool Checked
      {
         get { return _Checked; }
         set
         {
            _Checked = value;
            this.Refresh();
            SetToolTip();
            OnChange(new EventArgs());
            OnCheckStateChanged(new EventArgs());
         }
      }
      /// <summary>
      /// Read only in OnClick. Setting Checked in code still works while this is true.
      /// </summary>
      public bool NotClickable
      {
         get { return _NotClickable; }
         set { _NotClickable = value; }
      }
      /// <summary>
      /// The tooltip texts are applied only through SetToolTip, so changing them does not update
      /// the visible tooltip until Checked changes, OnLoad runs or SetToolTip is called.
      /// </summary>
      [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
      public string CheckedToolTip
      {
         get { return _CheckedToolTip; }
         set { _CheckedToolTip = value; }
      }
      [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
      public string UnCheckedToolTip
      {
         get { return _UnCheckedToolTip; }
         set { _UnCheckedToolTip = value; }
      }
      public int GreyScaleContrast
      {
         get { return _GreyScaleContrast; }
         set
         {
            _GreyScaleContrast = value;
            this.Refresh();
         }
      }
      /// <summary>
      /// Control.Enabled is not virtual, so this hides it rather than overriding it. Only
      /// assignments through a CheckImage-typed reference run this Refresh.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
      [Browsable(true)]
      public bool Enabled
      {
         set
         {
            base.Enabled = value;
            this.Refresh();
         }
         get { return base.Enabled; }
      }

      #endregion

      #region Event Override
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         // Applies the tooltip for the initial Checked state, since no setter has run SetToolTip
         // before load.
         SetToolTip();
      }
      protected override void OnPaint(PaintEventArgs e)
      {
         e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
         e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
         e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

         this.SuspendLayout();
         // Nothing is drawn without Image, even if UnChekedImage or DisableImage is set.
         if (Image != null)
         {
            Image m = Image;
            if (!Checked)
            {
               if (UnChekedImage != null)
                  m = UnChekedImage;
               else
                  m = GfxLib.Images.GrayScale(m, GreyScaleContrast);
            }
            // The disabled step runs after the unchecked step and starts from its result. An
            // unchecked, disabled control with no DisableImage is therefore grayscaled twice.
            if (!Enabled)
            {
               if (DisableImage != null)
                  m = DisableImage;
               else
                  m = GfxLib.Images.GrayScale(m, GreyScaleContrast);
            }
            // The default rectangle sits at the scaled ImageLocation with scaled image size.
            // StretchImage, which defaults to true, overrides everything and fills the control.
            // CenterImage applies only when StretchImage is false, adding ImageLocation as an
            // offset: a 100x100 control, a 32x32 image and location (4, 0) give (38, 34).
            Point il = GfxLib.Screen.Scale.Factor.ToPoint(ImageLocation);
            Rectangle ri = new Rectangle(il.X, il.Y, GfxLib.Screen.Scale.Factor.ToInt(m.Width), GfxLib.Screen.Scale.Factor.ToInt(m.Height));
            if (StretchImage == true)
               ri = new Rectangle(0, 0, this.Width, this.Height);
            else if (CenterImage == true)
               ri = new Rectangle((this.Width - GfxLib.Screen.Scale.Factor.ToInt(m.Width)) / 2 + il.X, (this.Height - GfxLib.Screen.Scale.Factor.ToInt(m.Height)) / 2 + il.Y, GfxLib.Screen.Scale.Factor.ToInt(m.Width), GfxLib.Screen.Scale.Factor.ToInt(m.Height));
            e.Graphics.DrawImage(m, ri);
         }
         this.ResumeLayout(true);
      }
      #endregion

      #region Event Clic
      /// <summary>
      /// The toggle runs before base.OnClick, so Click handlers already see the new Checked value.
      /// </summary>
      protected override void OnClick(EventArgs e)
      {
         if (!NotClickable)
         {
            Checked = !Checked;
         }
         base.OnClick(e);
      }
      /// <summary>
      /// An empty text for the current state passes null, which removes the tooltip instead of
      /// showing an empty one.
      /// </summary>
      public void SetToolTip()
      {
         if ((Checked == true))
         {
            if (CheckedToolTip != string.Empty)
            {
               toolTip.SetToolTip(this, CheckedToolTip);
            }
            else
            {
               toolTip.SetToolTip(this, null);
            }
         }
         else
         {
            if (UnCheckedToolTip != string.Empty)
            {
               toolTip.SetToolTip(this, UnCheckedToolTip);
            }
            else
            {
               toolTip.SetToolTip(this, null);
            }
         }
      }

      /// <summary>
      /// Change and CheckStateChanged are raised together from the Checked setter, with separate
      /// EventArgs instances.
      /// </summary>
      public event EventHandler Change;

      protected virtual void OnChange(EventArgs e)
      {
         // The null check skips raising when no handler is attached.
         if (Change != null)
         {
            Change(this, e);
         }
      }

      public event EventHandler CheckStateChanged;

      protected virtual void OnCheckStateChanged(EventArgs e)
      {
         if (CheckStateChanged != null)
            CheckStateChanged(this, e);
      }

      #endregion

   }
}

#endregion

#region "MiscCtrl_ImagesList"
namespace MiscCtrl
{
   /// <summary>
   /// One named entry of ImagesList. Neither property is validated, so Name or Image may be null.
   /// </summary>
   public class ImagesListObject
   {
      public Bitmap Image { get; set; }
      public String Name { get; set; }
   }
   /// <summary>
   /// Non-visual component that stores images under string names for retrieval at run time.
   /// </summary>
   [ToolboxBitmap(typeof(ImageList))]
   public class ImagesList : System.ComponentModel.Component
   {
      public ImagesList()
      {
         // The list is created here so lookups work on a fresh instance. Images has a public
         // setter, so assigning null later makes both lookups throw.
         if (Images == null)
         {
            Images = new List<ImagesListObject>();
         }
      }
      private void InitializeComponent()
      {
      }
      /// <summary>
      /// Content serialization makes the designer write out the list's items instead of assigning a
      /// new list.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public List<ImagesListObject> Images
      {
         get;
         set;
      }

      /// <summary>
      /// Linear scan with case-sensitive ordinal string equality. The first matching entry wins
      /// when names repeat, and the result is null when nothing matches.
      /// </summary>
      public Image ImageByName(String _Name)
      {
         Image Image = null;
         if (Images.Count > 0)
         {
            for (int Item = 0; Item < Images.Count; Item++)
            {
               if (Images[Item].Name == _Name)
               {
                  Image = Images[Item].Image;
                  break;
               }
            }
         }
         return Image;
      }
      /// <summary>
      /// Uses the same matching as ImageByName. It reports true for an entry whose Image is null,
      /// so a true result does not guarantee a non-null image.
      /// </summary>
      public bool ImageExist(String _Name)
      {
         bool ImageExist = false;
         if (Images.Count > 0)
         {
            for (int Item = 0; Item < Images.Count; Item++)
            {
               if (Images[Item].Name == _Name)
               {
                  ImageExist = true;
                  break;
               }
            }
         }
         return ImageExist;
      }
   }
}


#endregion

#pragma warning restore 1591
