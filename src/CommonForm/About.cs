/*
 * Code-behind for the About dialog. When the form loads, it lists every assembly loaded in the
 * current application domain, with its version, build date and code base. The handlers open the
 * vendor e-mail or web site, start the Windows System Information tool located through the
 * registry, and open the licence-key dialog. The constructor and the key button both call
 * UpdateSerialKey, so the decrypted key label always follows the current licence state.
 * Btn_Cancel_Click returns the form's Tag, which the constructor sets to "Ok" only for a
 * registered shareware copy.
 */
namespace CommonForm
{
    using System;
    using System.Collections.Specialized;
    using System.Management;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Windows.Forms;
    using global::AppLib;
    using global::CommonLib;
    using static global::CommonLib.SystemMisc;
    using global::DataBaseLib;
    using global::EncryptionLib;
    using global::SharewareLib;
    using AppLib;
    using DataBaseLib;
    using Microsoft.Win32;
    using Version = System.Version;

    public partial class About : Form
    {
        /// <summary>
        /// Simple assembly names compared with each listed assembly in PopulateAssemblySummary to
        /// append the "(calling)", "(executing)" or "(entry)" markers.
        /// </summary>
        private string _EntryAssemblyName;
        private string _CallingAssemblyName;
        private string _ExecutingAssemblyName;
        private Assembly _EntryAssembly;
        private NameValueCollection _EntryAssemblyAttribCollection;
        private int _MinWindowHeight;

        /// <summary>
        /// The list is filled on Load rather than in the constructor, so the list view already
        /// exists and the form is about to be shown.
        /// </summary>
        private void About_Load(object sender, EventArgs e)
        {
            PopulateAssemblies();
        }

        /// <summary>
        /// Uses the same SoftwareDesc value that the constructor put into the link text, so the
        /// link opens the address the user sees.
        /// </summary>
        private void Lab_Email_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            global::CommonLib.ProcessExe.Email(global::AppLib.SoftwareDesc.Email);
        }

        private void Lab_WebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            global::CommonLib.ProcessExe.Web(global::AppLib.SoftwareDesc.WebSite);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the Tag as text: "" by default, or "Ok" when the constructor found a registered
        /// shareware licence.
        /// </summary>
        public string Btn_Cancel_Click(object sender, EventArgs e)
        {
            return Convert.ToString(Tag);
        }

        /// <summary>
        /// SLib.DownTable.Update runs after ShowSysInfo returns, whether or not the tool could be
        /// started.
        /// </summary>
        private void Btn_SysInfo_Click(object sender, EventArgs e)
        {
            ShowSysInfo();
            global::SLib.DownTable.Update();
        }

