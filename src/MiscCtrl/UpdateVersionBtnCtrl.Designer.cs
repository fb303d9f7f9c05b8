using System;
using System.Threading;
using System.Windows.Forms;

using static Ctrls.Properties;
using FontAwesome.Sharp;


namespace MiscCtrl
{
    public partial class UpdateVersionBtnCtrl : UserControl
    {
        private bool CheckVersion = false;
        public Thread CheckThread;

        private AppLib.Update.Data _Data = new AppLib.Update.Data();
        private bool _IsNewVersion = false;
        private bool _VersionChecked = false;

        public UpdateVersionBtnCtrl()
        {
            InitializeComponent();


            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.TabStop = true;

        }

        public AppLib.Update.Data Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public bool IsNewVersion
        {
            get { return _IsNewVersion; }
            set { _IsNewVersion = value; }
        }

        public bool VersionChecked
        {
            get { return _VersionChecked; }
            set { _VersionChecked = value; }
        }



        private void Ctrl_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                this.Img_Wait.Visible = false;
                this.Btn_Update.Visible = false;
            }
            else
                this.Btn_Update.Visible = true;


            CheckThread = new Thread(new ThreadStart(this.Download));
            
        }

        

        private void Download()
        {
            AppLib.Update.SetData(AppLib.Update.DownLoadXmlData(AppLib.SoftwareDesc.SoftRef), ref _Data);
            CheckVersion = true;
        }

        public void Check()
        {
            this.Img_Wait.Visible = true;
            this.Btn_Update.Text = "Recherche une mise à jour";
            this.Btn_Update.Visible = false;

            CheckThread.Start();

            this.Timer_Refresh.Enabled = true;
        }

        private void Timer_Refresh_Tick(object sender, System.EventArgs e)
        {
            if (CheckVersion == true)
            {
                this.Timer_Refresh.Enabled = false;

                if (AppLib.SoftwareDesc.GetVersion() < this.Data.Version)
                {
                    this.IsNewVersion = true;
                    this.Btn_Update.Text = "La mise à jour v" + this.Data.Version.ToString().Replace(",", ".") + " est disponible";
                    this.Btn_Update.Visible = true;
                }

                this.VersionChecked = true;

                AppLib.NoSupportVersion.Set(this.Data.NoSupportVersion);
                AppLib.NoSupportVersion.Get();


                OnAfterCheck(e);

                this.Img_Wait.Visible = false;

                if (CheckThread != null)
                    if (CheckThread.ThreadState == ThreadState.Running)
                        CheckThread.Abort();
            }
        }

        private void Click(object sender, System.EventArgs e)
        {
            OnClickToUpdate(e);
        }

        /****************************/
        /***        EVENTS        ***/
        /****************************/

        #region Events

        public event ClickToUpdateHandler ClickToUpdate;

        public delegate void ClickToUpdateHandler(object sender, System.EventArgs e);


        protected virtual void OnClickToUpdate(System.EventArgs e)
        {
            if (this.ClickToUpdate != null)
            {
                this.ClickToUpdate(this, e);
            }
        }

        /**********************************/

        public event AfterCheckHandler AfterCheck;

        public delegate void AfterCheckHandler(object sender, System.EventArgs e);

        protected virtual void OnAfterCheck(System.EventArgs e)
        {
            if (this.AfterCheck != null)
            {
                this.AfterCheck(this, e);
            }
        }

        #endregion
    }
}
