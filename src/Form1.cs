/*
 * Lets a user pick a development mod folder and a WinRAR folder, then repack game archives, run an
 * atlas script, create a new mod folder next to the dev folder, and write its mod.desc. The paths
 * live in devdir and winrardir, and are mirrored in cfg, whose two slots are read from
 * settings.cfg on load and written back on close. Every action handler checks its required folders
 * or files first and shows a message box instead of acting. WinRAR and the atlas batch file are
 * started as separate processes and are not waited for, so each handler returns while the work may
 * still be running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Windows.Forms;
using System.Media;


namespace NormeTro
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// devdir is the dev mod folder, winrardir the folder holding winrar.exe, and cwd the
        /// folder of this executable, where settings.cfg, the file_lists folder and
        /// generateatlas.bat are looked up.
        /// </summary>
        public string devdir, winrardir, cwd;
        /// <summary>
        /// Two slots: index 0 holds devdir and index 1 holds winrardir, matching the first two
        /// lines of settings.cfg.
        /// </summary>
        public string[] cfg;
        public Form1()
        {
            InitializeComponent();
        }

        //Choose dev build directory
        private void button2_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked, so Cancel leaves SelectedPath at its preset value
            // and that path is applied again.
            select_cwd.ShowDialog();
            devdir = select_cwd.SelectedPath;
            textBox1.Text = devdir;
            cfg[0] = devdir;
        }

      
        //when something is unchecked, make sure "pack all" gets unchecked too
        private void checkpackall_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked state cascades; unchecking "pack all" leaves the three others as
            // they are.
            if (checkpackall.Checked)
            {
                checkpackcommon.Checked = true;
                checkpackmenu.Checked = true;
                checkpackobjects.Checked = true;
            }
        }

        private void checkpackcommon_CheckedChanged(object sender, EventArgs e)
        {
            // Setting checkpackall to false when it is already false raises no event, and the
            // "pack all" handler only acts on true, so these handlers cannot loop.
            if (checkpackcommon.Checked == false)
            {
                checkpackall.Checked = false;
            }
        }

        private void checkpackmenu_CheckedChanged(object sender, EventArgs e)
        {
            if (checkpackmenu.Checked == false)
            {
                checkpackall.Checked = false;
            }
        }

        private void checkpackobjects_CheckedChanged(object sender, EventArgs e)
        {
            if (checkpackobjects.Checked == false)
            {
                checkpackall.Checked = false;
            }
        }


        //On load, read settings.cfg
        private void Form1_Load(object sender, EventArgs e)
        {
            //Initial setup of default settings
            cwd = Path.GetDirectoryName(Application.ExecutablePath);
            // The defaults apply when settings.cfg is missing or has fewer than two lines.
            cfg = new String[2];
            cfg[0] = "";
            cfg[1] = Environment.GetEnvironmentVariable("PROGRAMFILES") + @"\WinRAR";
            //Read from config file if available
            if (File.Exists(cwd + "\\settings.cfg"))
            {
                string[] readText = File.ReadAllLines(cwd + "\\settings.cfg");
                // Math.Min stops the loop at the file's length: a one-line file replaces only the
                // dev folder and keeps the WinRAR default.
                for (int i = 0; i < Math.Min(2, readText.GetLength(0)); i++)
                {
                    if (readText[i] != null)
                    {
                        cfg[i] = readText[i];
                    }
                }

            }
            //Apply readr or default settings
            select_winrardir.SelectedPath = cfg[1];
            // Setting the text boxes raises their TextChanged handlers, which copy the same values
            // back into winrardir, devdir and cfg.
            textBox2.Text = cfg[1];
            winrardir = cfg[1];
            devdir = cfg[0];
            textBox1.Text = cfg[0];
            select_cwd.SelectedPath = cfg[0];
        }

        //Pack selected archives
        private void btn_packselected_Click(object sender, EventArgs e)
        {
            //Message for wrong directory
            if (!Directory.Exists(devdir))
            {
                MessageBox.Show("The dev build's working directory you have specified does not exist.");
                return;
            }
            //Message if WinRAR isn't installed
            if (!File.Exists(winrardir + @"\winrar.exe"))
            {
                MessageBox.Show("WinRAR.exe could not be found, please make sure WinRAR is installed.");
                return;
            }
            // For each ticked group, the old server and client zips are deleted, then WinRAR is
            // started twice from the group's subfolder. "u -afzip" updates a zip archive, -r
            // recurses, -ep1 drops the base folder from stored names, and the @ lists name the
            // files to include and to exclude. For example, in devdir\common the target
            // ../common_server.zip resolves to devdir\common_server.zip, the same file deleted
            // just above.
            if (checkpackcommon.Checked)
                {
                    // File.Delete does not fail when the zip is absent, and devdir was checked
                    // above, so a first run with no archives still proceeds.
                    File.Delete(devdir + @"\common_server.zip");
                    File.Delete(devdir + @"\common_client.zip");
                    Process proc1 = new Process();
                    proc1.StartInfo.WorkingDirectory = devdir + @"\common";
                    proc1.StartInfo.FileName = winrardir + @"\winrar.exe";
                    proc1.StartInfo.Arguments = "u -afzip -y -ed -ep1 -r -x@\"" + cwd + "\\file_lists\\ServerExclude.lst\"  ../common_server.zip @\"" + cwd + "\\file_lists\\Common_Server.lst\"";
                    proc1.Start();
                    proc1.StartInfo.FileName = winrardir + @"\winrar.exe";
                    proc1.StartInfo.Arguments = "u -afzip -y -ed -ep1 -r -x@\"" + cwd + "\\file_lists\\ClientExclude.lst\"  ../common_client.zip @\"" + cwd + "\\file_lists\\Common_Client.lst\"";
                    proc1.Start();
                    // Dispose only releases the Process object; the WinRAR runs that were started
                    // are neither waited for nor stopped.
                    proc1.Dispose();
                }
                if (checkpackmenu.Checked)
                {
                    File.Delete(devdir + @"\menu_server.zip");
                    File.Delete(devdir + @"\menu_client.zip");
                    Process proc1 = new Process();
                    proc1.StartInfo.WorkingDirectory = devdir + @"\menu";
                    proc1.StartInfo.FileName = winrardir + @"\winrar.exe";
                    proc1.StartInfo.Arguments = "u -afzip -y -ed -ep1 -r -x@\"" + cwd + "\\file_lists\\ServerExclude.lst\"  ../menu_server.zip @\"" + cwd + "\\file_lists\\Menu_Server.lst\"";
                    proc1.Start();
                    proc1.StartInfo.FileName = winrardir + @"\winrar.exe";
                    proc1.StartInfo.Arguments = "u -afzip -y -ed -ep1 -r -x@\"" + cwd + "\\file_lists\\ClientExclude.lst\"  ../menu_client.zip @\"" + cwd + "\\file_lists\\Menu_Client.lst\"";
                    proc1.Start();
                    proc1.Dispose();

                }
                if (checkpackobjects.Checked)
                {
                    File.Delete(devdir + @"\objects_server.zip");
                    File.Delete(devdir + @"\objects_client.zip");
                    Process proc1 = new Process();
                    proc1.StartInfo.WorkingDirectory = devdir + @"\objects";
                    proc1.StartInfo.FileName = winrardir + @"\winrar.exe";
                    proc1.StartInfo.Arguments = "u -afzip -y -ed -ep1 -r -x@\"" + cwd + "\\file_lists\\ServerExclude.lst\"  ../objects_server.zip @\"" + cwd + "\\file_lists\\Objects_Server.lst\"";
                    proc1.Start();
                    proc1.StartInfo.FileName = winrardir + @"\winrar.exe";
                    proc1.StartInfo.Arguments = "u -afzip -y -ed -ep1 -r -x@\"" + cwd + "\\file_lists\\ClientExclude.lst\"  ../objects_client.zip @\"" + cwd + "\\file_lists\\Objects_Client.lst\"";
                    proc1.Start();
                    proc1.Dispose();
                }
        }

        //Manually select where winrar is installed, if the above method failed
        private void button1_Click(object sender, EventArgs e)
        {
            select_winrardir.ShowDialog();
            winrardir = select_winrardir.SelectedPath;
            textBox2.Text = winrardir;
            cfg[1] = winrardir;
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // The box is read-only, so this runs only when the code sets the text, as the Browse
            // button and load do.
            winrardir = textBox2.Text;
            cfg[1] = winrardir;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            devdir = textBox1.Text;
            cfg[0] = devdir;
        }

        //Link at the bottom of the form
        private void label_usilink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://sample-team.example");
        }

        //Make new mod folder and copy everything
        private void btn_copytofolder_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(devdir))
            {
                MessageBox.Show("The dev build's working directory you have specified does not exist.");
                return;
            }
            // Both paths are taken relative to the parent of devdir. With devdir C:\mods\dev, the
            // stock mod must be C:\mods\bf2 and the new folder goes to C:\mods\<name>.
            if (!Directory.Exists(devdir +"\\..\\bf2")) {
                MessageBox.Show("The bf2 default mod does not exist. Operation aborted.");
                return;
            }
            if (textBox3.Text.Length == 0)
            {
                MessageBox.Show("Please enter a folder name.");
                return;
            }
            // Refusing an existing folder keeps this step from copying over an earlier build.
            if (Directory.Exists(devdir + "\\..\\" + textBox3.Text))
            {
                MessageBox.Show("Folder already exists, try a different name.");
                return;
            }
            // The folder is created here, and the copy itself is left to frm_copying, which gets
            // cwd, the folder name and devdir. Show opens it without blocking this form.
            Directory.CreateDirectory(devdir + "\\..\\" + textBox3.Text);
            frm_copying copywindow = new frm_copying(cwd, textBox3.Text, devdir);
            copywindow.Show();
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void btn_savedesc_Click(object sender, EventArgs e)
        {
            // The target folder must already exist, so this step only works after the copy step
            // has created it.
            if (textBox3.Text.Length == 0 || !Directory.Exists(devdir + "\\..\\" + textBox3.Text))
            {
                MessageBox.Show("Error. Please choose a dev build folder to start from.");
                return;
            }
            // Only the title, description, website and version come from the form, escaped for
            // XML; the other fields are fixed text.
            string moddesc = "<mod>\r\n\t<title>" + SecurityElement.Escape(modname.Text) + "</title>\r\n\t<desc>" + SecurityElement.Escape(moddescription.Text) + "</desc>\r\n\t<url>" + SecurityElement.Escape(modwebsite.Text) + "</url>\r\n\t<logo>mod.png</logo>\r\n\t<icon>mod_icon.png</icon>\r\n\t<music> common/sound/menu/music/menu_music.ogg </music>\r\n\t<version>" + SecurityElement.Escape(modversion.Text) + "</version>\r\n\t<default_soldier_template> us_light_soldier </default_soldier_template>\r\n\t<default_soldier_kit_template> usa_specops </default_soldier_kit_template>\r\n\t<editorversion> Battlefield2 </editorversion>\r\n</mod>";
            // WriteAllText replaces any existing mod.desc in the new folder.
            File.WriteAllText(devdir + "\\..\\" + textBox3.Text + "\\mod.desc", moddesc);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (chk_savesettings.Checked == true)
            {
                // Writes cfg as two lines in the same order Form1_Load reads them. Nothing is
                // saved unless the checkbox is ticked.
                File.WriteAllLines(cwd + "\\settings.cfg", cfg);
            }
        }

        private void btn_generateatlas_Click(object sender, EventArgs e)
        {
            if (!File.Exists(devdir + "\\menu\\atlas\\atlaslist.con"))
            {
                MessageBox.Show("Atlaslist.con does not exist. Aborting.");
                return;
            }
            Process proc1 = new Process();
            // The batch file is taken from the executable's folder but runs with devdir as its
            // working directory.
            proc1.StartInfo.FileName = cwd + "\\generateatlas.bat";
            proc1.StartInfo.WorkingDirectory = devdir;
            // These are set on this process before Start so that the batch file inherits them as
            // exepath and devdir.
            Environment.SetEnvironmentVariable("exepath",cwd);
            Environment.SetEnvironmentVariable("devdir", devdir);
            proc1.Start();
            proc1.Dispose();

        }

        private void button3_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the help form closes, after which the using block disposes
            // it.
            using (var frmHelp = new frm_HELP())
            {
                frmHelp.ShowDialog();
            }
        }

    }
}
