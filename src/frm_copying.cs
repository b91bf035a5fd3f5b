/*
 * Copies a dev build into a sibling mod folder on a background worker as soon as the window
 * appears, showing each file's name and a percentage as it goes. DoWork first builds the whole
 * folder tree and file list, then copies the files one by one. The Close button stays disabled
 * until the worker ends, whether it succeeds or fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace NormeTro
{
    public partial class frm_copying : Form
    {
        /// <summary>
        /// Set by the constructor before the window is shown, so they are in place when the worker
        /// starts.
        /// </summary>
        public string cwd, modfolder, devdir;
        public frm_copying(string cwd, string modfolder, string devdir)
        {
            InitializeComponent();
            this.cwd = cwd;
            this.modfolder = modfolder;
            this.devdir = devdir;
        }

        //Start copying as soon as the window is shown
        private void frm_copying_Shown(object sender, EventArgs e)
        {
            copyworker.RunWorkerAsync();
        }

        //Copy everything of the dev build into the new mod folder, which Form1 has created
        private void copyworker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The new folder sits beside the dev folder: with devdir C:\mods\dev and modfolder
            // release, the target is C:\mods\dev\..\release, and a relative part such as
            // \python\game is appended to it.
            string target = devdir + "\\..\\" + modfolder;
            // Top-level folders named in CopyExclude.lst are left out, one name a line.
            string[] exclude = File.ReadAllLines(cwd + "\\file_lists\\CopyExclude.lst");
            // Only top-level folders are filtered; files lying directly in the dev folder are
            // always copied.
            List<string> files = new List<string>(Directory.GetFiles(devdir));
            foreach (string dir in Directory.GetDirectories(devdir))
            {
                if (Array.Exists(exclude, x => string.Equals(x, Path.GetFileName(dir), StringComparison.OrdinalIgnoreCase)))
                {
                    continue;
                }
                // Every destination folder, empty ones included, is created before any file is
                // copied, so each File.Copy finds its folder.
                Directory.CreateDirectory(target + dir.Substring(devdir.Length));
                foreach (string subdir in Directory.GetDirectories(dir, "*", SearchOption.AllDirectories))
                {
                    Directory.CreateDirectory(target + subdir.Substring(devdir.Length));
                }
                files.AddRange(Directory.GetFiles(dir, "*", SearchOption.AllDirectories));
            }
            for (int i = 0; i < files.Count; i++)
            {
                // Progress is reported before each copy, so it counts finished files: with 4 files
                // it reads 0, 25, 50 and 75, and the completed handler sets 100.
                copyworker.ReportProgress(i * 100 / files.Count, files[i]);
                // File.Copy without overwrite throws if the file already exists; the exception
                // ends DoWork and arrives in the completed handler as e.Error.
                File.Copy(files[i], target + files[i].Substring(devdir.Length));
            }
        }

        private void copyworker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            label_file.Text = "Copying " + e.UserState;
            progressBar1.Value = e.ProgressPercentage;
        }

        private void copyworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Value = 100;
            // A failure leaves whatever was already copied and shows only the exception message.
            label_file.Text = e.Error == null ? "Done. All files have been copied." : "Copying failed: " + e.Error.Message;
            btn_close.Enabled = true;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