        /// <summary>
        /// Any failure gives "": a missing key makes OpenSubKey return null and GetValue throw, a
        /// non-string value fails the cast, and a missing value name returns the "" default.
        /// </summary>
        private string RegistryHklmValue(string KeyName, string SubKeyRef)
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyName);
                return (string)key.GetValue(SubKeyRef, "");
            }
            catch (Exception)
            {
                return "";
            }
        }

        private void ShowSysInfo()
        {
            // Two registry locations are tried in order; the second is read only when the first
            // gives an empty path.
            string sysInfoPath = RegistryHklmValue("SOFTWARE\\Microsoft\\Shared Tools Location", "MSINFO");
            if (sysInfoPath == "")
                sysInfoPath = RegistryHklmValue("SOFTWARE\\Microsoft\\Shared Tools\\MSINFO", "PATH");

            // An empty path means neither registry entry was found, so a warning is shown instead
            // of trying to start the tool.
            if (sysInfoPath == "")
            {
                MessageBox.Show("System Information is unavailable at this time." + Environment.NewLine + Environment.NewLine + "(couldn't find path for Microsoft System Information Tool in the registry.)", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // Failures from Process.Start, such as a stale path in the registry, are shown as
                // an error box rather than raised.
                System.Diagnostics.Process.Start(sysInfoPath);
            }
            catch (Exception)
            {
                MessageBox.Show("System Information is unavailable at this time." + Environment.NewLine + Environment.NewLine + "(couldn't launch '" + sysInfoPath + "')", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PopulateAssemblies()
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                PopulateAssemblySummary(assembly);
        }

        /// <summary>
        /// DateTime.MaxValue is the "unknown" marker; assemblies with no file location, or whose
        /// file time can't be read, return it, and AssemblyAttribs turns it into "(unknown)".
        /// </summary>
        private DateTime AssemblyLastWriteTime(Assembly assembly)
        {
            if (string.IsNullOrEmpty(assembly.Location))
                return DateTime.MaxValue;

            try
            {
                return System.IO.File.GetLastWriteTime(assembly.Location);
            }
            catch (Exception)
            {
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Decodes the version's Build as days since 2000-01-01 and its Revision as two-second
        /// steps since midnight. For example, Build 731 and Revision 18000 give 2002-01-01 plus
        /// 36000 seconds, which is 10:00. ForceFileDate skips the decoding and returns the file's
        /// last-write time.
        /// </summary>
        private DateTime AssemblyBuildDate(Assembly assembly, bool ForceFileDate)
        {
            Version version = assembly.GetName().Version;
            DateTime buildDate;

            if (ForceFileDate)
                return AssemblyLastWriteTime(assembly);

            buildDate = DateTime.Parse("01/01/2000").AddDays(version.Build).AddSeconds(version.Revision * 2);
            // Adds one hour when the decoded moment falls inside daylight saving time for the
            // local time zone.
            if (TimeZone.IsDaylightSavingTime(buildDate, TimeZone.CurrentTimeZone.GetDaylightChanges(buildDate.Year)))
                buildDate = buildDate.AddHours(1);

            // A date in the future, a Build below 730 (before 2002) or a zero Revision means the
            // version does not encode a date, so the file time is used instead.
            if (buildDate > DateTime.Now || version.Build < 730 || version.Revision == 0)
                buildDate = AssemblyLastWriteTime(assembly);

            return buildDate;
        }

        private NameValueCollection AssemblyAttribs(Assembly assembly)
        {
            NameValueCollection attribs = new NameValueCollection();
            // Takes the part between the last "." or ".Assembly" and the "Attribute" suffix. For
            // example, "System.Reflection.AssemblyTitleAttribute" gives "Title", and
            // "System.CLSCompliantAttribute" gives "CLSCompliant".
            System.Text.RegularExpressions.Regex nameRegex = new System.Text.RegularExpressions.Regex("(\\.Assembly|\\.)(?<Name>[^.]*)Attribute$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            foreach (object attrib in assembly.GetCustomAttributes(false))
            {
                string typeName = attrib.GetType().ToString();
                string name = nameRegex.Match(typeName).Groups["Name"].ToString();
                string value;

                switch (typeName)
                {
                    case "System.CLSCompliantAttribute":
                        value = ((CLSCompliantAttribute)attrib).IsCompliant.ToString();
                        break;
                    case "System.Diagnostics.DebuggableAttribute":
                        value = ((System.Diagnostics.DebuggableAttribute)attrib).IsJITTrackingEnabled.ToString();
                        break;
                    case "System.Reflection.AssemblyCompanyAttribute":
                        value = ((AssemblyCompanyAttribute)attrib).Company.ToString();
                        break;
                    case "System.Reflection.AssemblyConfigurationAttribute":
                        value = ((AssemblyConfigurationAttribute)attrib).Configuration.ToString();
                        break;
                    case "System.Reflection.AssemblyCopyrightAttribute":
                        value = ((AssemblyCopyrightAttribute)attrib).Copyright.ToString();
                        break;
                    case "System.Reflection.AssemblyDefaultAliasAttribute":
                        value = ((AssemblyDefaultAliasAttribute)attrib).DefaultAlias.ToString();
                        break;
                    case "System.Reflection.AssemblyDelaySignAttribute":
                        value = ((AssemblyDelaySignAttribute)attrib).DelaySign.ToString();
                        break;
                    case "System.Reflection.AssemblyDescriptionAttribute":
                        value = ((AssemblyDescriptionAttribute)attrib).Description.ToString();
                        break;
                    case "System.Reflection.AssemblyInformationalVersionAttribute":
                        value = ((AssemblyInformationalVersionAttribute)attrib).InformationalVersion.ToString();
                        break;
                    case "System.Reflection.AssemblyKeyFileAttribute":
                        value = ((AssemblyKeyFileAttribute)attrib).KeyFile.ToString();
                        break;
                    case "System.Reflection.AssemblyProductAttribute":
                        value = ((AssemblyProductAttribute)attrib).Product.ToString();
                        break;
                    case "System.Reflection.AssemblyTrademarkAttribute":
                        value = ((AssemblyTrademarkAttribute)attrib).Trademark.ToString();
                        break;
                    case "System.Reflection.AssemblyTitleAttribute":
                        value = ((AssemblyTitleAttribute)attrib).Title.ToString();
                        break;
                    case "System.Resources.NeutralResourcesLanguageAttribute":
                        value = ((System.Resources.NeutralResourcesLanguageAttribute)attrib).CultureName.ToString();
                        break;
                    case "System.Resources.SatelliteContractVersionAttribute":
                        value = ((System.Resources.SatelliteContractVersionAttribute)attrib).Version.ToString();
                        break;
                    case "System.Runtime.InteropServices.ComCompatibleVersionAttribute":
                        {
                            ComCompatibleVersionAttribute comVersion = (ComCompatibleVersionAttribute)attrib;
                            value = comVersion.MajorVersion.ToString() + "." + comVersion.MinorVersion.ToString() + "." + comVersion.RevisionNumber.ToString() + "." + comVersion.BuildNumber.ToString();
                            break;
                        }
                    case "System.Runtime.InteropServices.ComVisibleAttribute":
                        value = ((ComVisibleAttribute)attrib).Value.ToString();
                        break;
                    case "System.Runtime.InteropServices.GuidAttribute":
                        value = ((GuidAttribute)attrib).Value.ToString();
                        break;
                    case "System.Runtime.InteropServices.TypeLibVersionAttribute":
                        {
                            TypeLibVersionAttribute typeLibVersion = (TypeLibVersionAttribute)attrib;
                            value = typeLibVersion.MajorVersion.ToString() + "." + typeLibVersion.MinorVersion.ToString();
                            break;
                        }
                    case "System.Security.AllowPartiallyTrustedCallersAttribute":
                        value = "(Present)";
                        break;
                    // Attribute types not listed above are stored under their full type name, with
                    // no attribute data.
                    default:
                        value = typeName;
                        break;
                }

                // Only the first attribute for each derived name is kept, so repeated attributes
                // don't merge into one comma-joined value.
                if (attribs[name] == null)
                    attribs.Add(name, value);
            }

            try
            {
                attribs.Add("CodeBase", assembly.CodeBase.Replace("file:///", ""));
            }
            catch (NotSupportedException)
            {
                attribs.Add("CodeBase", "(not supported)");
            }

            // Passing false tries the date encoded in the version first and falls back to the file
            // time.
            DateTime buildDate = AssemblyBuildDate(assembly, false);
            if (buildDate == DateTime.MaxValue)
                attribs.Add("BuildDate", "(unknown)");
            else
                attribs.Add("BuildDate", buildDate.ToString("yyyy-MM-dd hh:mm tt"));

            try
            {
                attribs.Add("Location", assembly.Location);
            }
            catch (NotSupportedException)
            {
                attribs.Add("Location", "(not supported)");
            }

            try
            {
                Version version = assembly.GetName().Version;
                // A 0.0 major and minor version is treated as not set.
                if (version.Major == 0 && version.Minor == 0)
                    attribs.Add("Version", "(unknown)");
                else
                    attribs.Add("Version", version.ToString());
            }
            catch (Exception)
            {
                attribs.Add("Version", "(unknown)");
            }

            attribs.Add("FullName", assembly.FullName);
            return attribs;
        }

        /// <summary>
        /// The Tag keeps the bare assembly name, while the Text may get one or more role markers
        /// appended.
        /// </summary>
        private void PopulateAssemblySummary(Assembly assembly)
        {
            NameValueCollection attribs = AssemblyAttribs(assembly);
            string assemblyName = assembly.GetName().Name;
            ListViewItem item = new ListViewItem();
            item.Text = assemblyName;
            item.Tag = assemblyName;
            if (assemblyName == _CallingAssemblyName)
                item.Text += " (calling)";
            if (assemblyName == _ExecutingAssemblyName)
                item.Text += " (executing)";
            if (assemblyName == _EntryAssemblyName)
                item.Text += " (entry)";
            // The lookups use lowercase keys; NameValueCollection compares keys case-insensitively
            // by default, so "version" finds "Version".
            item.SubItems.Add(attribs["version"]);
            item.SubItems.Add(attribs["builddate"]);
            item.SubItems.Add(attribs["codebase"]);
            AssemblyInfoListView.Items.Add(item);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Passes the test box's text straight to SLib.Dialog.Show.
            global::SLib.Dialog.Show(textBox1.Text);
        }

        /// <summary>
        /// After the licence dialog closes, the key label is refreshed, since the dialog may have
        /// changed the stored key.
        /// </summary>
        private void Btn_SerialKey_Click(object sender, EventArgs e)
        {
            global::SharewareLib.Dialog.SerialKey();
            UpdateSerialKey();
        }

        /// <summary>
        /// The label is hidden and cleared first, so a stale key never stays on screen. The
        /// decrypted key is shown only when the copy is not in shareware mode and SLib.sk.IsValid
        /// accepts the stored key.
        /// </summary>
        private void UpdateSerialKey()
        {
            Ed_SerialKey.Visible = false;
            Ed_SerialKey.Text = "";
            if (!global::SharewareLib.Key.IsShareware() && global::SLib.sk.IsValid(global::SharewareLib.Data.SerialKey))
            {
                Ed_SerialKey.Text = global::EncryptionLib.CryptoString.UnCrypt(global::SharewareLib.Data.SerialKey);
                Ed_SerialKey.Visible = true;
            }
        }
    }
}
