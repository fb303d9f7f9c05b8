// Stand-in for FastReport: the report designer control. There is no report designer here; the
// control only says so.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Utils;

namespace FastReport.Design.StandardDesigner
{
    public class DesignerControl : UserControl, ISupportInitialize
    {
        private readonly Label _Message = new Label();

        /// <summary>
        /// In this stub the control shows only a fixed label saying the designer is unavailable,
        /// whereas FastReport's DesignerControl hosts the full report designer. AskSave,
        /// LayoutState and UIStyle are only stored here.
        /// </summary>
        public DesignerControl()
        {
            cmdOpen = new OpenCommand(this);
            _Message.Dock = DockStyle.Fill;
            _Message.TextAlign = ContentAlignment.MiddleCenter;
            _Message.Text = "Le concepteur de rapports n'est pas disponible.";
            Controls.Add(_Message);
        }

        public readonly OpenCommand cmdOpen;
        internal string FileName = "";
        public Report Report { get; set; }
        public bool AskSave { get; set; }
        public string LayoutState { get; set; }
        public UIStyle UIStyle { get; set; }
        public DesignerMainMenu MainMenu { get; } = new DesignerMainMenu();

        public void RefreshLayout()
        {
            _Message.Text = "Le concepteur de rapports n'est pas disponible." + (FileName != "" ? "\n\n" + System.IO.Path.GetFileName(FileName) : "");
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class DesignerMainMenu
    {
        public readonly ToolStripMenuItem miHelp = new ToolStripMenuItem();
        public readonly ToolStripMenuItem miData = new ToolStripMenuItem();
        public readonly ToolStripMenuItem miFileSaveAs = new ToolStripMenuItem();
        public readonly ToolStripMenuItem miFileSaveAll = new ToolStripMenuItem();
        public readonly ToolStripMenuItem miFilePreview = new ToolStripMenuItem();
        public readonly ToolStripMenuItem miFileOpen = new ToolStripMenuItem();
        public readonly ToolStripMenuItem miFileNew = new ToolStripMenuItem();
        public readonly ToolStripMenuItem miFileExit = new ToolStripMenuItem();
        public readonly ToolStripMenuItem miFileSelectLanguage = new ToolStripMenuItem();
        public readonly ToolStripMenuItem miFileClose = new ToolStripMenuItem();
    }

    public class OpenCommand
    {
        private readonly DesignerControl _Designer;

        internal OpenCommand(DesignerControl designer)
        {
            _Designer = designer;
        }

        /// <summary>Loads the report file into the designer's report.</summary>
        public void LoadFile(string fileName)
        {
            _Designer.FileName = fileName;
            if (_Designer.Report != null) _Designer.Report.Load(fileName);
        }
    }
}
