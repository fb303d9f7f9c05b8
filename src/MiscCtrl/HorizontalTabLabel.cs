/*
 * Draws a tab-shaped label entirely in OnPaint: a rounded rectangle filled with TabColor and
 * outlined with TabBorderColor, rounded on the TabOrientation side, with Text centred over a
 * shadow. Every appearance property, including Text, redraws the control as soon as it is
 * assigned. The corner radius is scaled by the screen factor at paint time, so CornerAngle is
 * given in unscaled units.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
   /// <summary>
   /// Horizontal counterpart of VerticalTabLabel: a tab filled with TabColor, rounded on the
   /// TabOrientation side and outlined with TabBorderColor, with its text centred over a shadow.
   /// </summary>
   public class HorizontalTabLabel : UserControl
   {
      public HorizontalTabLabel()
      {
         this.InitializeComponent();
      }

      /// <summary>
      /// Selectable is turned off so the label never takes focus; UserPaint and the
      /// double-buffering styles let OnPaint draw the whole tab without flicker.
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
         this.Name = "HorizontalTabLabel";
         this.Size = new System.Drawing.Size(100, 22);
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Radius before screen scaling; OnPaint converts it with Scale.Factor.ToInt on each paint.
      /// </summary>
      private int _CornerAngle = 5;
      private Color _TabColor = Color.Beige;
      private Color _TabBorderColor = Color.Gray;
      private GfxLib.TPosition _TabOrientation = GfxLib.TPosition.Top;
      /// <summary>
      /// Black with alpha 50, so the text shadow is a light translucent offset rather than solid
      /// black.
      /// </summary>
      private Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
      private int _ShadowDepth = 1;
      private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
      private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;

      /// <summary>
      /// Each setter calls Refresh, which repaints immediately, so assigning several properties in
      /// a row paints once per assignment.
      /// </summary>
      public int CornerAngle
      {
         get { return _CornerAngle; }
         set { _CornerAngle = value; this.Refresh(); }
      }
      public Color TabColor
      {
         get { return _TabColor; }
         set { _TabColor = value; this.Refresh(); }
      }
      public Color TabBorderColor
      {
         get { return _TabBorderColor; }
         set { _TabBorderColor = value; this.Refresh(); }
      }
      public GfxLib.TPosition TabOrientation
      {
         get { return _TabOrientation; }
         set { _TabOrientation = value; this.Refresh(); }
      }
      public Color ShadowColor
      {
         get { return _ShadowColor; }
         set { _ShadowColor = value; this.Refresh(); }
      }
      public int ShadowDepth
      {
         get { return _ShadowDepth; }
         set { _ShadowDepth = value; this.Refresh(); }
      }
      public TextRenderingHint TextRendering
      {
         get { return _TextRendering; }
         set { _TextRendering = value; this.Refresh(); }
      }
      public StringTrimming TextTrimming
      {
         get { return _TextTrimming; }
         set { _TextTrimming = value; this.Refresh(); }
      }
      /// <summary>
      /// UserControl hides Text from the designer; these attributes show it in the property grid
      /// and make the designer save it.
      /// </summary>
      [Browsable(true)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
      public override string Text
      {
         get { return base.Text; }
         set { base.Text = value; this.Refresh(); }
      }

      /// <summary>
      /// OnPaint does not call base.OnPaint, so handlers attached to the Paint event are not
      /// invoked; the fill, border and text are drawn in that order so the text sits on top.
      /// </summary>
      protected override void OnPaint(PaintEventArgs e)
      {
         e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
         e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
         e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

         this.SuspendLayout();
         Rectangle tabRectangle = new Rectangle(0, 0, Width, Height);
         // The radius is scaled here, on each paint, so a later change of the screen factor takes
         // effect at the next repaint.
         int Corner = GfxLib.Screen.Scale.Factor.ToInt(CornerAngle);
         GfxLib.Draw.FillRoundRectangle(e.Graphics, tabRectangle, Corner, new SolidBrush(TabColor), TabOrientation);
         GfxLib.Draw.RoundRectangle(e.Graphics, tabRectangle, Corner, new Pen(TabBorderColor), TabOrientation);
         GfxLib.Draw.TextRectWithShadow(e.Graphics, Text, Font, ForeColor, ShadowColor, ShadowDepth, tabRectangle, ContentAlignment.MiddleCenter, TextRendering, TextTrimming);
         this.ResumeLayout(true);
      }
   }
}
