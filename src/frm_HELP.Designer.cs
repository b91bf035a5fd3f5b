namespace NormeTro
{
    partial class frm_HELP
    {
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.helptext = new System.Windows.Forms.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // helptext
            // 
            this.helptext.Location = new System.Drawing.Point(12, 12);
            this.helptext.Multiline = true;
            this.helptext.Name = "helptext";
            this.helptext.ReadOnly = true;
            this.helptext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helptext.Size = new System.Drawing.Size(400, 240);
            this.helptext.TabIndex = 0;
            this.helptext.TabStop = false;
            this.helptext.Text = "How to make a release build, working down the main window:\r\n\r\n" +
                "1. Choose your dev build folder inside the game's mods folder (e.g. usidev).\r\n" +
                "2. Optionally generate new atlas files from menu\\atlas\\atlaslist.con.\r\n" +
                "3. Optionally repack the common, menu and objects archives. This needs WinRAR; the server and client zips are built from the lists in the file_lists folder beside this program.\r\n" +
                "4. Enter a name for the new mod folder and create it. Everything of the dev build is copied into it, except the folders named in file_lists\\CopyExclude.lst.\r\n" +
                "5. Optionally edit and write the mod.desc of the new build.\r\n" +
                "6. When everything is done, copy your levels folder to the new build by hand.\r\n\r\n" +
                "Credits: created by jdoe, Sample Team.";
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(337, 262);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            // 
            // frm_HELP
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 297);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.helptext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_HELP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help/Credits";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox helptext;
        private System.Windows.Forms.Button btn_ok;
    }
}
