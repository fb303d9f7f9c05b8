/*
 * Sets up the header strip of the week view. It builds four controls that each draw one day's
 * title, separated by 5 px MistyRose spacer strips and preceded by a 30 px button column, then the
 * main panel, its 30 px title bar and the first properties of the date label in that bar. Every
 * image comes from one ComponentResourceManager bound to this control's type, so the resource keys
 * used here must match the resx entries. The day titles and the calendar button hook events into
 * handlers of this class, and two of those handlers are shared between several senders. The date
 * label's setup is split between this method and InitializeComponentPart5, which finishes it and
 * resumes the suspended layouts, so this method has to run first.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using CommonType;

#endregion

namespace BradaTra.Components
{
   public partial class AgendaWeekEventsCtrl : System.Windows.Forms.UserControl
   {
        #region .Net generated code
      
        /// <summary>
        /// Each field touched here must already hold an instance before this method runs. A null
        /// one throws NullReferenceException at its first property set and leaves the rest of the
        /// setup undone. Properties are only assigned and nothing is measured. For docked controls,
        /// the Location and Size values are design-time numbers that docking recomputes once layout
        /// resumes.
        /// </summary>
        private void InitializeComponentPart4 ()
        {
		    // The manager reads the resources embedded for this control's type. GetObject looks
		    // entries up by string keys such as "DaysTitleCtrl4.TodayImage" and returns null for a
		    // key it cannot find. The Bitmap cast passes that null through instead of throwing.
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (AgendaWeekEventsCtrl));
		    // 
		    // DayTitleSpace4
		    // 
		    this.DayTitleSpace4.Name = "DayTitleSpace4";
		    // This is a spacer strip between two day titles, 5 px wide and 105 px tall. That is
		    // the same height as each day title, so the strip runs along their whole edge.
		    this.DayTitleSpace4.Size = new System.Drawing.Size (5, 105);
		    // Tab indices in this header run in pairs, each spacer just above its day title:
		    // 91/90, 89/88, 87/86, then 85. DaysTitleCtrl1 sits off that sequence at 53.
		    this.DayTitleSpace4.TabIndex = 91;
		    // TabStop false keeps the spacer out of the keyboard focus order even though it still
		    // carries a TabIndex.
		    this.DayTitleSpace4.TabStop = false;
		    // 
		    // DaysTitleCtrl4
		    // 
		    this.DaysTitleCtrl4.AnniversaryCtrlRect = new System.Drawing.Rectangle (22, 85, 14, 14);
		    // DaysTitleCtrl2, 3 and 4 receive identical values except Name, Location, TabIndex and
		    // their TodayImage resource key. A change to their look has to be repeated in all
		    // three. DaysTitleCtrl1 is styled differently.
		    this.DaysTitleCtrl4.BackColor = System.Drawing.Color.White;
		    // On this control the BackColor and all four Top/Bottom colours are White, so the
		    // gradient fill has only white to blend. DaysTitleCtrl1 sets PapayaWhip and DarkGray
		    // as its top colours instead.
		    this.DaysTitleCtrl4.BackGroudFillStyle = CommonType.BackGroudFillStyle.Item.Gradient;
		    this.DaysTitleCtrl4.BorderBottomColor = System.Drawing.Color.Gray;
		    // All four side borders are switched off through their Visible flags while keeping
		    // width 1 and Gray. Showing one only needs its flag set to true.
		    this.DaysTitleCtrl4.BorderBottomVisible = false;
		    this.DaysTitleCtrl4.BorderBottomWidth = 1;
		    // Four-argument FromArgb takes alpha first, so this is white at alpha 100 of 255,
		    // roughly 39% opaque. Both inner colours are equal, and BorderInnerWidth is 0 two
		    // lines down.
		    this.DaysTitleCtrl4.BorderInnerColor1 = System.Drawing.Color.FromArgb (((int) (((byte) (100)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    this.DaysTitleCtrl4.BorderInnerColor2 = System.Drawing.Color.FromArgb (((int) (((byte) (100)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    this.DaysTitleCtrl4.BorderInnerWidth = 0;
		    this.DaysTitleCtrl4.BorderLeftColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl4.BorderLeftVisible = false;
		    this.DaysTitleCtrl4.BorderLeftWidth = 1;
		    // The outer border colours are plain White, and the outer width is set to 0 two lines
		    // down.
		    this.DaysTitleCtrl4.BorderOuterColor1 = System.Drawing.Color.White;
		    this.DaysTitleCtrl4.BorderOuterColor2 = System.Drawing.Color.White;
		    this.DaysTitleCtrl4.BorderOuterWidth = 0;
		    this.DaysTitleCtrl4.BorderRightColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl4.BorderRightVisible = false;
		    this.DaysTitleCtrl4.BorderRightWidth = 1;
		    this.DaysTitleCtrl4.BorderTopColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl4.BorderTopVisible = false;
		    this.DaysTitleCtrl4.BorderTopWidth = 1;
		    this.DaysTitleCtrl4.BottomColor1 = System.Drawing.Color.White;
		    this.DaysTitleCtrl4.BottomColor2 = System.Drawing.Color.White;
		    this.DaysTitleCtrl4.BottomRound = false;
		    // HighQuality compositing, together with the HighQuality SmoothingMode further down,
		    // are GDI+ rendering settings that trade drawing speed for smoother blending and
		    // edges.
		    this.DaysTitleCtrl4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		    // CornerAngle is 5 while TopRound and BottomRound are both false.
		    this.DaysTitleCtrl4.CornerAngle = 5;
		    this.DaysTitleCtrl4.Cursor = System.Windows.Forms.Cursors.Default;
		    // DaysTitleCtrl2, 3 and 4 all carry this same design-time date, so nothing in this
		    // method gives each column its own day. DaysTitleCtrl1 holds a different one.
		    this.DaysTitleCtrl4.Date = new System.DateTime (2012, 12, 19, 0, 0, 0, 0);
		    // The format strings below are standard .NET custom date formats, resolved against the
		    // current culture. "dddd" gives the full weekday name.
		    this.DaysTitleCtrl4.Date1Format = "dddd";
		    this.DaysTitleCtrl4.Date1TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl4.Date1TextColor = System.Drawing.Color.Black;
		    // Font sizes are in points (GraphicsUnit.Point), and the trailing byte 0 is the GDI
		    // character set argument.
		    this.DaysTitleCtrl4.Date1TextFont = new System.Drawing.Font ("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    // The vertical layout of the 105 px tall control, traced from the rects: Date1 at y 5
		    // to 25, the large date at 20 to 60, Text2 at 30 to 45, Text1 at 45 to 60 and Date2 at
		    // 60 to 80. The row of small boxes starts at 85.
		    this.DaysTitleCtrl4.Date1TextRect = new System.Drawing.Rectangle (0, 5, 200, 20);
		    // Within this control the larger fonts (15.75 and 32.25 pt) use AntiAliasGridFit,
		    // while the 8 to 12 pt texts use ClearTypeGridFit.
		    this.DaysTitleCtrl4.Date1TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
		    // The shadow is black at alpha 40 of 255, offset by depth 1. The DayNo shadow further
		    // down is set to depth 0.
		    this.DaysTitleCtrl4.Date1TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl4.Date1TextShadowDepth = 1;
		    // "MMMM yyyy" gives the full month name followed by the four-digit year.
		    this.DaysTitleCtrl4.Date2Format = "MMMM yyyy";
		    this.DaysTitleCtrl4.Date2TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl4.Date2TextColor = System.Drawing.Color.Black;
		    this.DaysTitleCtrl4.Date2TextFont = new System.Drawing.Font ("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    // Date2 starts at x 0 with MiddleLeft alignment, the same left edge and alignment as
		    // Date1 above.
		    this.DaysTitleCtrl4.Date2TextRect = new System.Drawing.Rectangle (0, 60, 150, 20);
		    this.DaysTitleCtrl4.Date2TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl4.Date2TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl4.Date2TextShadowDepth = 1;
		    // Date3 gets a full format, font, rect and shadow even though ShowDate3 is set to
		    // false further down.
		    this.DaysTitleCtrl4.Date3Format = "dddd d MMMM yyyy";
		    this.DaysTitleCtrl4.Date3TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl4.Date3TextColor = System.Drawing.Color.Black;
		    this.DaysTitleCtrl4.Date3TextFont = new System.Drawing.Font ("Arial", 8F, System.Drawing.FontStyle.Bold);
		    this.DaysTitleCtrl4.Date3TextRect = new System.Drawing.Rectangle (0, 0, 100, 20);
		    this.DaysTitleCtrl4.Date3TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl4.Date3TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl4.Date3TextShadowDepth = 1;
		    // "dd" pads the day of month to two digits: day 7 prints as "07" and day 19 as "19".
		    this.DaysTitleCtrl4.DateFormat = "dd";
		    this.DaysTitleCtrl4.DateTextAlignment = System.Drawing.ContentAlignment.TopLeft;
		    this.DaysTitleCtrl4.DateTextColor = System.Drawing.Color.DarkGray;
		    this.DaysTitleCtrl4.DateTextFont = new System.Drawing.Font ("Arial", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl4.DateTextRect = new System.Drawing.Rectangle (-5, 20, 340, 40);
		    this.DaysTitleCtrl4.DateTextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
		    // The large date's shadow is lighter than the other texts' shadows, black at alpha 30
		    // instead of 40.
		    this.DaysTitleCtrl4.DateTextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (30)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl4.DateTextShadowDepth = 1;
		    this.DaysTitleCtrl4.DayNoTextAlignment = System.Drawing.ContentAlignment.TopLeft;
		    this.DaysTitleCtrl4.DayNoTextColor = System.Drawing.Color.DarkGray;
		    this.DaysTitleCtrl4.DayNoTextFont = new System.Drawing.Font ("Arial", 8F, System.Drawing.FontStyle.Bold);
		    // The bottom row, left to right, traced from the rects: MoonPhaseCtrlRect at x 5 to
		    // 18, AnniversaryCtrlRect 22 to 36, PublicHolidayCtrlRect 40 to 54,
		    // FrenchSchoolHolidayCtrlRect 60 to 74 and DayNoTextRect 90 to 120. All start at y 85.
		    // The 14 px boxes end at 99, inside the 105 px height.
		    this.DaysTitleCtrl4.DayNoTextRect = new System.Drawing.Rectangle (90, 85, 30, 12);
		    this.DaysTitleCtrl4.DayNoTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl4.DayNoTextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    // Shadow depth 0 here, while a shadow colour is still set. DaysTitleCtrl1 uses depth 1
		    // for the same text.
		    this.DaysTitleCtrl4.DayNoTextShadowDepth = 0;
		    // Dock Left lines the header pieces up side by side from the left. With docking, the
		    // Location values in this method are the laid-out positions recorded at design time.
		    this.DaysTitleCtrl4.Dock = System.Windows.Forms.DockStyle.Left;
		    // Vertical orientation for the FrenchSchoolHoliday box, which is 14 x 14 at x 60 on
		    // the next line.
		    this.DaysTitleCtrl4.FrenchSchoolHolidayCtrlOrientation = CommonType.Orientation.Item.Vertical;
		    this.DaysTitleCtrl4.FrenchSchoolHolidayCtrlRect = new System.Drawing.Rectangle (60, 85, 14, 14);
		    // Three-argument FromArgb sets RGB with full alpha, so this is opaque white.
		    this.DaysTitleCtrl4.GlowColor = System.Drawing.Color.FromArgb (((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    // Left edges traced through the header: panel1 at 0 is 30 wide, and DaysTitleCtrl1 at
		    // 30 ends at 160. Spacer 1 ends at 165, DaysTitleCtrl2 at 295, spacer 2 at 300,
		    // DaysTitleCtrl3 at 430 and spacer 3 at 435. This control starts at 435 and ends at
		    // 565.
		    this.DaysTitleCtrl4.Location = new System.Drawing.Point (435, 0);
		    // The moon colour is Gold, with White as MoonShadowColor two lines down.
		    this.DaysTitleCtrl4.MoonColor = System.Drawing.Color.Gold;
		    this.DaysTitleCtrl4.MoonPhaseCtrlRect = new System.Drawing.Rectangle (5, 85, 13, 13);
		    this.DaysTitleCtrl4.MoonShadowColor = System.Drawing.Color.White;
		    this.DaysTitleCtrl4.Name = "DaysTitleCtrl4";
		    this.DaysTitleCtrl4.PublicHolidayCtrlRect = new System.Drawing.Rectangle (40, 85, 14, 14);
		    // All Show flags are true except ShowDate3 and ShowMiniCalendar, which are false on
		    // each of the four day titles set up here.
		    this.DaysTitleCtrl4.ShowAnniversaryCtrl = true;
		    this.DaysTitleCtrl4.ShowDate = true;
		    this.DaysTitleCtrl4.ShowDate1 = true;
		    this.DaysTitleCtrl4.ShowDate2 = true;
		    this.DaysTitleCtrl4.ShowDate3 = false;
		    this.DaysTitleCtrl4.ShowDayNo = true;
		    this.DaysTitleCtrl4.ShowFrenchSchoolHolidayCtrl = true;
		    // The mini calendar is switched off, and no rect for it is set in this method.
		    this.DaysTitleCtrl4.ShowMiniCalendar = false;
		    this.DaysTitleCtrl4.ShowMoonPhaseCtrl = true;
		    this.DaysTitleCtrl4.ShowPublicHolidayCtrl = true;
		    this.DaysTitleCtrl4.ShowText1 = true;
		    this.DaysTitleCtrl4.ShowText2 = true;
		    // All four day titles share this 130 x 105 size, so each day column in the header is
		    // 130 px wide plus a 5 px spacer.
		    this.DaysTitleCtrl4.Size = new System.Drawing.Size (130, 105);
		    this.DaysTitleCtrl4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
		    this.DaysTitleCtrl4.TabIndex = 90;
		    this.DaysTitleCtrl4.Text1Alignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl4.Text1Color = System.Drawing.Color.SteelBlue;
		    // On DaysTitleCtrl2 to 4, Text1 is the one Times New Roman italic text, drawn in
		    // SteelBlue. Text2 is regular Arial in Gray.
		    this.DaysTitleCtrl4.Text1Font = new System.Drawing.Font ("Times New Roman", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    // Text1 and Text2 both start at x 50 and are stacked 15 px apart, with Text2 at y 30
		    // and Text1 at y 45.
		    this.DaysTitleCtrl4.Text1Rect = new System.Drawing.Rectangle (50, 45, 150, 15);
		    this.DaysTitleCtrl4.Text1Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl4.Text1ShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (20)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl4.Text1ShadowDepth = 1;
		    this.DaysTitleCtrl4.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl4.Text2Color = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl4.Text2Font = new System.Drawing.Font ("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl4.Text2Rect = new System.Drawing.Rectangle (50, 30, 150, 15);
		    this.DaysTitleCtrl4.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl4.Text2ShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (20)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl4.Text2ShadowDepth = 1;
		    // The key is the control name plus the property name. Renaming the control without
		    // renaming the resx entry makes GetObject return null and leaves TodayImage null.
		    this.DaysTitleCtrl4.TodayImage = ((System.Drawing.Bitmap) (resources.GetObject ("DaysTitleCtrl4.TodayImage")));
		    // The image location is (0,0), the control's top-left corner, with TodayImageVisible
		    // set to true below.
		    this.DaysTitleCtrl4.TodayImageLocation = new System.Drawing.Point (0, 0);
		    this.DaysTitleCtrl4.TodayImageVisible = true;
		    this.DaysTitleCtrl4.TopColor1 = System.Drawing.Color.White;
		    this.DaysTitleCtrl4.TopColor2 = System.Drawing.Color.White;
		    this.DaysTitleCtrl4.TopRound = false;
		    // All four day titles subscribe the same AgendaDaysCtrl_AnniversaryChanged handler.
		    // One method receives changes from every column and has to tell them apart from its
		    // arguments if it needs to.
		    this.DaysTitleCtrl4.AnniversaryChanged += new AgendaDayTitleCtrl.AnniversaryChangedEventHandler (this.AgendaDaysCtrl_AnniversaryChanged);
		    // 
		    // DayTitleSpace3
		    // 
		    this.DayTitleSpace3.BackColor = System.Drawing.Color.MistyRose;
		    // The spacers are MistyRose, so the 5 px gaps between the white day titles show as
		    // thin tinted strips.
		    this.DayTitleSpace3.Dock = System.Windows.Forms.DockStyle.Left;
		    // The spacer is given a font although nothing in this method gives it text.
		    this.DayTitleSpace3.Font = new System.Drawing.Font ("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    // 430 is DaysTitleCtrl3's left edge at 300 plus its width of 130.
		    this.DayTitleSpace3.Location = new System.Drawing.Point (430, 0);
		    this.DayTitleSpace3.Name = "DayTitleSpace3";
		    this.DayTitleSpace3.Size = new System.Drawing.Size (5, 105);
		    this.DayTitleSpace3.TabIndex = 89;
		    this.DayTitleSpace3.TabStop = false;
		    // 
		    // DaysTitleCtrl3
		    // 
		    this.DaysTitleCtrl3.AnniversaryCtrlRect = new System.Drawing.Rectangle (22, 85, 14, 14);
		    this.DaysTitleCtrl3.BackColor = System.Drawing.Color.White;
		    this.DaysTitleCtrl3.BackGroudFillStyle = CommonType.BackGroudFillStyle.Item.Gradient;
		    this.DaysTitleCtrl3.BorderBottomColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl3.BorderBottomVisible = false;
		    this.DaysTitleCtrl3.BorderBottomWidth = 1;
		    this.DaysTitleCtrl3.BorderInnerColor1 = System.Drawing.Color.FromArgb (((int) (((byte) (100)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    this.DaysTitleCtrl3.BorderInnerColor2 = System.Drawing.Color.FromArgb (((int) (((byte) (100)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    this.DaysTitleCtrl3.BorderInnerWidth = 0;
		    this.DaysTitleCtrl3.BorderLeftColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl3.BorderLeftVisible = false;
		    this.DaysTitleCtrl3.BorderLeftWidth = 1;
		    this.DaysTitleCtrl3.BorderOuterColor1 = System.Drawing.Color.White;
		    this.DaysTitleCtrl3.BorderOuterColor2 = System.Drawing.Color.White;
		    this.DaysTitleCtrl3.BorderOuterWidth = 0;
		    this.DaysTitleCtrl3.BorderRightColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl3.BorderRightVisible = false;
		    this.DaysTitleCtrl3.BorderRightWidth = 1;
		    this.DaysTitleCtrl3.BorderTopColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl3.BorderTopVisible = false;
		    this.DaysTitleCtrl3.BorderTopWidth = 1;
		    this.DaysTitleCtrl3.BottomColor1 = System.Drawing.Color.White;
		    this.DaysTitleCtrl3.BottomColor2 = System.Drawing.Color.White;
		    this.DaysTitleCtrl3.BottomRound = false;
		    this.DaysTitleCtrl3.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		    this.DaysTitleCtrl3.CornerAngle = 5;
		    this.DaysTitleCtrl3.Cursor = System.Windows.Forms.Cursors.Default;
		    // This is the same design-time date as DaysTitleCtrl4 and DaysTitleCtrl2.
		    this.DaysTitleCtrl3.Date = new System.DateTime (2012, 12, 19, 0, 0, 0, 0);
		    this.DaysTitleCtrl3.Date1Format = "dddd";
		    this.DaysTitleCtrl3.Date1TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl3.Date1TextColor = System.Drawing.Color.Black;
		    this.DaysTitleCtrl3.Date1TextFont = new System.Drawing.Font ("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl3.Date1TextRect = new System.Drawing.Rectangle (0, 5, 200, 20);
		    this.DaysTitleCtrl3.Date1TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
		    this.DaysTitleCtrl3.Date1TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl3.Date1TextShadowDepth = 1;
		    this.DaysTitleCtrl3.Date2Format = "MMMM yyyy";
		    this.DaysTitleCtrl3.Date2TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl3.Date2TextColor = System.Drawing.Color.Black;
		    this.DaysTitleCtrl3.Date2TextFont = new System.Drawing.Font ("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl3.Date2TextRect = new System.Drawing.Rectangle (0, 60, 150, 20);
		    this.DaysTitleCtrl3.Date2TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl3.Date2TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl3.Date2TextShadowDepth = 1;
		    this.DaysTitleCtrl3.Date3Format = "dddd d MMMM yyyy";
		    this.DaysTitleCtrl3.Date3TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl3.Date3TextColor = System.Drawing.Color.Black;
		    this.DaysTitleCtrl3.Date3TextFont = new System.Drawing.Font ("Arial", 8F, System.Drawing.FontStyle.Bold);
		    this.DaysTitleCtrl3.Date3TextRect = new System.Drawing.Rectangle (0, 0, 100, 20);
		    this.DaysTitleCtrl3.Date3TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl3.Date3TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl3.Date3TextShadowDepth = 1;
		    this.DaysTitleCtrl3.DateFormat = "dd";
		    this.DaysTitleCtrl3.DateTextAlignment = System.Drawing.ContentAlignment.TopLeft;
		    this.DaysTitleCtrl3.DateTextColor = System.Drawing.Color.DarkGray;
		    this.DaysTitleCtrl3.DateTextFont = new System.Drawing.Font ("Arial", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl3.DateTextRect = new System.Drawing.Rectangle (-5, 20, 340, 40);
		    this.DaysTitleCtrl3.DateTextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
		    this.DaysTitleCtrl3.DateTextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (30)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl3.DateTextShadowDepth = 1;
		    this.DaysTitleCtrl3.DayNoTextAlignment = System.Drawing.ContentAlignment.TopLeft;
		    this.DaysTitleCtrl3.DayNoTextColor = System.Drawing.Color.DarkGray;
		    this.DaysTitleCtrl3.DayNoTextFont = new System.Drawing.Font ("Arial", 8F, System.Drawing.FontStyle.Bold);
		    this.DaysTitleCtrl3.DayNoTextRect = new System.Drawing.Rectangle (90, 85, 30, 12);
		    this.DaysTitleCtrl3.DayNoTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl3.DayNoTextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl3.DayNoTextShadowDepth = 0;
		    this.DaysTitleCtrl3.Dock = System.Windows.Forms.DockStyle.Left;
		    this.DaysTitleCtrl3.FrenchSchoolHolidayCtrlOrientation = CommonType.Orientation.Item.Vertical;
		    this.DaysTitleCtrl3.FrenchSchoolHolidayCtrlRect = new System.Drawing.Rectangle (60, 85, 14, 14);
		    this.DaysTitleCtrl3.GlowColor = System.Drawing.Color.FromArgb (((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    // 300 is spacer 2 at 295 plus its 5 px width.
		    this.DaysTitleCtrl3.Location = new System.Drawing.Point (300, 0);
		    this.DaysTitleCtrl3.MoonColor = System.Drawing.Color.Gold;
		    this.DaysTitleCtrl3.MoonPhaseCtrlRect = new System.Drawing.Rectangle (5, 85, 13, 13);
		    this.DaysTitleCtrl3.MoonShadowColor = System.Drawing.Color.White;
		    this.DaysTitleCtrl3.Name = "DaysTitleCtrl3";
		    this.DaysTitleCtrl3.PublicHolidayCtrlRect = new System.Drawing.Rectangle (40, 85, 14, 14);
		    this.DaysTitleCtrl3.ShowAnniversaryCtrl = true;
		    this.DaysTitleCtrl3.ShowDate = true;
		    this.DaysTitleCtrl3.ShowDate1 = true;
		    this.DaysTitleCtrl3.ShowDate2 = true;
		    this.DaysTitleCtrl3.ShowDate3 = false;
		    this.DaysTitleCtrl3.ShowDayNo = true;
		    this.DaysTitleCtrl3.ShowFrenchSchoolHolidayCtrl = true;
		    this.DaysTitleCtrl3.ShowMiniCalendar = false;
		    this.DaysTitleCtrl3.ShowMoonPhaseCtrl = true;
		    this.DaysTitleCtrl3.ShowPublicHolidayCtrl = true;
		    this.DaysTitleCtrl3.ShowText1 = true;
		    this.DaysTitleCtrl3.ShowText2 = true;
		    this.DaysTitleCtrl3.Size = new System.Drawing.Size (130, 105);
		    this.DaysTitleCtrl3.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
		    this.DaysTitleCtrl3.TabIndex = 88;
		    this.DaysTitleCtrl3.Text1Alignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl3.Text1Color = System.Drawing.Color.SteelBlue;
		    this.DaysTitleCtrl3.Text1Font = new System.Drawing.Font ("Times New Roman", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl3.Text1Rect = new System.Drawing.Rectangle (50, 45, 150, 15);
		    this.DaysTitleCtrl3.Text1Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl3.Text1ShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (20)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl3.Text1ShadowDepth = 1;
		    this.DaysTitleCtrl3.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl3.Text2Color = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl3.Text2Font = new System.Drawing.Font ("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl3.Text2Rect = new System.Drawing.Rectangle (50, 30, 150, 15);
		    this.DaysTitleCtrl3.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl3.Text2ShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (20)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl3.Text2ShadowDepth = 1;
		    // Each day title reads its own TodayImage entry, keyed by its own name, even though
		    // the three are otherwise set up alike.
		    this.DaysTitleCtrl3.TodayImage = ((System.Drawing.Bitmap) (resources.GetObject ("DaysTitleCtrl3.TodayImage")));
		    this.DaysTitleCtrl3.TodayImageLocation = new System.Drawing.Point (0, 0);
		    this.DaysTitleCtrl3.TodayImageVisible = true;
		    this.DaysTitleCtrl3.TopColor1 = System.Drawing.Color.White;
		    this.DaysTitleCtrl3.TopColor2 = System.Drawing.Color.White;
		    this.DaysTitleCtrl3.TopRound = false;
		    // This is the same shared handler as DaysTitleCtrl4, so anniversary changes from this
		    // column reach the same method.
		    this.DaysTitleCtrl3.AnniversaryChanged += new AgendaDayTitleCtrl.AnniversaryChangedEventHandler (this.AgendaDaysCtrl_AnniversaryChanged);
		    // 
		    // DayTitleSpace2
		    // 
		    this.DayTitleSpace2.BackColor = System.Drawing.Color.MistyRose;
		    this.DayTitleSpace2.Dock = System.Windows.Forms.DockStyle.Left;
		    this.DayTitleSpace2.Font = new System.Drawing.Font ("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    // 295 is DaysTitleCtrl2 at 165 plus its 130 px width.
		    this.DayTitleSpace2.Location = new System.Drawing.Point (295, 0);
		    this.DayTitleSpace2.Name = "DayTitleSpace2";
		    this.DayTitleSpace2.Size = new System.Drawing.Size (5, 105);
		    this.DayTitleSpace2.TabIndex = 87;
		    this.DayTitleSpace2.TabStop = false;
		    // 
		    // DaysTitleCtrl2
		    // 
		    this.DaysTitleCtrl2.AnniversaryCtrlRect = new System.Drawing.Rectangle (22, 85, 14, 14);
		    this.DaysTitleCtrl2.BackColor = System.Drawing.Color.White;
		    this.DaysTitleCtrl2.BackGroudFillStyle = CommonType.BackGroudFillStyle.Item.Gradient;
		    this.DaysTitleCtrl2.BorderBottomColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl2.BorderBottomVisible = false;
		    this.DaysTitleCtrl2.BorderBottomWidth = 1;
		    this.DaysTitleCtrl2.BorderInnerColor1 = System.Drawing.Color.FromArgb (((int) (((byte) (100)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    this.DaysTitleCtrl2.BorderInnerColor2 = System.Drawing.Color.FromArgb (((int) (((byte) (100)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    this.DaysTitleCtrl2.BorderInnerWidth = 0;
		    this.DaysTitleCtrl2.BorderLeftColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl2.BorderLeftVisible = false;
		    this.DaysTitleCtrl2.BorderLeftWidth = 1;
		    this.DaysTitleCtrl2.BorderOuterColor1 = System.Drawing.Color.White;
		    this.DaysTitleCtrl2.BorderOuterColor2 = System.Drawing.Color.White;
		    this.DaysTitleCtrl2.BorderOuterWidth = 0;
		    this.DaysTitleCtrl2.BorderRightColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl2.BorderRightVisible = false;
		    this.DaysTitleCtrl2.BorderRightWidth = 1;
		    this.DaysTitleCtrl2.BorderTopColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl2.BorderTopVisible = false;
		    this.DaysTitleCtrl2.BorderTopWidth = 1;
		    this.DaysTitleCtrl2.BottomColor1 = System.Drawing.Color.White;
		    this.DaysTitleCtrl2.BottomColor2 = System.Drawing.Color.White;
		    this.DaysTitleCtrl2.BottomRound = false;
		    this.DaysTitleCtrl2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		    this.DaysTitleCtrl2.CornerAngle = 5;
		    this.DaysTitleCtrl2.Cursor = System.Windows.Forms.Cursors.Default;
		    this.DaysTitleCtrl2.Date = new System.DateTime (2012, 12, 19, 0, 0, 0, 0);
		    this.DaysTitleCtrl2.Date1Format = "dddd";
		    this.DaysTitleCtrl2.Date1TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl2.Date1TextColor = System.Drawing.Color.Black;
		    this.DaysTitleCtrl2.Date1TextFont = new System.Drawing.Font ("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl2.Date1TextRect = new System.Drawing.Rectangle (0, 5, 200, 20);
		    this.DaysTitleCtrl2.Date1TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
		    this.DaysTitleCtrl2.Date1TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl2.Date1TextShadowDepth = 1;
		    this.DaysTitleCtrl2.Date2Format = "MMMM yyyy";
		    this.DaysTitleCtrl2.Date2TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl2.Date2TextColor = System.Drawing.Color.Black;
		    this.DaysTitleCtrl2.Date2TextFont = new System.Drawing.Font ("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl2.Date2TextRect = new System.Drawing.Rectangle (0, 60, 150, 20);
		    this.DaysTitleCtrl2.Date2TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl2.Date2TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl2.Date2TextShadowDepth = 1;
		    this.DaysTitleCtrl2.Date3Format = "dddd d MMMM yyyy";
		    this.DaysTitleCtrl2.Date3TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl2.Date3TextColor = System.Drawing.Color.Black;
		    this.DaysTitleCtrl2.Date3TextFont = new System.Drawing.Font ("Arial", 8F, System.Drawing.FontStyle.Bold);
		    this.DaysTitleCtrl2.Date3TextRect = new System.Drawing.Rectangle (0, 0, 100, 20);
		    this.DaysTitleCtrl2.Date3TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl2.Date3TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl2.Date3TextShadowDepth = 1;
		    this.DaysTitleCtrl2.DateFormat = "dd";
		    this.DaysTitleCtrl2.DateTextAlignment = System.Drawing.ContentAlignment.TopLeft;
		    this.DaysTitleCtrl2.DateTextColor = System.Drawing.Color.DarkGray;
		    this.DaysTitleCtrl2.DateTextFont = new System.Drawing.Font ("Arial", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl2.DateTextRect = new System.Drawing.Rectangle (-5, 20, 340, 40);
		    this.DaysTitleCtrl2.DateTextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
		    this.DaysTitleCtrl2.DateTextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (30)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl2.DateTextShadowDepth = 1;
		    this.DaysTitleCtrl2.DayNoTextAlignment = System.Drawing.ContentAlignment.TopLeft;
		    this.DaysTitleCtrl2.DayNoTextColor = System.Drawing.Color.DarkGray;
		    this.DaysTitleCtrl2.DayNoTextFont = new System.Drawing.Font ("Arial", 8F, System.Drawing.FontStyle.Bold);
		    this.DaysTitleCtrl2.DayNoTextRect = new System.Drawing.Rectangle (90, 85, 30, 12);
		    this.DaysTitleCtrl2.DayNoTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl2.DayNoTextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl2.DayNoTextShadowDepth = 0;
		    this.DaysTitleCtrl2.Dock = System.Windows.Forms.DockStyle.Left;
		    this.DaysTitleCtrl2.FrenchSchoolHolidayCtrlOrientation = CommonType.Orientation.Item.Vertical;
		    this.DaysTitleCtrl2.FrenchSchoolHolidayCtrlRect = new System.Drawing.Rectangle (60, 85, 14, 14);
		    this.DaysTitleCtrl2.GlowColor = System.Drawing.Color.FromArgb (((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    // 165 is spacer 1 at 160 plus its 5 px width.
		    this.DaysTitleCtrl2.Location = new System.Drawing.Point (165, 0);
		    this.DaysTitleCtrl2.MoonColor = System.Drawing.Color.Gold;
		    this.DaysTitleCtrl2.MoonPhaseCtrlRect = new System.Drawing.Rectangle (5, 85, 13, 13);
		    this.DaysTitleCtrl2.MoonShadowColor = System.Drawing.Color.White;
		    this.DaysTitleCtrl2.Name = "DaysTitleCtrl2";
		    this.DaysTitleCtrl2.PublicHolidayCtrlRect = new System.Drawing.Rectangle (40, 85, 14, 14);
		    this.DaysTitleCtrl2.ShowAnniversaryCtrl = true;
		    this.DaysTitleCtrl2.ShowDate = true;
		    this.DaysTitleCtrl2.ShowDate1 = true;
		    this.DaysTitleCtrl2.ShowDate2 = true;
		    this.DaysTitleCtrl2.ShowDate3 = false;
		    this.DaysTitleCtrl2.ShowDayNo = true;
		    this.DaysTitleCtrl2.ShowFrenchSchoolHolidayCtrl = true;
		    this.DaysTitleCtrl2.ShowMiniCalendar = false;
		    this.DaysTitleCtrl2.ShowMoonPhaseCtrl = true;
		    this.DaysTitleCtrl2.ShowPublicHolidayCtrl = true;
		    this.DaysTitleCtrl2.ShowText1 = true;
		    this.DaysTitleCtrl2.ShowText2 = true;
		    this.DaysTitleCtrl2.Size = new System.Drawing.Size (130, 105);
		    this.DaysTitleCtrl2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
		    this.DaysTitleCtrl2.TabIndex = 86;
		    this.DaysTitleCtrl2.Text1Alignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl2.Text1Color = System.Drawing.Color.SteelBlue;
		    this.DaysTitleCtrl2.Text1Font = new System.Drawing.Font ("Times New Roman", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl2.Text1Rect = new System.Drawing.Rectangle (50, 45, 150, 15);
		    this.DaysTitleCtrl2.Text1Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl2.Text1ShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (20)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl2.Text1ShadowDepth = 1;
		    this.DaysTitleCtrl2.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl2.Text2Color = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl2.Text2Font = new System.Drawing.Font ("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl2.Text2Rect = new System.Drawing.Rectangle (50, 30, 150, 15);
		    this.DaysTitleCtrl2.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl2.Text2ShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (20)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl2.Text2ShadowDepth = 1;
		    this.DaysTitleCtrl2.TodayImage = ((System.Drawing.Bitmap) (resources.GetObject ("DaysTitleCtrl2.TodayImage")));
		    this.DaysTitleCtrl2.TodayImageLocation = new System.Drawing.Point (0, 0);
		    this.DaysTitleCtrl2.TodayImageVisible = true;
		    this.DaysTitleCtrl2.TopColor1 = System.Drawing.Color.White;
		    this.DaysTitleCtrl2.TopColor2 = System.Drawing.Color.White;
		    this.DaysTitleCtrl2.TopRound = false;
		    this.DaysTitleCtrl2.AnniversaryChanged += new AgendaDayTitleCtrl.AnniversaryChangedEventHandler (this.AgendaDaysCtrl_AnniversaryChanged);
		    // 
		    // DayTitleSpace1
		    // 
		    this.DayTitleSpace1.BackColor = System.Drawing.Color.MistyRose;
		    this.DayTitleSpace1.Dock = System.Windows.Forms.DockStyle.Left;
		    this.DayTitleSpace1.Font = new System.Drawing.Font ("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    // 160 is DaysTitleCtrl1 at 30 plus its 130 px width.
		    this.DayTitleSpace1.Location = new System.Drawing.Point (160, 0);
		    this.DayTitleSpace1.Name = "DayTitleSpace1";
		    this.DayTitleSpace1.Size = new System.Drawing.Size (5, 105);
		    this.DayTitleSpace1.TabIndex = 85;
		    this.DayTitleSpace1.TabStop = false;
		    // 
		    // DaysTitleCtrl1
		    // 
		    this.DaysTitleCtrl1.AnniversaryCtrlRect = new System.Drawing.Rectangle (22, 85, 14, 14);
		    // DaysTitleCtrl1 departs from the other three. It has a Transparent back colour,
		    // right-aligned texts, a 36 pt Times New Roman date in Peru, its own rects, and a
		    // PapayaWhip to DarkGray top gradient.
		    this.DaysTitleCtrl1.BackColor = System.Drawing.Color.Transparent;
		    this.DaysTitleCtrl1.BackGroudFillStyle = CommonType.BackGroudFillStyle.Item.Gradient;
		    this.DaysTitleCtrl1.BorderBottomColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl1.BorderBottomVisible = false;
		    this.DaysTitleCtrl1.BorderBottomWidth = 1;
		    this.DaysTitleCtrl1.BorderInnerColor1 = System.Drawing.Color.FromArgb (((int) (((byte) (100)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    this.DaysTitleCtrl1.BorderInnerColor2 = System.Drawing.Color.FromArgb (((int) (((byte) (100)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    this.DaysTitleCtrl1.BorderInnerWidth = 0;
		    this.DaysTitleCtrl1.BorderLeftColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl1.BorderLeftVisible = false;
		    this.DaysTitleCtrl1.BorderLeftWidth = 1;
		    this.DaysTitleCtrl1.BorderOuterColor1 = System.Drawing.Color.White;
		    this.DaysTitleCtrl1.BorderOuterColor2 = System.Drawing.Color.White;
		    this.DaysTitleCtrl1.BorderOuterWidth = 0;
		    this.DaysTitleCtrl1.BorderRightColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl1.BorderRightVisible = false;
		    this.DaysTitleCtrl1.BorderRightWidth = 1;
		    this.DaysTitleCtrl1.BorderTopColor = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl1.BorderTopVisible = false;
		    this.DaysTitleCtrl1.BorderTopWidth = 1;
		    this.DaysTitleCtrl1.BottomColor1 = System.Drawing.Color.White;
		    // Three-argument FromArgb gives opaque RGB 250,250,250, a grey just below white. The
		    // bottom gradient therefore runs from White to a barely darker shade.
		    this.DaysTitleCtrl1.BottomColor2 = System.Drawing.Color.FromArgb (((int) (((byte) (250)))), ((int) (((byte) (250)))), ((int) (((byte) (250)))));
		    this.DaysTitleCtrl1.BottomRound = false;
		    this.DaysTitleCtrl1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		    this.DaysTitleCtrl1.CornerAngle = 5;
		    this.DaysTitleCtrl1.Cursor = System.Windows.Forms.Cursors.Default;
		    // This is the only day title whose design-time date differs from the others.
		    this.DaysTitleCtrl1.Date = new System.DateTime (2012, 12, 6, 0, 0, 0, 0);
		    this.DaysTitleCtrl1.Date1Format = "dddd";
		    // Date1 and Date2 are right-aligned, inside rects 85 and 80 px wide that both start at
		    // x 0.
		    this.DaysTitleCtrl1.Date1TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
		    this.DaysTitleCtrl1.Date1TextColor = System.Drawing.Color.Black;
		    // The weekday here is 12 pt bold, where the other three use 15.75 pt regular.
		    this.DaysTitleCtrl1.Date1TextFont = new System.Drawing.Font ("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl1.Date1TextRect = new System.Drawing.Rectangle (0, 10, 85, 20);
		    this.DaysTitleCtrl1.Date1TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
		    this.DaysTitleCtrl1.Date1TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl1.Date1TextShadowDepth = 1;
		    // "MMM" gives the abbreviated month name rather than the full name that "MMMM" yields
		    // on the other day titles.
		    this.DaysTitleCtrl1.Date2Format = "MMM yyyy";
		    this.DaysTitleCtrl1.Date2TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
		    // This is black at alpha 250, almost fully opaque.
		    this.DaysTitleCtrl1.Date2TextColor = System.Drawing.Color.FromArgb (((int) (((byte) (250)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl1.Date2TextFont = new System.Drawing.Font ("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl1.Date2TextRect = new System.Drawing.Rectangle (0, 30, 80, 15);
		    this.DaysTitleCtrl1.Date2TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    // Date2's shadow uses alpha 20 here, against 40 on the other day titles.
		    this.DaysTitleCtrl1.Date2TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (20)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl1.Date2TextShadowDepth = 1;
		    this.DaysTitleCtrl1.Date3Format = "dddd d MMMM yyyy";
		    this.DaysTitleCtrl1.Date3TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl1.Date3TextColor = System.Drawing.Color.Black;
		    this.DaysTitleCtrl1.Date3TextFont = new System.Drawing.Font ("Arial", 8F, System.Drawing.FontStyle.Bold);
		    this.DaysTitleCtrl1.Date3TextRect = new System.Drawing.Rectangle (0, 0, 100, 20);
		    this.DaysTitleCtrl1.Date3TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl1.Date3TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl1.Date3TextShadowDepth = 1;
		    this.DaysTitleCtrl1.DateFormat = "dd";
		    // The large date number is top-right aligned, where the others use TopLeft.
		    this.DaysTitleCtrl1.DateTextAlignment = System.Drawing.ContentAlignment.TopRight;
		    this.DaysTitleCtrl1.DateTextColor = System.Drawing.Color.Peru;
		    // This is 36 pt Times New Roman, drawn with plain AntiAlias two lines down rather than
		    // the GridFit variant used elsewhere.
		    this.DaysTitleCtrl1.DateTextFont = new System.Drawing.Font ("Times New Roman", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    // The date number's rect spans x 70 to 140 and y 0 to 50.
		    this.DaysTitleCtrl1.DateTextRect = new System.Drawing.Rectangle (70, 0, 70, 50);
		    this.DaysTitleCtrl1.DateTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
		    this.DaysTitleCtrl1.DateTextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (50)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl1.DateTextShadowDepth = 1;
		    this.DaysTitleCtrl1.DayNoTextAlignment = System.Drawing.ContentAlignment.TopRight;
		    // The day number is drawn in Tan with AntiAliasGridFit, and its shadow is alpha 10 at
		    // depth 1.
		    this.DaysTitleCtrl1.DayNoTextColor = System.Drawing.Color.Tan;
		    this.DaysTitleCtrl1.DayNoTextFont = new System.Drawing.Font ("Arial", 8F, System.Drawing.FontStyle.Bold);
		    // The rect from x 100 to 130 ends exactly at the control's 130 px right edge, matching
		    // the TopRight alignment above.
		    this.DaysTitleCtrl1.DayNoTextRect = new System.Drawing.Rectangle (100, 85, 30, 12);
		    this.DaysTitleCtrl1.DayNoTextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
		    this.DaysTitleCtrl1.DayNoTextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (10)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl1.DayNoTextShadowDepth = 1;
		    this.DaysTitleCtrl1.Dock = System.Windows.Forms.DockStyle.Left;
		    this.DaysTitleCtrl1.FrenchSchoolHolidayCtrlOrientation = CommonType.Orientation.Item.Vertical;
		    this.DaysTitleCtrl1.FrenchSchoolHolidayCtrlRect = new System.Drawing.Rectangle (60, 85, 14, 14);
		    this.DaysTitleCtrl1.GlowColor = System.Drawing.Color.FromArgb (((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    // The control starts at x 30, right after panel1's 30 px width.
		    this.DaysTitleCtrl1.Location = new System.Drawing.Point (30, 0);
		    this.DaysTitleCtrl1.MoonColor = System.Drawing.Color.Gold;
		    this.DaysTitleCtrl1.MoonPhaseCtrlRect = new System.Drawing.Rectangle (5, 85, 13, 13);
		    this.DaysTitleCtrl1.MoonShadowColor = System.Drawing.Color.White;
		    this.DaysTitleCtrl1.Name = "DaysTitleCtrl1";
		    this.DaysTitleCtrl1.PublicHolidayCtrlRect = new System.Drawing.Rectangle (40, 85, 14, 14);
		    this.DaysTitleCtrl1.ShowAnniversaryCtrl = true;
		    this.DaysTitleCtrl1.ShowDate = true;
		    this.DaysTitleCtrl1.ShowDate1 = true;
		    this.DaysTitleCtrl1.ShowDate2 = true;
		    this.DaysTitleCtrl1.ShowDate3 = false;
		    this.DaysTitleCtrl1.ShowDayNo = true;
		    this.DaysTitleCtrl1.ShowFrenchSchoolHolidayCtrl = true;
		    this.DaysTitleCtrl1.ShowMiniCalendar = false;
		    this.DaysTitleCtrl1.ShowMoonPhaseCtrl = true;
		    this.DaysTitleCtrl1.ShowPublicHolidayCtrl = true;
		    this.DaysTitleCtrl1.ShowText1 = true;
		    this.DaysTitleCtrl1.ShowText2 = true;
		    this.DaysTitleCtrl1.Size = new System.Drawing.Size (130, 105);
		    this.DaysTitleCtrl1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
		    this.DaysTitleCtrl1.TabIndex = 53;
		    // Text1 spans the full width, x 0 to 130, at y 50, right-aligned in 9 pt italic.
		    this.DaysTitleCtrl1.Text1Alignment = System.Drawing.ContentAlignment.MiddleRight;
		    this.DaysTitleCtrl1.Text1Color = System.Drawing.Color.SteelBlue;
		    this.DaysTitleCtrl1.Text1Font = new System.Drawing.Font ("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    this.DaysTitleCtrl1.Text1Rect = new System.Drawing.Rectangle (0, 50, 130, 15);
		    this.DaysTitleCtrl1.Text1Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl1.Text1ShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (20)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl1.Text1ShadowDepth = 1;
		    this.DaysTitleCtrl1.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.DaysTitleCtrl1.Text2Color = System.Drawing.Color.Gray;
		    this.DaysTitleCtrl1.Text2Font = new System.Drawing.Font ("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    // Text2 sits at (5,65), left-aligned, between Text1 and the small-box row at y 85.
		    this.DaysTitleCtrl1.Text2Rect = new System.Drawing.Rectangle (5, 65, 150, 15);
		    this.DaysTitleCtrl1.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.DaysTitleCtrl1.Text2ShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (20)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.DaysTitleCtrl1.Text2ShadowDepth = 1;
		    this.DaysTitleCtrl1.TodayImage = ((System.Drawing.Bitmap) (resources.GetObject ("DaysTitleCtrl1.TodayImage")));
		    this.DaysTitleCtrl1.TodayImageLocation = new System.Drawing.Point (0, 0);
		    this.DaysTitleCtrl1.TodayImageVisible = true;
		    // PapayaWhip to DarkGray as top colours gives this control its visible gradient,
		    // unlike the all-white other three.
		    this.DaysTitleCtrl1.TopColor1 = System.Drawing.Color.PapayaWhip;
		    this.DaysTitleCtrl1.TopColor2 = System.Drawing.Color.DarkGray;
		    this.DaysTitleCtrl1.TopRound = false;
		    // This is the same shared anniversary handler as the other three day titles.
		    this.DaysTitleCtrl1.AnniversaryChanged += new AgendaDayTitleCtrl.AnniversaryChangedEventHandler (this.AgendaDaysCtrl_AnniversaryChanged);
		    // 
		    // panel1
		    // 
		    this.panel1.Controls.Add (this.Pan_Title_Btn);
		    // panel1 docks at the left edge, x 0, ahead of the first day title, and holds the week
		    // buttons' panel.
		    this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
		    this.panel1.Location = new System.Drawing.Point (0, 0);
		    this.panel1.Name = "panel1";
		    // One pixel of right padding shrinks the area its filled child gets. 30 wide minus 1
		    // leaves 29, which is Pan_Title_Btn's width below.
		    this.panel1.Padding = new System.Windows.Forms.Padding (0, 0, 1, 0);
		    this.panel1.Size = new System.Drawing.Size (30, 105);
		    // panel1's TabIndex is 248, well outside the 85 to 91 range of the day titles and
		    // spacers.
		    this.panel1.TabIndex = 248;
		    // 
		    // Pan_Title_Btn
		    // 
		    this.Pan_Title_Btn.BackColor = System.Drawing.Color.Transparent;
		    // Color.Empty for BorderColor, and later for PanelColor, means no colour value is set.
		    this.Pan_Title_Btn.BorderColor = System.Drawing.Color.Empty;
		    // Five buttons are added to this panel. Only Btn_Calendar is configured in this
		    // method.
		    this.Pan_Title_Btn.Controls.Add (this.Btn_Print);
		    this.Pan_Title_Btn.Controls.Add (this.Btn_Calendar);
		    this.Pan_Title_Btn.Controls.Add (this.Btn_Add);
		    this.Pan_Title_Btn.Controls.Add (this.Btn_PreviousWeek);
		    this.Pan_Title_Btn.Controls.Add (this.Btn_NextWeek);
		    // Fill makes this panel take panel1's whole client area minus its 1 px right padding.
		    this.Pan_Title_Btn.Dock = System.Windows.Forms.DockStyle.Fill;
		    // This is a vertical gradient from NavajoWhite at the top to White at the bottom, per
		    // LinearGradientMode.Vertical.
		    this.Pan_Title_Btn.GradientBackGoundColor1 = System.Drawing.Color.NavajoWhite;
		    this.Pan_Title_Btn.GradientBackGoundColor2 = System.Drawing.Color.White;
		    this.Pan_Title_Btn.GradientBackGoundMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		    // Image is null while ImageRect (26,3,48,48) is still set. The same rect appears as
		    // Btn_Calendar's SecondImageRect.
		    this.Pan_Title_Btn.Image = null;
		    this.Pan_Title_Btn.ImageRect = new System.Drawing.Rectangle (26, 3, 48, 48);
		    this.Pan_Title_Btn.Location = new System.Drawing.Point (0, 0);
		    this.Pan_Title_Btn.Name = "Pan_Title_Btn";
		    this.Pan_Title_Btn.PanelColor = System.Drawing.Color.Empty;
		    // All shadow images are null, and ShadowSize and ShadowMargin are 0.
		    this.Pan_Title_Btn.ShadowDown = null;
		    this.Pan_Title_Btn.ShadowDownLeft = null;
		    this.Pan_Title_Btn.ShadowDownRight = null;
		    this.Pan_Title_Btn.ShadowMargin = 0;
		    this.Pan_Title_Btn.ShadowRight = null;
		    this.Pan_Title_Btn.ShadowSize = 0;
		    this.Pan_Title_Btn.ShadowTopRight = null;
		    // The panel is 29 x 105: panel1's 30 px width less its 1 px right padding, at the full
		    // header height.
		    this.Pan_Title_Btn.Size = new System.Drawing.Size (29, 105);
		    this.Pan_Title_Btn.TabIndex = 2;
		    this.Pan_Title_Btn.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.Pan_Title_Btn.TextColor = System.Drawing.Color.Black;
		    this.Pan_Title_Btn.TextFont = new System.Drawing.Font ("Arial", 8F, System.Drawing.FontStyle.Bold);
		    this.Pan_Title_Btn.TextMarginRect = new System.Drawing.Rectangle (50, 5, 5, 5);
		    this.Pan_Title_Btn.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.Pan_Title_Btn.TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.Pan_Title_Btn.TextShadowDepth = 1;
		    // EllipsisCharacter trimming cuts overflowing text at the last whole character that
		    // fits and appends an ellipsis.
		    this.Pan_Title_Btn.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		    // 
		    // Btn_Calendar
		    // 
		    this.Btn_Calendar.BackColor = System.Drawing.Color.Transparent;
		    // Btn_Calendar is positioned by Location rather than docked, so its coordinates stay
		    // as set.
		    this.Btn_Calendar.BlinkImage = null;
		    this.Btn_Calendar.Checked = false;
		    this.Btn_Calendar.CheckedImage = null;
		    // A hand cursor is shown over this clickable button.
		    this.Btn_Calendar.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.Btn_Calendar.DisableImageAlpha = -100;
		    this.Btn_Calendar.EnabledLeaveTimer = false;
		    this.Btn_Calendar.Font = new System.Drawing.Font ("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		    // The normal, over and press images are three separate bitmaps from the resx, each
		    // keyed by button name and property name.
		    this.Btn_Calendar.Image = ((System.Drawing.Bitmap) (resources.GetObject ("Btn_Calendar.Image")));
		    this.Btn_Calendar.ImageAlpha = -50;
		    this.Btn_Calendar.ImageBlink = false;
		    this.Btn_Calendar.ImageBlinkInterval = 700;
		    this.Btn_Calendar.ImageGrey = false;
		    this.Btn_Calendar.ImageGreyAlpha = -80;
		    // The image offsets are relative to the normal image at (0,3). OverImage at (-1,2)
		    // sits one pixel left and up, and PressImage at (1,4) sits one pixel right and down.
		    this.Btn_Calendar.ImageLocation = new System.Drawing.Point (0, 3);
		    this.Btn_Calendar.ImageShadowAlpha = 0;
		    this.Btn_Calendar.ImageShadowWidth = 0;
		    this.Btn_Calendar.ImageSize = new System.Drawing.Size (-1, -1);
		    // Location (6,5) with an 18 x 18 size covers x 6 to 24 and y 5 to 23, inside the 29 px
		    // wide panel.
		    this.Btn_Calendar.Location = new System.Drawing.Point (6, 5);
		    this.Btn_Calendar.Name = "Btn_Calendar";
		    this.Btn_Calendar.OverImage = ((System.Drawing.Bitmap) (resources.GetObject ("Btn_Calendar.OverImage")));
		    this.Btn_Calendar.OverImageAlpha = 0;
		    this.Btn_Calendar.OverImageGrey = false;
		    this.Btn_Calendar.OverImageGreyAlpha = -80;
		    this.Btn_Calendar.OverImageLocation = new System.Drawing.Point (-1, 2);
		    this.Btn_Calendar.OverImageShadowAlpha = 0;
		    this.Btn_Calendar.OverImageShadowWidth = 0;
		    this.Btn_Calendar.OverImageSize = new System.Drawing.Size (-1, -1);
		    this.Btn_Calendar.PressImage = ((System.Drawing.Bitmap) (resources.GetObject ("Btn_Calendar.PressImage")));
		    this.Btn_Calendar.PressImageAlpha = 0;
		    this.Btn_Calendar.PressImageGrey = false;
		    this.Btn_Calendar.PressImageGreyAlpha = -80;
		    this.Btn_Calendar.PressImageLocation = new System.Drawing.Point (1, 4);
		    this.Btn_Calendar.PressImageShadowAlpha = 0;
		    this.Btn_Calendar.PressImageShadowWidth = 0;
		    this.Btn_Calendar.PressImageSize = new System.Drawing.Size (-1, -1);
		    // SecondImage is null while SecondImageVisible is true and SecondImageRect is set.
		    this.Btn_Calendar.SecondImage = null;
		    this.Btn_Calendar.SecondImageBlink = false;
		    this.Btn_Calendar.SecondImageBlinkInterval = 700;
		    this.Btn_Calendar.SecondImageRect = new System.Drawing.Rectangle (26, 3, 48, 48);
		    this.Btn_Calendar.SecondImageVisible = true;
		    this.Btn_Calendar.Size = new System.Drawing.Size (18, 18);
		    this.Btn_Calendar.StretchImage = false;
		    this.Btn_Calendar.TabIndex = 236;
		    // TabStop false keeps the button out of keyboard focus order.
		    this.Btn_Calendar.TabStop = false;
		    this.Btn_Calendar.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.Btn_Calendar.TextBlink = false;
		    this.Btn_Calendar.TextBlinkInterval = 700;
		    this.Btn_Calendar.TextColor = System.Drawing.Color.Black;
		    this.Btn_Calendar.TextFont = new System.Drawing.Font ("Arial", 8F, System.Drawing.FontStyle.Bold);
		    // The text area is a 10 x 10 rect at the button's top-left corner.
		    this.Btn_Calendar.TextRect = new System.Drawing.Rectangle (0, 0, 10, 10);
		    this.Btn_Calendar.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.Btn_Calendar.TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.Btn_Calendar.TextShadowDepth = 1;
		    // TextShape is on, with a Red shape colour and a translucent black shadow at alpha 40,
		    // depth 1.
		    this.Btn_Calendar.TextShape = true;
		    this.Btn_Calendar.TextShapeColor = System.Drawing.Color.Red;
		    this.Btn_Calendar.TextShapeShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (40)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.Btn_Calendar.TextShapeShadowDepth = 1;
		    this.Btn_Calendar.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		    // Btn_Calendar_Click also handles Btn_Title_Calendar's Click, hooked up in Part5. Both
		    // buttons run the same code.
		    this.Btn_Calendar.Click += new System.EventHandler (this.Btn_Calendar_Click);
		    // 
		    // Pan_Main
		    // 
		    this.Pan_Main.Controls.Add (this.Pan_Body);
		    // Docking walks Controls from the last added to the first. Pan_Title, added last, is
		    // docked first and takes the top 30 px, then Pan_Header is placed. Pan_Body, added
		    // first, is laid out last on what remains.
		    this.Pan_Main.Controls.Add (this.Pan_Header);
		    this.Pan_Main.Controls.Add (this.Pan_Title);
		    // Pan_Main docks left with width 1118, which equals the control's own width set in
		    // Part5, so it spans the whole control.
		    this.Pan_Main.Dock = System.Windows.Forms.DockStyle.Left;
		    this.Pan_Main.Location = new System.Drawing.Point (0, 0);
		    this.Pan_Main.Name = "Pan_Main";
		    // 1118 x 567 matches the control's own Size in Part5.
		    this.Pan_Main.Size = new System.Drawing.Size (1118, 567);
		    this.Pan_Main.TabIndex = 83;
		    // 
		    // Pan_Title
		    // 
		    this.Pan_Title.Controls.Add (this.Pan_Space);
		    // Docked at the top with a height of 30, this panel forms the title bar above the
		    // header and body.
		    this.Pan_Title.Dock = System.Windows.Forms.DockStyle.Top;
		    this.Pan_Title.Location = new System.Drawing.Point (0, 0);
		    this.Pan_Title.Name = "Pan_Title";
		    this.Pan_Title.Size = new System.Drawing.Size (1118, 30);
		    this.Pan_Title.TabIndex = 84;
		    // 
		    // Pan_Space
		    // 
		    this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
		    // Appearance Origin, Style Vista and Horizontal Orientation are GlassCtrl enum values
		    // chosen for this panel.
		    this.Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
		    // A transparent back colour lets the parent show through wherever the glass panel does
		    // not paint.
		    this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
		    this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb (((int) (((byte) (100)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb (((int) (((byte) (100)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
		    this.Pan_Space.BorderInnerWidth = 0;
		    // BorderMargin is 5 while both the inner and outer border widths are 0.
		    this.Pan_Space.BorderMargin = 5;
		    this.Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
		    this.Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
		    this.Pan_Space.BorderOuterWidth = 0;
		    // The bottom half runs LightGray to Gainsboro and the top half WhiteSmoke to LightGray
		    // (set below), with both halves rounded.
		    this.Pan_Space.BottomColor1 = System.Drawing.Color.LightGray;
		    this.Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
		    this.Pan_Space.BottomRound = true;
		    this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		    // Lab_Date is added first, so it is docked last, and with Dock Fill it takes the width
		    // the left- and right-docked controls leave. Adding it later would let it fill the bar
		    // before the others are placed.
		    this.Pan_Space.Controls.Add (this.Lab_Date);
		    // Of the right-docked controls, emptyCtrl4 has the highest index and is placed first
		    // at the far right. Then come emptyCtrl2 and AlarmBtnCtrl, and AnniversaryBtnCtrl ends
		    // up next to Lab_Date.
		    this.Pan_Space.Controls.Add (this.AnniversaryBtnCtrl);
		    this.Pan_Space.Controls.Add (this.AlarmBtnCtrl);
		    this.Pan_Space.Controls.Add (this.emptyCtrl2);
		    this.Pan_Space.Controls.Add (this.Btn_Top_Category);
		    this.Pan_Space.Controls.Add (this.Btn_Top_Anniversary);
		    this.Pan_Space.Controls.Add (this.Btn_Top_SaintsDays);
		    this.Pan_Space.Controls.Add (this.Btn_Top_PublicHolidays);
		    this.Pan_Space.Controls.Add (this.Btn_Top_FrenchScoolHolidays);
		    this.Pan_Space.Controls.Add (this.Btn_Top_InfosDays);
		    this.Pan_Space.Controls.Add (this.emptyCtrl4);
		    this.Pan_Space.Controls.Add (this.Btn_Title_Next);
		    // emptyCtrl3 and Btn_Title_Calendar both dock Left. The calendar button is added
		    // later, so it is placed first, further left. Part5 hides it, and a hidden control
		    // takes no room in docking.
		    this.Pan_Space.Controls.Add (this.emptyCtrl3);
		    this.Pan_Space.Controls.Add (this.Btn_Title_Prior);
		    this.Pan_Space.Controls.Add (this.Btn_Title_Calendar);
		    this.Pan_Space.Controls.Add (this.Btn_Config);
		    // CornerAngle is 0 while TopRound and BottomRound are both true.
		    this.Pan_Space.CornerAngle = 0;
		    this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.Pan_Space.Font = new System.Drawing.Font ("Arial", 8.25F, System.Drawing.FontStyle.Bold);
		    // Red and a bold Arial font are set on the panel. Child controls that set no ForeColor
		    // or Font inherit these ambient values. Lab_Date sets its own below.
		    this.Pan_Space.ForeColor = System.Drawing.Color.Red;
		    this.Pan_Space.Image = null;
		    this.Pan_Space.Image2TextSpacing = 0;
		    this.Pan_Space.ImageBlink = false;
		    this.Pan_Space.ImageBlinkInterval = 700;
		    this.Pan_Space.Location = new System.Drawing.Point (0, 0);
		    this.Pan_Space.Margin = new System.Windows.Forms.Padding (0);
		    this.Pan_Space.Name = "Pan_Space";
		    this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
		    this.Pan_Space.Size = new System.Drawing.Size (1118, 30);
		    this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		    this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
		    // SubText is empty and no Text is set on the panel in this method.
		    this.Pan_Space.SubText = "";
		    this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
		    this.Pan_Space.SubTextFont = new System.Drawing.Font ("Arial", 10F);
		    this.Pan_Space.TabIndex = 33;
		    // Tag is a free object slot in Windows Forms. Nothing in this method reads this
		    // string.
		    this.Pan_Space.Tag = "BottomForm";
		    this.Pan_Space.Text2SubTextSpacing = 0;
		    this.Pan_Space.TextBlink = false;
		    this.Pan_Space.TextBlinkInterval = 700;
		    // ImageBeforeText is chosen while the panel's Image is null.
		    this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		    this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		    this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb (((int) (((byte) (50)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
		    this.Pan_Space.TextShadowDepth = 0;
		    this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
		    this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
		    this.Pan_Space.TopRound = true;
		    // 
		    // Lab_Date
		    // 
		    this.Lab_Date.AutoSlide = false;
		    this.Lab_Date.AutoSlideLatentTime = 200;
		    this.Lab_Date.AutoSlideSpeed = 10;
		    this.Lab_Date.BackColor = System.Drawing.Color.Transparent;
		    this.Lab_Date.BorderColor = System.Drawing.Color.DarkGray;
		    // All four sides under Borders are hidden. BorderColor DarkGray with BorderWidth 1 is
		    // a separate pair of settings.
		    this.Lab_Date.Borders.BottomColor = System.Drawing.Color.Gray;
		    this.Lab_Date.Borders.BottomVisible = false;
		    this.Lab_Date.Borders.BottomWidth = 1;
		    this.Lab_Date.Borders.LeftColor = System.Drawing.Color.Gray;
		    this.Lab_Date.Borders.LeftVisible = false;
		    this.Lab_Date.Borders.LeftWidth = 1;
		    this.Lab_Date.Borders.RightColor = System.Drawing.Color.Gray;
		    this.Lab_Date.Borders.RightVisible = false;
		    this.Lab_Date.Borders.RightWidth = 1;
		    this.Lab_Date.Borders.TopColor = System.Drawing.Color.Gray;
		    this.Lab_Date.Borders.TopVisible = false;
		    this.Lab_Date.Borders.TopWidth = 1;
		    this.Lab_Date.BordersMargin = new System.Windows.Forms.Padding(0);
		    this.Lab_Date.BorderWidth = 1;
		    // Checkable is false, with empty checked text and checked tooltip.
		    this.Lab_Date.Checkable = false;
		    this.Lab_Date.Checked = false;
		    this.Lab_Date.CheckedText = "";
		    this.Lab_Date.CheckedToolTip = "";
		    // With Lab_Date docked last in Pan_Space, Fill gives it the stretch between the left-
		    // and right-docked buttons.
		    this.Lab_Date.Dock = System.Windows.Forms.DockStyle.Fill;
		    // Arial 14 in SteelBlue overrides the red bold font the label would otherwise inherit
		    // from Pan_Space.
		    this.Lab_Date.Font = new System.Drawing.Font ("Arial", 14F);
		    this.Lab_Date.ForeColor = System.Drawing.Color.SteelBlue;
		    this.Lab_Date.GradientBackground.Color1 = System.Drawing.Color.Blue;
		    this.Lab_Date.GradientBackground.Color2 = System.Drawing.Color.White;
		    // Gradient colours and mode are kept while the gradient itself is disabled.
		    this.Lab_Date.GradientBackground.Enabled = false;
		    this.Lab_Date.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
		    // The gradient margin rect is (-1,-1,2,2).
		    this.Lab_Date.GradientBackground.Margin = new System.Drawing.Rectangle (-1, -1, 2, 2);
		    this.Lab_Date.Image = null;
		    this.Lab_Date.Image2TextSpacing = 0;
		    this.Lab_Date.ImageBlink = false;
		    this.Lab_Date.ImageBlinkInterval = 700;
		    // LinkActive is false while a link font and a Gold link colour are still set.
		    this.Lab_Date.LinkActive = false;
		    this.Lab_Date.LinkFont = new System.Drawing.Font ("Arial", 8F);
		    this.Lab_Date.LinkForeColor = System.Drawing.Color.Gold;
		    // The design-time x of 178 plus the 700 px width set in Part5 ends at 878. That leaves
		    // 240 px of the 1118 px bar to the label's right.
		    this.Lab_Date.Location = new System.Drawing.Point (178, 0);
		    // The label's setup continues at the start of Part5 with Name, Size, TabIndex, Text
		    // and alignment. This one control's properties are split across the two methods.
		    this.Lab_Date.Margin = new System.Windows.Forms.Padding(0);
	    }

        /// <summary>
        /// Ends the setup: the title bar's last controls, the control itself, then every layout
        /// suspended in InitializeComponent is resumed.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.Lab_Date.Name = "Lab_Date";
            this.Lab_Date.Size = new System.Drawing.Size(700, 30);
            this.Lab_Date.TabIndex = 0;
            this.Lab_Date.Text = "";
            this.Lab_Date.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AnniversaryBtnCtrl
            // 
            this.AnniversaryBtnCtrl.BackColor = System.Drawing.Color.Transparent;
            this.AnniversaryBtnCtrl.Dock = System.Windows.Forms.DockStyle.Right;
            this.AnniversaryBtnCtrl.Name = "AnniversaryBtnCtrl";
            this.AnniversaryBtnCtrl.Size = new System.Drawing.Size(30, 30);
            this.AnniversaryBtnCtrl.TabStop = false;
            // 
            // AlarmBtnCtrl
            // 
            this.AlarmBtnCtrl.BackColor = System.Drawing.Color.Transparent;
            this.AlarmBtnCtrl.Dock = System.Windows.Forms.DockStyle.Right;
            this.AlarmBtnCtrl.Name = "AlarmBtnCtrl";
            this.AlarmBtnCtrl.Size = new System.Drawing.Size(30, 30);
            this.AlarmBtnCtrl.TabStop = false;
            // Docked in the 30 px title bar: the count is drawn within 30 x 30, not at its 64 x 70 place (45, 52).
            this.AlarmBtnCtrl.TextRect = new System.Drawing.Rectangle(5, 8, 20, 14);
            this.AlarmBtnCtrl.AlarmChanged += new AlarmBtnCtrl.AlarmChangedEventHandler(this.AlarmBtnCtrl_AlarmChanged);
            this.AlarmBtnCtrl.SearchEvent += new AlarmBtnCtrl.SearchEventHandler(this.AlarmBtnCtrl_SearchEvent);
            // 
            // emptyCtrl2, emptyCtrl4, emptyCtrl3
            // 
            this.emptyCtrl2.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl2.Name = "emptyCtrl2";
            this.emptyCtrl2.Size = new System.Drawing.Size(5, 30);
            this.emptyCtrl4.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl4.Name = "emptyCtrl4";
            this.emptyCtrl4.Size = new System.Drawing.Size(5, 30);
            this.emptyCtrl3.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.emptyCtrl3.Name = "emptyCtrl3";
            this.emptyCtrl3.Size = new System.Drawing.Size(5, 30);
            // 
            // Btn_Title_Calendar
            // 
            this.Btn_Title_Calendar.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Title_Calendar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Title_Calendar.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Title_Calendar.Name = "Btn_Title_Calendar";
            this.Btn_Title_Calendar.Size = new System.Drawing.Size(30, 30);
            this.Btn_Title_Calendar.TabStop = false;
            this.ToolTip_Std.SetToolTip(this.Btn_Title_Calendar, "Calendrier");
            this.Btn_Title_Calendar.Visible = false;
            this.Btn_Title_Calendar.Click += new System.EventHandler(this.Btn_Calendar_Click);
            this.Btn_Title_Prior.Click += new System.EventHandler(this.Btn_PreviousWeek_Click);
            this.Btn_Title_Next.Click += new System.EventHandler(this.Btn_NextWeek_Click);
            // 
            // AgendaWeekEventsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Pan_Main);
            this.Name = "AgendaWeekEventsCtrl";
            this.Size = new System.Drawing.Size(1118, 567);
            this.EnabledChanged += new System.EventHandler(this.AgendaWeekEventsCtrl_EnabledChanged);
            this.ContextMenu.ResumeLayout(false);
            this.Pan_Body.ResumeLayout(false);
            this.Pan_Header.ResumeLayout(false);
            this.Pan_Btn.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Pan_Title_Btn.ResumeLayout(false);
            this.Pan_Main.ResumeLayout(false);
            this.Pan_Title.ResumeLayout(false);
            this.Pan_Space.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
   }
}
