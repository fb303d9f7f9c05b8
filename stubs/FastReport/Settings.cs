// Stand-in for FastReport: the environment settings, the report parameters, the data connection
// registry and the small enums and settings classes the program's forms set.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using FastReport.Design;
using FastReport.Export.Email;
using FastReport.Utils;

namespace FastReport
{
    [Flags]
    public enum PreviewButtons
    {
        Print = 1,
        Save = 2,
        Find = 4,
        Zoom = 8,
        PageSetup = 16,
        Watermark = 32,
        Navigator = 64
    }

    public class DatabaseLoginEventArgs : EventArgs
    {
        public string ConnectionString { get; set; }
    }

    public delegate void DatabaseLoginEventHandler(object sender, DatabaseLoginEventArgs e);

    public class ReportSettings
    {
        public string ImageLocationRoot { get; set; }
        public bool ShowProgress { get; set; } = true;
    }

    /// <summary>Settings of the preview window that Report.Show opens when no preview control is set.</summary>
    public class PreviewSettings
    {
        public Icon Icon { get; set; }
        public string SaveInitialDirectory { get; set; }
        public bool ShowInTaskbar { get; set; }
        public string Text { get; set; } = "";
    }

    /// <summary>Settings shared by every report of the program, whichever instance sets them.</summary>
    public class EnvironmentSettings : Component
    {
        private static ReportSettings _ReportSettings = new ReportSettings();
        private static PreviewSettings _PreviewSettings = new PreviewSettings();
        private static DesignerSettings _DesignerSettings = new DesignerSettings();
        private static EmailSettings _EmailSettings = new EmailSettings();

        public ReportSettings ReportSettings
        {
            get { return _ReportSettings; }
            set { _ReportSettings = value; }
        }

        public PreviewSettings PreviewSettings
        {
            get { return _PreviewSettings; }
            set { _PreviewSettings = value; }
        }

        public DesignerSettings DesignerSettings
        {
            get { return _DesignerSettings; }
            set { _DesignerSettings = value; }
        }

        public EmailSettings EmailSettings
        {
            get { return _EmailSettings; }
            set { _EmailSettings = value; }
        }

        public UIStyle UIStyle { get; set; }
        public bool UseRibbonUI { get; set; }

        /// <summary>Asks for the connection string of a report's own database connection; the stand-in opens none.</summary>
#pragma warning disable 67
        public event DatabaseLoginEventHandler DatabaseLogin;
#pragma warning restore 67
    }
}

namespace FastReport.Data
{
    /// <summary>The SQLite connection type the program registers for reports.</summary>
    public class SQLiteDataConnection
    {
    }

    public class Parameter
    {
        public Parameter(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        /// <summary>
        /// Value only holds what was last set; this stub has no Expression, so unlike FastReport a
        /// parameter never computes its value from an expression.
        /// </summary>
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter FindByName(string name)
        {
            foreach (Parameter parameter in this)
                if (parameter.Name == name) return parameter;
            return null;
        }
    }
}

namespace FastReport.Utils
{
    public enum UIStyle
    {
        VisualStudio2012Light,
        VisualStudio2013Light,
        Office2010Blue
    }

    public static class RegisteredObjects
    {
        internal static readonly List<Type> Connections = new List<Type>();

        public static void AddConnection(Type connectionType)
        {
            if (!Connections.Contains(connectionType)) Connections.Add(connectionType);
        }
    }
}

namespace FastReport.Design
{
    public class DesignerRestrictions
    {
    }

    public class DesignerSettings
    {
        public object ApplicationConnection { get; set; }
        public Font DefaultFont { get; set; }
        public Icon Icon { get; set; }
        public DesignerRestrictions Restrictions { get; set; } = new DesignerRestrictions();
        public string Text { get; set; } = "";
    }
}

namespace FastReport.Export.Email
{
    public class EmailSettings
    {
        public string Address { get; set; } = "";
        public string Host { get; set; } = "";
        public string MessageTemplate { get; set; } = "";
        public string Name { get; set; } = "";
        public string Password { get; set; } = "";
        public string UserName { get; set; } = "";
    }
}
