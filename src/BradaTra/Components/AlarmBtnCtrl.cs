/*
 * Shows a count of agenda and task alarms on an image button, disables it when there are none, and
 * opens an alarm list when it is clicked. The style properties pass straight through to the inner
 * Btn, so the control itself holds only Date, HideIfZero and the refresh settings. RefreshCtrl
 * counts the alarms and updates the button. A Windows Forms timer calls it every RefreshInterval
 * once the AutoRefresh setter has enabled it, and a host can also call it directly. A click raises
 * AlarmChanged when the dialog reports changes and SearchEvent when the dialog returns a selected
 * item.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BradaTra.Components
{
    public class AlarmBtnCtrl : UserControl
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because it creates Btn and Timer_Refresh, which every
        /// forwarding property and refresh setter dereferences.
        /// </summary>
        public AlarmBtnCtrl()
        {
            InitializeComponent();

            // Double buffering with user paint avoids flicker on redraw, and
            // SupportsTransparentBackColor is needed before the Transparent BackColor set in
            // InitializeComponent is accepted.
            this.SetStyle(
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer |
            ControlStyles.ResizeRedraw |
            ControlStyles.Selectable |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.UserPaint, true);

            // The wrapper takes keyboard focus itself while the inner Btn has TabStop false, so
            // tabbing stops here only once.
            TabStop = true;
        }
        #endregion

        #region Props

        #region Image

        /// <summary>
        /// Each property in these regions reads and writes the same-named property of Btn, so the
        /// values are stored only on the inner button.
        /// </summary>
        [Description("Image")]
        public Bitmap Image { get { return Btn.Image; } set { Btn.Image = value; } }
        [Description("Localisation de l'image")]
        public Point ImageLocation { get { return Btn.ImageLocation; } set { Btn.ImageLocation = value; } }
        [Description("Largeur de l'ombre de l'image")]
        public int ImageShadowWidth { get { return Btn.ImageShadowWidth; } set { Btn.ImageShadowWidth = value; } }
        [Description("Intensité de l'ombre de l'image")]
        public int ImageShadowAlpha { get { return Btn.ImageShadowAlpha; } set { Btn.ImageShadowAlpha = value; } }
        [Description("Intensité de l'image")]
        public int ImageAlpha { get { return Btn.ImageAlpha; } set { Btn.ImageAlpha = value; } }

        #endregion

        #region OverImage

        [Description("Image lors du survol")]
        public Bitmap OverImage { get { return Btn.OverImage; } set { Btn.OverImage = value; } }
        [Description("Localisation de l'image lors du survol")]
        public Point OverImageLocation { get { return Btn.OverImageLocation; } set { Btn.OverImageLocation = value; } }
        [Description("Largeur de l'ombre de l'image lors du survol")]
        public int OverImageShadowWidth { get { return Btn.OverImageShadowWidth; } set { Btn.OverImageShadowWidth = value; } }
        [Description("Intensité de l'ombre de l'image lors du survol")]
        public int OverImageShadowAlpha { get { return Btn.OverImageShadowAlpha; } set { Btn.OverImageShadowAlpha = value; } }
        [Description("Intensité de l'image lors du survol")]
        public int OverImageAlpha { get { return Btn.OverImageAlpha; } set { Btn.OverImageAlpha = value; } }

        #endregion

        #region PressImage

        [Description("Image lors de la pression")]
        public Bitmap PressImage { get { return Btn.PressImage; } set { Btn.PressImage = value; } }
        [Description("Localisation de l'image lors de la pression")]
        public Point PressImageLocation { get { return Btn.PressImageLocation; } set { Btn.PressImageLocation = value; } }
        [Description("Largeur de l'ombre de l'image lors de la pression")]
        public int PressImageShadowWidth { get { return Btn.PressImageShadowWidth; } set { Btn.PressImageShadowWidth = value; } }
        [Description("Intensité de l'ombre de l'image lors de la pression")]
        public int PressImageShadowAlpha { get { return Btn.PressImageShadowAlpha; } set { Btn.PressImageShadowAlpha = value; } }
        [Description("Intensité de l'image lors de la pression")]
        public int PressImageAlpha { get { return Btn.PressImageAlpha; } set { Btn.PressImageAlpha = value; } }

        #endregion

        #region Text

        [Description("Qualité du Texte")]
        public System.Drawing.Text.TextRenderingHint TextRendering { get { return Btn.TextRendering; } set { Btn.TextRendering = value; } }
        [Description("Méthode de découpe du texte")]
        public StringTrimming TextTrimming { get { return Btn.TextTrimming; } set { Btn.TextTrimming = value; } }
        [Description("Alignemant du texte")]
        public ContentAlignment TextAlignment { get { return Btn.TextAlignment; } set { Btn.TextAlignment = value; } }
        [Description("Taille et position du texte")]
        public Rectangle TextRect { get { return Btn.TextRect; } set { Btn.TextRect = value; } }
        [Description("Taille et position du texte")]
        public Font TextFont { get { return Btn.TextFont; } set { Btn.TextFont = value; } }
        [Description("Couleur du texte")]
        public Color TextColor { get { return Btn.TextColor; } set { Btn.TextColor = value; } }
        [Description("Couleur de l'ombre du texte")]
        public Color TextShadowColor { get { return Btn.TextShadowColor; } set { Btn.TextShadowColor = value; } }
        [Description("Distance de l'ombre du texte")]
        public int TextShadowDepth { get { return Btn.TextShadowDepth; } set { Btn.TextShadowDepth = value; } }
        [Description("Clignotement du texte")]
        public bool TextBlink { get { return Btn.TextBlink; } set { Btn.TextBlink = value; } }
        [Description("Délai du clignotement du texte")]
        public int TextBlinkInterval { get { return Btn.TextBlinkInterval; } set { Btn.TextBlinkInterval = value; } }

        #endregion

        #region TextShape

        [Description("Couleur de la forme")]
        public bool TextShape { get { return Btn.TextShape; } set { Btn.TextShape = value; } }
        [Description("Couleur de la forme du texte")]
        public Color TextShapeColor { get { return Btn.TextShapeColor; } set { Btn.TextShapeColor = value; } }
        [Description("Couleur de l'ombre de la forme  du texte")]
        public Color TextShapeShadowColor { get { return Btn.TextShapeShadowColor; } set { Btn.TextShapeShadowColor = value; } }
        [Description("Distance de l'ombre de la forme  du texte")]
        public int TextShapeShadowDepth { get { return Btn.TextShapeShadowDepth; } set { Btn.TextShapeShadowDepth = value; } }

        #endregion

        #endregion

        #region Variables

        /// <summary>
        /// Taken once when the control is built and not advanced by the code here; the same Date
        /// goes to both counts and to the alarm dialog until a host sets it.
        /// </summary>
        DateTime _Date = DateTime.Now;
        bool _HideIfZero = true;
        /// <summary>
        /// Public fields that mirror the timer settings; writing them directly skips the property
        /// setters and leaves Timer_Refresh unchanged.
        /// </summary>
        public bool _AutoRefresh = true;
        public int _RefreshInterval = 5000;

        #endregion

        #region Properties

        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        public bool HideIfZero
        {
            get { return _HideIfZero; }
            set { _HideIfZero = value; }
        }

        public bool AutoRefresh
        {
            get { return _AutoRefresh; }
            // The timer is not enabled in InitializeComponent, so the periodic Timer_Tick calls
            // begin only when this setter, or a previous tick, enables it.
            set { _AutoRefresh = value; Timer_Refresh.Enabled = value; }
        }

        public int RefreshInterval
        {
            get { return _RefreshInterval; }
            // Milliseconds between ticks; 5000 matches the designer value, and a Windows Forms
            // Timer throws ArgumentOutOfRangeException for values below 1.
            set { _RefreshInterval = value; Timer_Refresh.Interval = value; }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #region Events

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        #endregion

        #region Functions

        /// <summary> 
        ///  Refresh Control with the agenda and task alarm counts
        /// </summary>
        public void RefreshCtrl()
        {
            int NumAlm = 0;

            int Nm1 = 0;
            int Nm2 = 0;

            // In the designer the database is skipped, so both counts stay 0 and the branch below
            // still draws the badge with a 0.
            if (!DesignMode)
            {
                // Both counts stay 0 unless a database is open. This program opens no user file:
                // its agenda rows all carry Id_File -1, so that value is counted too.
                if (DataBaseLib.DB.Connection.DBIsOpen())
                {
                    Nm1 = Alarm.Agenda.Count(Date);
                    Nm2 = Alarm.Tasks.Count(Date);
                }
            }

            NumAlm = Nm1 + Nm2;

            // Example: with Nm1 = 2 and Nm2 = 3 the badge reads 5 and the tooltip has two lines,
            // Agenda (2) and Tâches (3).
            if (NumAlm > 0 || DesignMode)
            {
                Btn.SecondImageVisible = true;
                Btn.Text = NumAlm.ToString();
                Btn.Visible = true;
                Enabled = true;

                string Txt = "";
                if (Nm1 > 0) Txt += "Agenda (" + Nm1.ToString() + ")";
                if (Nm2 > 0)
                {
                    // The line break is added only between two entries, so with Nm1 = 0 and Nm2 =
                    // 3 the tooltip is just Tâches (3).
                    if (Txt != "") Txt += "\r\n";
                    Txt += "Tâches (" + Nm2.ToString() + ")";
                }

                ToolTip_Std.SetToolTip(Btn, Txt);
            }
            else
            {
                // Disabling the wrapper also disables Btn, so the dialog cannot be opened while
                // the count is zero; HideIfZero only decides whether the empty button stays drawn.
                Btn.SecondImageVisible = false;
                Btn.Text = "";
                if (HideIfZero) Btn.Visible = false; else Btn.Visible = true;
                Enabled = false;

                // Clearing the tooltip also removes the default text set in InitializeComponent.
                ToolTip_Std.SetToolTip(Btn, "");
            }
        }

        #endregion

        #region Alarm

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer and restarting it after the refresh makes the next tick come a
            // full interval after RefreshCtrl returns, however long the counts take.
            Timer_Refresh.Enabled = false;
            RefreshCtrl();
            Timer_Refresh.Enabled = true;
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            bool Changed = false;
            Int32 Id = -1;
            Alarm.Source.Item Item = Alarm.Source.Item.None;

            // The dialog reports back through ref arguments: Changed when alarms were altered, and
            // Id with Item for an entry to go to. An Id still at its starting value of -1 means no
            // entry was chosen.
            Dialog.AlarmList.Show(Date, ref Changed, ref Id, ref Item);
            if (Changed)
            {
                // The click's own EventArgs is passed on, and AlarmChanged is raised before
                // SearchEvent when both apply.
                OnAlarmChanged(e);
            }

            if (Id != -1)
            {
                OnSearchEvent(new SearchEventArgs(Id, Item));
            }
        }
        #endregion

        #region Event

        // Event Alarm Changed
        public delegate void AlarmChangedEventHandler(object sender, EventArgs e);
        public event AlarmChangedEventHandler AlarmChanged;

        protected virtual void OnAlarmChanged(EventArgs e)
        {
            // A field-like event is null when it has no subscribers, so the check avoids a
            // NullReferenceException; the method is virtual so subclasses can react without
            // subscribing.
            if (AlarmChanged != null)
            {
                AlarmChanged(this, e);
            }
        }

        // Event Search
        public delegate void SearchEventHandler(object sender, SearchEventArgs e);  // We define a delegate type for this event, with sender and a custom EventArgs
        /// <summary>
        /// Carries the Id and Alarm.Source.Item chosen in the alarm dialog to SearchEvent handlers.
        /// </summary>
        public class SearchEventArgs : EventArgs
        {
            public int Id;
            public Alarm.Source.Item Source;

            public SearchEventArgs(int _Id, Alarm.Source.Item _Source) // constructor
            {
                Id = _Id;
                Source = _Source;
            }
        }
        public event SearchEventHandler SearchEvent;

        protected virtual void OnSearchEvent(SearchEventArgs e)
        {
            if (SearchEvent != null)
            {
                SearchEvent(this, e);
            }
        }
        #endregion

        #region Designer

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.Timer Timer_Refresh;
        private MiscCtrl.ImageBtn Btn;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components owns ToolTip_Std and Timer_Refresh, so disposing it stops the timer; Btn is a
        /// child control and is disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Btn fills the control at the same 64 by 70 size, and its Text of 0 and the default
        /// tooltip last only until the first RefreshCtrl replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmBtnCtrl));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn = new MiscCtrl.ImageBtn();
            this.Timer_Refresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Btn
            // 
            this.Btn.BackColor = System.Drawing.Color.Transparent;
            this.Btn.BlinkImage = null;
            this.Btn.Checked = false;
            this.Btn.CheckedImage = null;
            this.Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn.DisableImageAlpha = -180;
            this.Btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn.EnabledLeaveTimer = false;
            this.Btn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn.Image")));
            this.Btn.ImageAlpha = -20;
            this.Btn.ImageBlink = false;
            this.Btn.ImageBlinkInterval = 700;
            this.Btn.ImageGrey = false;
            this.Btn.ImageGreyAlpha = -80;
            this.Btn.ImageLocation = new System.Drawing.Point(10, 5);
            this.Btn.ImageShadowAlpha = -200;
            this.Btn.ImageShadowWidth = 2;
            this.Btn.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn.Location = new System.Drawing.Point(0, 0);
            this.Btn.Name = "Btn";
            this.Btn.OverImage = null;
            this.Btn.OverImageAlpha = 0;
            this.Btn.OverImageGrey = false;
            this.Btn.OverImageGreyAlpha = -80;
            this.Btn.OverImageLocation = new System.Drawing.Point(10, 5);
            this.Btn.OverImageShadowAlpha = -200;
            this.Btn.OverImageShadowWidth = 2;
            this.Btn.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn.PressImage = null;
            this.Btn.PressImageAlpha = 0;
            this.Btn.PressImageGrey = false;
            this.Btn.PressImageGreyAlpha = -80;
            this.Btn.PressImageLocation = new System.Drawing.Point(12, 7);
            this.Btn.PressImageShadowAlpha = -200;
            this.Btn.PressImageShadowWidth = 1;
            this.Btn.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn.SecondImage = null;
            this.Btn.SecondImageBlink = false;
            this.Btn.SecondImageBlinkInterval = 700;
            this.Btn.SecondImageRect = new System.Drawing.Rectangle(35, 40, 16, 14);
            this.Btn.SecondImageVisible = true;
            this.Btn.Size = new System.Drawing.Size(64, 70);
            this.Btn.StretchImage = false;
            this.Btn.TabIndex = 152;
            this.Btn.TabStop = false;
            this.Btn.Text = "0";
            this.Btn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn.TextBlink = false;
            this.Btn.TextBlinkInterval = 1000;
            this.Btn.TextColor = System.Drawing.Color.White;
            this.Btn.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn.TextRect = new System.Drawing.Rectangle(45, 52, 20, 14);
            this.Btn.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn.TextShadowDepth = 1;
            this.Btn.TextShape = true;
            this.Btn.TextShapeColor = System.Drawing.Color.Red;
            this.Btn.TextShapeShadowColor = System.Drawing.Color.FromArgb(60, 0, 0, 0);
            this.Btn.TextShapeShadowDepth = 2;
            this.Btn.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn, "Rappel(s) d'évènement(s)");
            this.Btn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Timer_Refresh
            // 
            this.Timer_Refresh.Interval = 5000;
            this.Timer_Refresh.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // AlarmBtnCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Btn);
            this.Name = "AlarmBtnCtrl";
            this.Size = new System.Drawing.Size(64, 70);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
