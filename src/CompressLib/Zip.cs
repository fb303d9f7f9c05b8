/*
 * Packs one file or a list of files into a zip archive and unpacks archives back to disk with
 * SharpZipLib, optionally showing a GaugeForm progress window. Each public method creates its own
 * gauge and streams data in 10240-byte chunks. It calls Application.DoEvents between chunks so the
 * window can repaint, and disposes the gauge in a finally block. Exceptions inside each try block
 * become a false return; three methods also show the message in a box, while UnCompressFiles stays
 * silent. UnCompressFiles passes every entry path through IsInsideFolder before writing it.
 */
using System;

using System.Windows.Forms;
using System.IO;

using ICSharpCode.SharpZipLib.Zip;

namespace CompressLib
{
    /// <summary>
    /// All members are static and keep no state between calls; each call owns its GaugeForm from
    /// creation to disposal.
    /// </summary>
    public class Zip
    {
        // Méthode qui compresse un fichier dans une archive
        public static bool CompressFile(string ASourceFileName, string ACompressFileName, int AZipLevel, bool AShowProgressBar)
        {
            // Stays true unless the catch block runs, so any exception from file access or zipping
            // becomes a false return.
            bool Result = true;
            // The gauge is created even when AShowProgressBar is false; its bar is still updated
            // below, but in that case Show is not called, and finally disposes it either way.
            CommonForm.GaugeForm Gauge = new CommonForm.GaugeForm();
            try
            {
                if (AShowProgressBar)
                {
                    Gauge.Text = "Compression du fichier";
                    Gauge.Pan_Top.Visible = true;
                    Gauge.Lab_Info1.Visible = true;
                    Gauge.Lab_Info2.Visible = false;
                    Gauge.Pan_ProgressBar1.Visible = true;
                    Gauge.Pan_Middle.Visible = false;
                    Gauge.Pan_ProgressBar2.Visible = false;
                    Gauge.Lab_Info3.Visible = false;
                    Gauge.Lab_Info4.Visible = false;
                    Gauge.ProgressBar1.Minimum = 0;
                    Gauge.ProgressBar1.Value = 0;
                    Gauge.Show();
                    Gauge.Refresh();
                }
                // File.Create overwrites any existing archive of that name.
                using (ZipOutputStream s = new ZipOutputStream(File.Create(ACompressFileName) as Stream))
                {
                    // The level is passed straight to the deflater; zip levels run from 0 (store)
                    // to 9 (best).
                    s.SetLevel(AZipLevel);
                    byte[] buffer = new byte[10240];
                    // The entry takes only the file name, so the archive holds one entry with no
                    // directory part; its timestamp is the time of compression, not the source
                    // file's time.
                    ZipEntry entry = new ZipEntry(Path.GetFileName(ASourceFileName));
                    entry.DateTime = DateTime.Now;
                    s.PutNextEntry(entry);
                    // Ouverture du fichier de base de données
                    using (FileStream fs = File.OpenRead(ASourceFileName))
                    {
                        Gauge.ProgressBar1.Minimum = 0;
                        // One bar step per 10240-byte chunk plus one. A 25000-byte file gives
                        // 25000 / 10240 = 2, plus 1 = 3, while the loop runs four times (10240,
                        // 10240, 4520, then 0 bytes); the cap at Maximum absorbs the extra pass.
                        Gauge.ProgressBar1.Maximum = ((int)(fs.Length / buffer.Length)) + 1;
                        Gauge.ProgressBar1.Value = 0;
                        int sourceBytes;
                        do
                        {
                            if (Gauge.ProgressBar1.Value < Gauge.ProgressBar1.Maximum)
                            {
                                Gauge.ProgressBar1.Value = Gauge.ProgressBar1.Value + 1;
                            }
                            // The loop ends after a Read returns 0; that last pass writes zero
                            // bytes, which adds nothing to the entry.
                            sourceBytes = fs.Read(buffer, 0, buffer.Length);
                            s.Write(buffer, 0, sourceBytes);
                            // DoEvents lets the gauge repaint and the UI take input during a long
                            // copy; it runs in the hidden-gauge case too.
                            Application.DoEvents();
                            Gauge.Refresh();
                        }
                        while (sourceBytes > 0);
                    }
                    // Finish writes the archive's central directory after the last entry; Close
                    // then releases the stream before the using block disposes it.
                    s.Finish();
                    s.Close();
                }
            }
            catch (Exception exc)
            {
                Result = false;
                // The user sees the exception text and the method returns false; nothing is
                // rethrown.
                MessageBox.Show(exc.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Gauge.Dispose();
            }
            return Result;
        }

        // Méthode qui compresse des fichiers dans une archive
        public static bool CompressFiles(string[] _FilesList, int _ZipLevel, string _ZipFileName, bool _ShowProgressBar)
        {
            bool Result = true;
            CommonForm.GaugeForm Gauge = new CommonForm.GaugeForm();
            try
            {
                string[] Files = _FilesList;
                if (_ShowProgressBar)
                {
                    Gauge.Text = "Sauvegarde de la base de données";
                    Gauge.Pan_Top.Visible = true;
                    Gauge.Lab_Info1.Visible = true;
                    Gauge.Lab_Info2.Visible = false;
                    Gauge.Pan_ProgressBar1.Visible = true;
                    Gauge.Pan_Middle.Visible = false;
                    Gauge.Pan_ProgressBar2.Visible = true;
                    Gauge.Lab_Info3.Visible = true;
                    Gauge.Lab_Info4.Visible = false;
                    Gauge.ProgressBar1.Minimum = 0;
                    // The outer bar counts files: one step per file, taken just before that file
                    // is read.
                    Gauge.ProgressBar1.Maximum = Files.Length;
                    Gauge.ProgressBar1.Value = 0;
                    Gauge.Show();
                    Gauge.Refresh();
                }
                using (ZipOutputStream s = new ZipOutputStream(File.Create(_ZipFileName) as Stream))
                {
                    s.SetLevel(_ZipLevel);
                    byte[] buffer = new byte[10240];
                    // Boucle sur chaque fichier à compresser
                    foreach (string file in Files)
                    {
                        // Only the outer bar and the label depend on _ShowProgressBar; the inner
                        // ProgressBar2 below is reset and stepped for each file whether or not the
                        // gauge is shown.
                        if (_ShowProgressBar)
                        {
                            if (Gauge.ProgressBar1.Value < Gauge.ProgressBar1.Maximum)
                            {
                                Gauge.ProgressBar1.Value = Gauge.ProgressBar1.Value + 1;
                            }
                            Gauge.Lab_Info3.Text = "  Ajout et compression du fichier " + Path.GetFileName(file);
                            Application.DoEvents();
                            Gauge.Refresh();
                        }
                        // Entries are named by file name alone, so the source folders are dropped
                        // and all files sit at the root of the archive.
                        ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                        entry.DateTime = DateTime.Now;
                        s.PutNextEntry(entry);
                        // Ouverture du fichier de base de données
                        using (FileStream fs = File.OpenRead(file))
                        {
                            Gauge.ProgressBar2.Minimum = 0;
                            // Same chunk count as in CompressFile, per file: a 5000-byte file
                            // gives 0 + 1 = 1 step, with the extra read held at Maximum.
                            Gauge.ProgressBar2.Maximum = ((int)(fs.Length / buffer.Length)) + 1;
                            Gauge.ProgressBar2.Value = 0;
                            int sourceBytes;
                            do
                            {
                                if (Gauge.ProgressBar2.Value < Gauge.ProgressBar2.Maximum)
                                {
                                    Gauge.ProgressBar2.Value = Gauge.ProgressBar2.Value + 1;
                                }
                                sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                s.Write(buffer, 0, sourceBytes);
                                // Unlike CompressFile, the gauge is not refreshed per chunk here;
                                // DoEvents alone gives it a chance to repaint.
                                Application.DoEvents();
                            }
                            while (sourceBytes > 0);
                        }
                    }
                    s.Finish();
                    s.Close();
                }
            }
            catch (Exception exc)
            {
                Result = false;
                MessageBox.Show(exc.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Gauge.Dispose();
            }
            // The confirmation appears only after a success with the gauge enabled, once the gauge
            // is disposed, so callers that turn the gauge off get no dialog.
            if (Result) if (_ShowProgressBar) MessageBox.Show("Sauvegarde effectuée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return Result;
        }

        // Méthode qui décompresse un fichier d'une archive
        public static bool UnCompressFile(string AZipFileName, string AUnCompressFileName, bool AShowProgressBar)
        {
            bool Result = true;
            CommonForm.GaugeForm Gauge = new CommonForm.GaugeForm();
            try
            {
                // A first pass over the archive counts entries to size the outer bar; the archive
                // is then opened again because a ZipInputStream reads forward only.
                int FilesCount = 0;
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(AZipFileName) as Stream))
                {
                    ZipEntry entry;
                    while ((entry = s.GetNextEntry()) != null) FilesCount++;
                }
                if (AShowProgressBar)
                {
                    Gauge.Text = "Extraction du fichier";
                    Gauge.Pan_Top.Visible = true;
                    Gauge.Lab_Info1.Visible = true;
                    Gauge.Lab_Info2.Visible = false;
                    Gauge.Pan_ProgressBar1.Visible = true;
                    Gauge.Pan_Middle.Visible = false;
                    Gauge.Pan_ProgressBar2.Visible = false;
                    Gauge.Lab_Info3.Visible = false;
                    Gauge.Lab_Info4.Visible = false;
                    Gauge.ProgressBar1.Minimum = 0;
                    // This maximum lasts only until the first entry is written, where the same bar
                    // is reset to a chunk count for that entry.
                    Gauge.ProgressBar1.Maximum = FilesCount;
                    Gauge.ProgressBar1.Value = 0;
                    Gauge.Show();
                    Gauge.Refresh();
                }
                //On ouvre le fichier zip
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(AZipFileName) as Stream))
                {
                    ZipEntry entry;
                    //On récupère les fichiers un par un
                    while ((entry = s.GetNextEntry()) != null)
                    {
                        // An empty target name turns extraction off: entries are still walked but
                        // nothing is written. Otherwise each entry goes through File.Create on the
                        // same path, so with several entries the file ends up holding the last
                        // entry's data.
                        if (AUnCompressFileName != string.Empty)
                        {
                            //On ouvre un fichier en écriture
                            using (FileStream fs = File.Create(AUnCompressFileName))
                            {
                                //On configure la taille du buffer stockage des octets
                                int size = 10240;
                                byte[] data = new byte[10240];
                                Gauge.ProgressBar1.Minimum = 0;
                                // entry.Size is the uncompressed size from the entry header: a
                                // 30000-byte entry gives 30000 / 10240 = 2, plus 1 = 3 steps.
                                Gauge.ProgressBar1.Maximum = ((int)(entry.Size / data.Length)) + 1;
                                Gauge.ProgressBar1.Value = 0;
                                Gauge.ProgressBar1.Refresh();
                                Application.DoEvents();
                                while (true)
                                {
                                    if (Gauge.ProgressBar1.Value < Gauge.ProgressBar1.Maximum)
                                    {
                                        Gauge.ProgressBar1.Value = Gauge.ProgressBar1.Value + 1;
                                    }
                                    //On décompresse les octets
                                    size = s.Read(data, 0, data.Length);
                                    // Read returns decompressed bytes of the current entry only,
                                    // and 0 at its end, which leaves this loop so GetNextEntry can
                                    // move to the next entry.
                                    if (size > 0)
                                    {
                                        //On les écrit dans le fichier en écriture
                                        fs.Write(data, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                    Application.DoEvents();
                                }
                            }
                        }
                    }
                }          
            }
            catch (Exception exc)
            {
                Result = false;
                MessageBox.Show(exc.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Gauge.Dispose();
            }
            return Result;
        }

        // Méthode qui décompresse des fichiers d'une archive
        public static bool UnCompressFiles(string AZipFileName, string AUnCompressDir, bool AShowProgressBar)
        {
            bool Result = true;
            // The folder is created before the try block, so a failure here reaches the caller as
            // an exception rather than a false return. AUnCompressDir is joined to entry names by
            // plain concatenation below, so it needs a trailing separator.
            if (!System.IO.Directory.Exists(AUnCompressDir)) System.IO.Directory.CreateDirectory(AUnCompressDir);
            CommonForm.GaugeForm Gauge = new CommonForm.GaugeForm();
            try
            {
                int FilesCount = 0;
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(AZipFileName) as Stream))
                {
                    ZipEntry entry;
                    while ((entry = s.GetNextEntry()) != null) FilesCount++;
                }
                if (AShowProgressBar)
                {
                    Gauge.Text = "Restauration de la base de données";
                    Gauge.Pan_Top.Visible = true;
                    Gauge.Lab_Info1.Visible = true;
                    Gauge.Lab_Info2.Visible = false;
                    Gauge.Pan_ProgressBar1.Visible = true;
                    Gauge.Pan_Middle.Visible = false;
                    Gauge.Pan_ProgressBar2.Visible = true;
                    Gauge.Lab_Info3.Visible = true;
                    Gauge.Lab_Info4.Visible = false;
                    Gauge.ProgressBar1.Minimum = 0;
                    Gauge.ProgressBar1.Maximum = FilesCount;
                    Gauge.ProgressBar1.Value = 0;
                    Gauge.Show();
                    Gauge.Refresh();
                }
                //On ouvre le fichier zip
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(AZipFileName) as Stream))
                {
                    ZipEntry entry;
                    //On récupère les fichiers un par un
                    while ((entry = s.GetNextEntry()) != null)
                    {
                        // Each entry starts the inner bar from zero, including entries skipped
                        // below.
                        Gauge.ProgressBar2.Value = 0;
                        // The outer bar steps before the path check, so skipped entries still
                        // count against FilesCount.
                        if (Gauge.ProgressBar1.Value < Gauge.ProgressBar1.Maximum)
                        {
                            Gauge.ProgressBar1.Value = Gauge.ProgressBar1.Value + 1;
                        }
                        Gauge.Lab_Info3.Text = "  Décompression du fichier " + Path.GetFileName(entry.Name);
                        Application.DoEvents();
                        Gauge.Refresh();
                        //On ignore les entrées dont le chemin sort du dossier de destination
                        if (!IsInsideFolder(AUnCompressDir, AUnCompressDir + entry.Name))
                        {
                            // An entry such as ..\x.db under a base of C:\Restore\ resolves to
                            // C:\x.db, outside the base, so it is dropped without writing anything
                            // and extraction goes on with the next entry.
                            continue;
                        }
                        //On stocke le nom du programme, l'extension et le dossier
                        string directoryName = Path.GetDirectoryName(entry.Name);
                        string fileName = Path.GetFileName(entry.Name);
                        //On crée un dossier s'il n'existe pas
                        if (directoryName.Length > 0)
                        {
                            // CreateDirectory does nothing if the folder already exists. An entry
                            // named data/ gives directoryName data and an empty fileName, so only
                            // the folder is made.
                            Directory.CreateDirectory(AUnCompressDir + directoryName);
                        }
                        // An empty fileName marks a directory-only entry; files are written at
                        // base plus full entry name, the same path IsInsideFolder checked.
                        if (fileName != String.Empty)
                        {
                            //On ouvre un fichier en écriture
                            using (FileStream fs = File.Create(AUnCompressDir + entry.Name))
                            {
                                //On configure la taille du buffer stockage des octets
                                int size = 10240;
                                byte[] data = new byte[10240];
                                Gauge.ProgressBar2.Minimum = 0;
                                // Inner bar sized per entry with the same chunk rule as
                                // UnCompressFile.
                                Gauge.ProgressBar2.Maximum = ((int)(entry.Size / data.Length)) + 1;
                                Gauge.ProgressBar2.Value = 0;
                                Gauge.ProgressBar2.Refresh();
                                Application.DoEvents();
                                while (true)
                                {
                                    if (Gauge.ProgressBar2.Value < Gauge.ProgressBar2.Maximum)
                                    {
                                        Gauge.ProgressBar2.Value = Gauge.ProgressBar2.Value + 1;
                                    }
                                    //On décompresse les octets
                                    size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                    {
                                        //On les écrit dans le fichier en écriture
                                        fs.Write(data, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                    Application.DoEvents();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Errors here are swallowed without a message: the caller only sees false, and
                // files already extracted stay on disk.
                Result = false;
            }
            finally
            {
                Gauge.Dispose();
            }
            return Result;
        }

        // Vérifie que le chemin cible reste dans le dossier de base
        private static bool IsInsideFolder(string ABaseDir, string ATargetPath)
        {
            // GetFullPath resolves . and .. segments, so both paths are compared in their final
            // form.
            string root = Path.GetFullPath(ABaseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                // The trailing separator keeps out siblings that share a prefix: with base
                // C:\Restore, C:\RestoreOld\x would otherwise pass the StartsWith test.
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(ATargetPath);
            // Comparison ignores case, as Windows file names do.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
