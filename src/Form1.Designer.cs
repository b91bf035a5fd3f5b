namespace NormeTro
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.welcomelabel1 = new System.Windows.Forms.Label();
            this.welcometext1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.select_cwd = new System.Windows.Forms.FolderBrowserDialog();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkpackall = new System.Windows.Forms.CheckBox();
            this.checkpackcommon = new System.Windows.Forms.CheckBox();
            this.checkpackmenu = new System.Windows.Forms.CheckBox();
            this.checkpackobjects = new System.Windows.Forms.CheckBox();
            this.btn_packselected = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_savesettings = new System.Windows.Forms.CheckBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.select_winrardir = new System.Windows.Forms.FolderBrowserDialog();
            this.label_copyright = new System.Windows.Forms.Label();
            this.label_usilink = new System.Windows.Forms.LinkLabel();
            this.label_copynow = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.btn_copytofolder = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_savedesc = new System.Windows.Forms.Button();
            this.modversion = new System.Windows.Forms.TextBox();
            this.modwebsite = new System.Windows.Forms.TextBox();
            this.moddescription = new System.Windows.Forms.TextBox();
            this.modname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_generateatlas = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // welcomelabel1
            // 
            this.welcomelabel1.AutoSize = true;
            this.welcomelabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomelabel1.Location = new System.Drawing.Point(12, 19);
            this.welcomelabel1.Name = "welcomelabel1";
            this.welcomelabel1.Size = new System.Drawing.Size(420, 18);
            this.welcomelabel1.TabIndex = 0;
            this.welcomelabel1.Text = "Welcome to the Sample Compiler GUI 0.1";
            // 
            // welcometext1
            // 
            this.welcometext1.Location = new System.Drawing.Point(12, 54);
            this.welcometext1.Name = "welcometext1";
            this.welcometext1.Size = new System.Drawing.Size(416, 80);
            this.welcometext1.TabIndex = 1;
            this.welcometext1.Text = resources.GetString("welcometext1.Text");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(405, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "First, define your dev working directory (starting from your /mods/ folder, e.g. usidev):";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(434, 137);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "Browse...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Currently selected:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(117, 167);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(392, 20);
            this.textBox1.TabIndex = 6;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // checkpackall
            // 
            this.checkpackall.AutoSize = true;
            this.checkpackall.Checked = true;
            this.checkpackall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkpackall.Location = new System.Drawing.Point(11, 24);
            this.checkpackall.Name = "checkpackall";
            this.checkpackall.Size = new System.Drawing.Size(105, 17);
            this.checkpackall.TabIndex = 7;
            this.checkpackall.Text = "Pack all (default)";
            this.checkpackall.UseVisualStyleBackColor = true;
            this.checkpackall.CheckedChanged += new System.EventHandler(this.checkpackall_CheckedChanged);
            // 
            // checkpackcommon
            // 
            this.checkpackcommon.AutoSize = true;
            this.checkpackcommon.Checked = true;
            this.checkpackcommon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkpackcommon.Location = new System.Drawing.Point(11, 47);
            this.checkpackcommon.Name = "checkpackcommon";
            this.checkpackcommon.Size = new System.Drawing.Size(95, 17);
            this.checkpackcommon.TabIndex = 9;
            this.checkpackcommon.Text = "Pack Common";
            this.checkpackcommon.UseVisualStyleBackColor = true;
            this.checkpackcommon.CheckedChanged += new System.EventHandler(this.checkpackcommon_CheckedChanged);
            // 
            // checkpackmenu
            // 
            this.checkpackmenu.AutoSize = true;
            this.checkpackmenu.Checked = true;
            this.checkpackmenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkpackmenu.Location = new System.Drawing.Point(11, 70);
            this.checkpackmenu.Name = "checkpackmenu";
            this.checkpackmenu.Size = new System.Drawing.Size(81, 17);
            this.checkpackmenu.TabIndex = 10;
            this.checkpackmenu.Text = "Pack Menu";
            this.checkpackmenu.UseVisualStyleBackColor = true;
            this.checkpackmenu.CheckedChanged += new System.EventHandler(this.checkpackmenu_CheckedChanged);
            // 
            // checkpackobjects
            // 
            this.checkpackobjects.AutoSize = true;
            this.checkpackobjects.Checked = true;
            this.checkpackobjects.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkpackobjects.Location = new System.Drawing.Point(11, 93);
            this.checkpackobjects.Name = "checkpackobjects";
            this.checkpackobjects.Size = new System.Drawing.Size(90, 17);
            this.checkpackobjects.TabIndex = 11;
            this.checkpackobjects.Text = "Pack Objects";
            this.checkpackobjects.UseVisualStyleBackColor = true;
            this.checkpackobjects.CheckedChanged += new System.EventHandler(this.checkpackobjects_CheckedChanged);
            // 
            // btn_packselected
            // 
            this.btn_packselected.Location = new System.Drawing.Point(396, 87);
            this.btn_packselected.Name = "btn_packselected";
            this.btn_packselected.Size = new System.Drawing.Size(98, 23);
            this.btn_packselected.TabIndex = 12;
            this.btn_packselected.Text = "Pack selected";
            this.btn_packselected.UseVisualStyleBackColor = true;
            this.btn_packselected.Click += new System.EventHandler(this.btn_packselected_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_savesettings);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.checkpackobjects);
            this.groupBox1.Controls.Add(this.btn_packselected);
            this.groupBox1.Controls.Add(this.checkpackmenu);
            this.groupBox1.Controls.Add(this.checkpackcommon);
            this.groupBox1.Controls.Add(this.checkpackall);
            this.groupBox1.Location = new System.Drawing.Point(15, 246);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(499, 118);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Repack game archives (optional)";
            // 
            // chk_savesettings
            // 
            this.chk_savesettings.AutoSize = true;
            this.chk_savesettings.Location = new System.Drawing.Point(246, 93);
            this.chk_savesettings.Name = "chk_savesettings";
            this.chk_savesettings.Size = new System.Drawing.Size(124, 17);
            this.chk_savesettings.TabIndex = 30;
            this.chk_savesettings.Text = "Save settings on exit";
            this.chk_savesettings.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(247, 49);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(247, 20);
            this.textBox2.TabIndex = 15;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(243, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Select WinRAR Install location:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(419, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "Browse...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(434, 54);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 31;
            this.button3.Text = "Help/Credits";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // select_winrardir
            // 
            this.select_winrardir.SelectedPath = "%PROGRAMFILES%\\WinRAR";
            // 
            // label_copyright
            // 
            this.label_copyright.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_copyright.AutoSize = true;
            this.label_copyright.Enabled = false;
            this.label_copyright.Location = new System.Drawing.Point(119, 608);
            this.label_copyright.Name = "label_copyright";
            this.label_copyright.Size = new System.Drawing.Size(236, 13);
            this.label_copyright.TabIndex = 14;
            this.label_copyright.Text = "Copyright 2004-2009 Sample Team";
            // 
            // label_usilink
            // 
            this.label_usilink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_usilink.AutoSize = true;
            this.label_usilink.Location = new System.Drawing.Point(387, 608);
            this.label_usilink.Name = "label_usilink";
            this.label_usilink.Size = new System.Drawing.Size(130, 13);
            this.label_usilink.TabIndex = 15;
            this.label_usilink.TabStop = true;
            this.label_usilink.Text = "http://sample-team.example";
            this.label_usilink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.label_usilink_LinkClicked);
            // 
            // label_copynow
            // 
            this.label_copynow.AutoSize = true;
            this.label_copynow.Location = new System.Drawing.Point(12, 393);
            this.label_copynow.Name = "label_copynow";
            this.label_copynow.Size = new System.Drawing.Size(243, 13);
            this.label_copynow.TabIndex = 16;
            this.label_copynow.Text = "Create new mod build to this folder (e.g. usipublic):";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(262, 390);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(246, 20);
            this.textBox3.TabIndex = 17;
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // btn_copytofolder
            // 
            this.btn_copytofolder.Location = new System.Drawing.Point(298, 416);
            this.btn_copytofolder.Name = "btn_copytofolder";
            this.btn_copytofolder.Size = new System.Drawing.Size(211, 23);
            this.btn_copytofolder.TabIndex = 18;
            this.btn_copytofolder.Text = "Create mod folder and copy everything";
            this.btn_copytofolder.UseVisualStyleBackColor = true;
            this.btn_copytofolder.Click += new System.EventHandler(this.btn_copytofolder_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(12, 608);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "created by jdoe";
            // 
            // btn_savedesc
            // 
            this.btn_savedesc.Location = new System.Drawing.Point(395, 80);
            this.btn_savedesc.Name = "btn_savedesc";
            this.btn_savedesc.Size = new System.Drawing.Size(98, 23);
            this.btn_savedesc.TabIndex = 29;
            this.btn_savedesc.Text = "Write mod.desc";
            this.btn_savedesc.UseVisualStyleBackColor = true;
            this.btn_savedesc.Click += new System.EventHandler(this.btn_savedesc_Click);
            // 
            // modversion
            // 
            this.modversion.Location = new System.Drawing.Point(331, 30);
            this.modversion.Name = "modversion";
            this.modversion.Size = new System.Drawing.Size(162, 20);
            this.modversion.TabIndex = 28;
            this.modversion.Text = "0.1.337";
            // 
            // modwebsite
            // 
            this.modwebsite.Location = new System.Drawing.Point(107, 82);
            this.modwebsite.Name = "modwebsite";
            this.modwebsite.Size = new System.Drawing.Size(282, 20);
            this.modwebsite.TabIndex = 27;
            this.modwebsite.Text = "http://google.com";
            // 
            // moddescription
            // 
            this.moddescription.Location = new System.Drawing.Point(107, 56);
            this.moddescription.Name = "moddescription";
            this.moddescription.Size = new System.Drawing.Size(387, 20);
            this.moddescription.TabIndex = 26;
            this.moddescription.Text = "This is a very cool mod with flowers and cows and stuff!";
            // 
            // modname
            // 
            this.modname.Location = new System.Drawing.Point(107, 30);
            this.modname.Name = "modname";
            this.modname.Size = new System.Drawing.Size(150, 20);
            this.modname.TabIndex = 25;
            this.modname.Text = "My cool mod";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Mod name:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Description:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Website:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(280, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Version:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_savedesc);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.modversion);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.modwebsite);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.moddescription);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.modname);
            this.groupBox2.Location = new System.Drawing.Point(15, 445);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(499, 110);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Optionally, you can edit the mod.desc here:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(11, 571);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(506, 15);
            this.label9.TabIndex = 31;
            this.label9.Text = "When everything is done, you can now copy your levels folder to the new build.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 208);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(260, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Here, you can generate new atlas files now (optional):";
            // 
            // btn_generateatlas
            // 
            this.btn_generateatlas.Location = new System.Drawing.Point(411, 203);
            this.btn_generateatlas.Name = "btn_generateatlas";
            this.btn_generateatlas.Size = new System.Drawing.Size(98, 23);
            this.btn_generateatlas.TabIndex = 33;
            this.btn_generateatlas.Text = "Generate now";
            this.btn_generateatlas.UseVisualStyleBackColor = true;
            this.btn_generateatlas.Click += new System.EventHandler(this.btn_generateatlas_Click);
            // 
            // Form1
            // 
            this.AccessibleDescription = "description";
            this.AccessibleName = "name";
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 630);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btn_generateatlas);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_copytofolder);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label_copynow);
            this.Controls.Add(this.label_usilink);
            this.Controls.Add(this.label_copyright);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.welcometext1);
            this.Controls.Add(this.welcomelabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sample Compiler GUI 0.1 - May 11th, 2009";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label welcomelabel1;
        private System.Windows.Forms.Label welcometext1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog select_cwd;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox checkpackall;
        private System.Windows.Forms.CheckBox checkpackcommon;
        private System.Windows.Forms.CheckBox checkpackmenu;
        private System.Windows.Forms.CheckBox checkpackobjects;
        private System.Windows.Forms.Button btn_packselected;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FolderBrowserDialog select_winrardir;
        private System.Windows.Forms.Label label_copyright;
        private System.Windows.Forms.LinkLabel label_usilink;
        private System.Windows.Forms.Label label_copynow;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button btn_copytofolder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_savedesc;
        private System.Windows.Forms.TextBox modversion;
        private System.Windows.Forms.TextBox modwebsite;
        private System.Windows.Forms.TextBox moddescription;
        private System.Windows.Forms.TextBox modname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chk_savesettings;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn_generateatlas;
        private System.Windows.Forms.Button button3;
    }
}
