/*
 * Shows a borderless popup that describes one agenda event read from the database, sized to fit
 * the lines it will draw. A caller passes an event id to Set, which runs one query, turns the row
 * into display strings, computes the form height from which strings are non-empty, and then
 * repaints. The Paint handler walks the same strings in the same order and with the same vertical
 * steps, so the height computed in Set and the drawing must stay in step. The popup is hidden,
 * never closed, when it loses activation, when it is clicked or left, or when a fast timer sees
 * the mouse outside its bounds, so one instance can be filled again by a later Set call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

namespace BradaTra
{
    /// <summary>
    /// Form used as a tooltip; its instance state is the eight display strings filled by Set and
    /// read by the Paint handler.
    /// </summary>
    public class AgendaEventToolTip : Form
    {
        #region Variables

        public Timer TimerControl;

        /// <summary>
        /// Win32 window class style that asks the system to draw a drop shadow under the window.
        /// </summary>
        private const int CS_DROPSHADOW = 0x00020000;

        /// <summary>
        /// Created in InitializeComponent and owned by components, so Dispose releases it; it ticks
        /// every 10 ms from construction onward.
        /// </summary>
        private System.Windows.Forms.Timer Timer;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The style is OR-ed into the base class style so the other bits the base sets are
                // kept.
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        /// <summary>
        /// Id of the event last passed to Set, or -1 before any call.
        /// </summary>
        public int Id = -1;
        /// <summary>
        /// Cleared both on Load and at the end of Set; no code shown here reads it.
        /// </summary>
        bool Loading = true;

        /// <summary>
        /// Height of one label and value row, taken from Scale.Factor.ToInt(15); Set and the Paint
        /// handler both step by this value.
        /// </summary>
        int TextHeight = GfxLib.Screen.Scale.Factor.ToInt(15);

        /// <summary>
        /// Each of these strings is empty when its line is not to be shown; both the height sum and
        /// the Paint handler test them against "".
        /// </summary>
        string Title = "";
        string StartDate = "";
        string EndDate = "";
        string Priority = "";
        string Category = "";
        string Alarm = "";
        string Repeat = "";
        string Comment = "";

        private IContainer components = null;

        #endregion

        public AgendaEventToolTip()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that the Controls collection and the components
            // container passed in already exist.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        // ========================================================================
        // Evènements
        // ========================================================================

        #region Evènements

        // --------------------------------------------------------------------
        // Fermeture
        // --------------------------------------------------------------------
        #region Closing

        private void AgendaEventToolTip_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Closing and closed handlers are wired in InitializeComponent but do nothing; hiding is
        /// done by other handlers.
        /// </summary>
        private void AgendaEventToolTip_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        #endregion
        // --------------------------------------------------------------------
        // Chargement
        // --------------------------------------------------------------------
        #region Load

        private void List_Load(object sender, EventArgs e)
        {
            Loading = false;
        }

        /// <summary>
        /// Called at the end of Set and currently does nothing.
        /// </summary>
        private void ControlsState()
        {


        }

        #endregion
        // --------------------------------------------------------------------
        // Edition
        // --------------------------------------------------------------------
        #region Edit

        public void Set(int aId)
        {
            // Id is stored before the query because it is concatenated into the WHERE clause
            // below.
            Id = aId;

            DataBaseLib.DB.QueryDataSet openSQL = new DataBaseLib.DB.QueryDataSet();
            openSQL.Sql.Lines.Add("SELECT [AGENDA].[Id], [AGENDA].[Id_File], [AGENDA].[StartDate], [AGENDA].[EndDate], [AGENDA].[Title], [AGENDA].[Comment] , [AGENDACATEGORIESLIST].[TextColor], [AGENDACATEGORIESLIST].[BackGroundColor], [AGENDACATEGORIESLIST].[Title] as Category, [AGENDA].[Priority], [AGENDA].[Alarm_Active], [AGENDA].[Alarm_AtTime], [AGENDA].[Alarm_Value], [AGENDA].[Alarm_Unit], [AGENDA].[Repeat_Active], [AGENDA].[Repeat_Date], [AGENDA].[Repeat_Value], [AGENDA].[Repeat_Unit], [AGENDA].[Add_Date], [AGENDA].[Mod_Date]");
            // The LEFT JOIN keeps events that have no category; for those, Category comes back as
            // DBNull and stays empty.
            openSQL.Sql.Lines.Add("FROM [AGENDA] LEFT JOIN [AGENDACATEGORIESLIST] ON [AGENDA].[Id_Category] = [AGENDACATEGORIESLIST].[Id]");
            openSQL.Sql.Lines.Add("WHERE [AGENDA].[Id]=" + Id);
            openSQL.Open();
            // If no row matches, the strings are not reset and keep the values from the previous
            // Set, so the height and the painted lines describe that earlier event.
            if (openSQL.RecordCount() > 0)
            {
                // Reset all strings first so that a NULL column in this row shows nothing instead
                // of the previous event's text.
                Title = StartDate = EndDate = Priority = Category = Alarm = Repeat = Comment = "";
                if (openSQL.GetField("Title") != DBNull.Value) Title = openSQL.GetField("Title").ToString();
                // The date is read twice to build the long date, the literal " à ", then the short
                // time, both in the current culture's formats.
                if (openSQL.GetField("StartDate") != DBNull.Value) StartDate = System.Convert.ToDateTime(openSQL.GetField("StartDate")).ToLongDateString() + " à " + System.Convert.ToDateTime(openSQL.GetField("StartDate")).ToShortTimeString();
                if (openSQL.GetField("EndDate") != DBNull.Value) EndDate = System.Convert.ToDateTime(openSQL.GetField("EndDate")).ToLongDateString() + " à " + System.Convert.ToDateTime(openSQL.GetField("EndDate")).ToShortTimeString();
                // The stored integer is cast to Agenda.Priority.Item and turned into text by
                // GetTitle.
                if (openSQL.GetField("Priority") != DBNull.Value) Priority = Agenda.Priority.GetTitle((Agenda.Priority.Item)System.Convert.ToInt32(openSQL.GetField("Priority")));
                if (openSQL.GetField("Category") != DBNull.Value) Category = openSQL.GetField("Category").ToString();
                // The alarm text is set only when Alarm_Active is true and Alarm_AtTime is not
                // NULL; any other combination leaves Alarm empty and its row is not drawn.
                if (openSQL.GetField("Alarm_Active") != DBNull.Value)
                {
                    if (System.Convert.ToBoolean(openSQL.GetField("Alarm_Active")) == true)
                    {
                        if (openSQL.GetField("Alarm_AtTime") != DBNull.Value)
                        {
                            if (System.Convert.ToBoolean(openSQL.GetField("Alarm_AtTime")) == true) Alarm = "à l'heure prévue";
                            else
                            {
                                // Needs both value and unit; for example Alarm_Value 15 gives "15
                                // " + the AlarmUnit text + " avant l'heure prévue".
                                if (openSQL.GetField("Alarm_Value") != DBNull.Value && openSQL.GetField("Alarm_Unit") != DBNull.Value)
                                {
                                    Alarm = openSQL.GetField("Alarm_Value").ToString() + " " + Agenda.Types.AlarmUnit.GetString((Agenda.Types.AlarmUnit.Item)System.Convert.ToInt32(openSQL.GetField("Alarm_Unit"))) + " avant l'heure prévue";
                                }
                            }
                        }
                    }
                }
                if (openSQL.GetField("Repeat_Active") != DBNull.Value)
                {
                    if (System.Convert.ToBoolean(openSQL.GetField("Repeat_Active")) == true)
                    {
                        // Repeat text is built only when both value and unit are present;
                        // otherwise Repeat stays empty even if Repeat_Active is true.
                        if (openSQL.GetField("Repeat_Value") != DBNull.Value && openSQL.GetField("Repeat_Unit") != DBNull.Value)
                        {
                            int repeatValue = System.Convert.ToInt32(openSQL.GetField("Repeat_Value"));
                            Agenda.Types.RepeatUnit.Item repeatUnit = (Agenda.Types.RepeatUnit.Item)System.Convert.ToInt32(openSQL.GetField("Repeat_Unit"));

                            // A unit other than Date builds a periodic text, for example value 2
                            // gives "tous les 2 " + unit text, and value 1 gives "tous les " +
                            // unit text because counts of 1 or less are not written.
                            if (repeatUnit != Agenda.Types.RepeatUnit.Item.Date)
                            {
                                Repeat = "tous les ";
                                if (repeatValue > 1) Repeat += repeatValue + " ";
                                Repeat += Agenda.Types.RepeatUnit.GetString((Agenda.Types.RepeatUnit.Item)System.Convert.ToInt32(openSQL.GetField("Repeat_Unit")));

                                // Repeat_Date is an optional end bound that appends " jusqu'au "
                                // and the long date.
                                if (openSQL.GetField("Repeat_Date") != DBNull.Value) Repeat += " jusqu'au " + System.Convert.ToDateTime(openSQL.GetField("Repeat_Date")).ToLongDateString();
                            }
                            else
                            {
                                // For the Date unit Repeat_Date is the single occurrence; without
                                // it Repeat stays empty.
                                if (openSQL.GetField("Repeat_Date") != DBNull.Value) Repeat = "le " + System.Convert.ToDateTime(openSQL.GetField("Repeat_Date")).ToLongDateString();
                            }

                            // Rebuilds the alarm text under the same conditions and with the same
                            // strings as the earlier alarm block, so Alarm ends up with the same
                            // value.
                            if (openSQL.GetField("Alarm_Active") != DBNull.Value && System.Convert.ToBoolean(openSQL.GetField("Alarm_Active")) == true && openSQL.GetField("Alarm_AtTime") != DBNull.Value)
                                if (System.Convert.ToBoolean(openSQL.GetField("Alarm_AtTime")) == true) Alarm = "à l'heure prévue";
                                else
                                {

                                    if (openSQL.GetField("Alarm_Value") != DBNull.Value && openSQL.GetField("Alarm_Unit") != DBNull.Value)
                                    {
                                        Alarm = openSQL.GetField("Alarm_Value").ToString() + " " + Agenda.Types.AlarmUnit.GetString((Agenda.Types.AlarmUnit.Item)System.Convert.ToInt32(openSQL.GetField("Alarm_Unit"))) + " avant l'heure prévue";
                                    }


                                }
                        }
                    }
                }
                if (openSQL.GetField("Comment") != DBNull.Value) Comment = openSQL.GetField("Comment").ToString();
            }
            // The dataset is closed and disposed before any sizing or painting, which use only the
            // copied strings.
            openSQL.Close();
            openSQL.Dispose();

            // Redimentionne la taille en hauteur

            int FormHeight = 0;

            // These steps must match the CurrentY increments in the Paint handler; the title row
            // adds an extra 5-unit gap below it.
            if (Title != "") FormHeight += TextHeight + GfxLib.Screen.Scale.Factor.ToInt(5);
            if (StartDate != "") FormHeight += TextHeight;
            if (EndDate != "") FormHeight += TextHeight;
            if (Priority != "") FormHeight += TextHeight;
            if (Category != "") FormHeight += TextHeight;
            if (Alarm != "") FormHeight += TextHeight;
            if (Repeat != "") FormHeight += TextHeight;
            // Comment height is measured at the form width and capped: a measured height under 65
            // adds that height plus 5; otherwise a fixed 70 is added and the Paint handler's
            // ellipsis trimming cuts the rest.
            if (Comment != "")
            {
                int textHeight = GfxLib.Misc.GetTextHeight(Comment, GfxLib.Screen.Scale.Factor.ToFont(this.Font), this.Width);
                if (textHeight < GfxLib.Screen.Scale.Factor.ToInt(65)) FormHeight += textHeight + GfxLib.Screen.Scale.Factor.ToInt(5);
                else FormHeight += GfxLib.Screen.Scale.Factor.ToInt(70);
            }

            // Example with each ToInt result equal to its argument: title, start, end and a
            // 30-high comment give (15 + 5) + 15 + 15 + (30 + 5) = 85.
            this.Height = FormHeight;

            Loading = false;
            // Refresh forces an immediate repaint so the new strings show at the new height.
            this.Refresh();
            ControlsState();
        }

        /// <summary>
        /// Draws a vertical gradient background over the whole client area, then each non-empty row
        /// with a bold label right-aligned in the first 70 units and the value left-aligned in the
        /// rest of the width.
        /// </summary>
        private void AgendaEventToolTip_Paint(object sender, PaintEventArgs e)
        {
            Rectangle CadreList = new Rectangle(0, 0, this.Width, this.Height);
            // The gradient runs from BackColor with intensity changed by 50 at the top to
            // BackColor changed by -1 at the bottom, drawn by FillRoundRectangle with radius 0.
            GfxLib.Draw.FillRoundRectangle(e.Graphics, CadreList, 0, new LinearGradientBrush(CadreList, Color.FromArgb(255, GfxLib.Colors.ChangeIntensity(this.BackColor, 50)), Color.FromArgb(255, GfxLib.Colors.ChangeIntensity(this.BackColor, -1)), LinearGradientMode.Vertical), GfxLib.TPosition.All);

            int CurrentY = 0;
            int LeftWidth = GfxLib.Screen.Scale.Factor.ToInt(70);

            if (Title != "")
            {
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Title, GfxLib.Screen.Scale.Factor.ToFont(new System.Drawing.Font(this.Font, FontStyle.Bold)), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(0, CurrentY, this.Width, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                // Same step as the height sum in Set: one row plus a 5-unit gap after the title.
                CurrentY += TextHeight + GfxLib.Screen.Scale.Factor.ToInt(5);
            }

            if (StartDate != "")
            {
                GfxLib.Draw.TextRectWithShadow(e.Graphics, "Début :", GfxLib.Screen.Scale.Factor.ToFont(new System.Drawing.Font(this.Font, FontStyle.Bold)), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(0, CurrentY, LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                GfxLib.Draw.TextRectWithShadow(e.Graphics, StartDate, GfxLib.Screen.Scale.Factor.ToFont(this.Font), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(LeftWidth, CurrentY, this.Width - LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                CurrentY += TextHeight;
            }
            if (EndDate != "")
            {
                GfxLib.Draw.TextRectWithShadow(e.Graphics, "Fin :", GfxLib.Screen.Scale.Factor.ToFont(new System.Drawing.Font(this.Font, FontStyle.Bold)), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(0, CurrentY, LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                GfxLib.Draw.TextRectWithShadow(e.Graphics, EndDate, GfxLib.Screen.Scale.Factor.ToFont(this.Font), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(LeftWidth, CurrentY, this.Width - LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                CurrentY += TextHeight;
            }
            if (Priority != "")
            {
                GfxLib.Draw.TextRectWithShadow(e.Graphics, "Priorité :", GfxLib.Screen.Scale.Factor.ToFont(new System.Drawing.Font(this.Font, FontStyle.Bold)), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(0, CurrentY, LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Priority, GfxLib.Screen.Scale.Factor.ToFont(this.Font), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(LeftWidth, CurrentY, this.Width - LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                CurrentY += TextHeight;
            }
            if (Category != "")
            {
                GfxLib.Draw.TextRectWithShadow(e.Graphics, "Catégorie :", GfxLib.Screen.Scale.Factor.ToFont(new System.Drawing.Font(this.Font, FontStyle.Bold)), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(0, CurrentY, LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Category, GfxLib.Screen.Scale.Factor.ToFont(this.Font), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(LeftWidth, CurrentY, this.Width - LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                CurrentY += TextHeight;
            }
            if (Alarm != "")
            {
                GfxLib.Draw.TextRectWithShadow(e.Graphics, "Alarme :", GfxLib.Screen.Scale.Factor.ToFont(new System.Drawing.Font(this.Font, FontStyle.Bold)), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(0, CurrentY, LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Alarm, GfxLib.Screen.Scale.Factor.ToFont(this.Font), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(LeftWidth, CurrentY, this.Width - LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                CurrentY += TextHeight;
            }
            if (Repeat != "")
            {
                GfxLib.Draw.TextRectWithShadow(e.Graphics, "Répétition :", GfxLib.Screen.Scale.Factor.ToFont(new System.Drawing.Font(this.Font, FontStyle.Bold)), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(0, CurrentY, LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Repeat, GfxLib.Screen.Scale.Factor.ToFont(this.Font), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(LeftWidth, CurrentY, this.Width - LeftWidth, GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                CurrentY += TextHeight;
            }
            // The comment has no label; it starts 5 units lower and gets the full width and all
            // remaining height, matching the +5 added in Set.
            if (Comment != "")
            {
                CurrentY += GfxLib.Screen.Scale.Factor.ToInt(5);
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Comment, GfxLib.Screen.Scale.Factor.ToFont(this.Font), this.ForeColor, Color.FromArgb(20, 0, 0, 0), GfxLib.Screen.Scale.Factor.ToInt(1), new Rectangle(0, CurrentY, this.Width, this.Height - CurrentY), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
        }

        private void AgendaEventToolTip_Activated(object sender, EventArgs e)
        {
            // Activation gives the form keyboard focus.
            this.Focus();
        }
        /// <summary>
        /// Hiding when another window is activated makes a click elsewhere dismiss the popup.
        /// </summary>
        private void AgendaEventToolTip_Deactivate(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void AgendaEventToolTip_Leave(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Hides the popup once the cursor is outside Bounds; a cursor exactly on the Right or
        /// Bottom edge still counts as inside because the tests use strict comparisons.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (Control.MousePosition.X < this.Bounds.X || Control.MousePosition.X > this.Bounds.Right || Control.MousePosition.Y < this.Bounds.Y || Control.MousePosition.Y > this.Bounds.Bottom) this.Hide();    
        }

        #endregion

        /// <summary>
        /// Clicking the popup hides it and does not close it, so the instance can be reused.
        /// </summary>
        private void AgendaEventToolTip_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        #endregion

        /// <summary>
        /// Disposing components also disposes the Timer created with it, which stops the tick
        /// checks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup: timer enabled at a 10 ms interval, no border or control box, no taskbar
        /// entry, Manual start position so the form opens at whatever Location is set, double
        /// buffering for the custom painting, 95% opacity and an 8.25 pt Arial font that the Paint
        /// handler and the comment measurement both use.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Timer
            // 
            this.Timer.Enabled = true;
            this.Timer.Interval = 10;
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // AgendaEventToolTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.Khaki;
            this.ClientSize = new System.Drawing.Size(384, 145);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgendaEventToolTip";
            this.Opacity = 0.95D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.AgendaEventToolTip_Activated);
            this.Deactivate += new System.EventHandler(this.AgendaEventToolTip_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AgendaEventToolTip_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AgendaEventToolTip_FormClosed);
            this.Load += new System.EventHandler(this.List_Load);
            this.Click += new System.EventHandler(this.AgendaEventToolTip_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AgendaEventToolTip_Paint);
            this.Leave += new System.EventHandler(this.AgendaEventToolTip_Leave);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
