namespace NormeTro
{
    partial class frm_copying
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
            this.label_file = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btn_close = new System.Windows.Forms.Button();
            this.copyworker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // label_file
            // 
            this.label_file.AutoEllipsis = true;
            this.label_file.Location = new System.Drawing.Point(12, 12);
            this.label_file.Name = "label_file";
            this.label_file.Size = new System.Drawing.Size(400, 30);
            this.label_file.TabIndex = 0;
            this.label_file.Text = "Copying...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 45);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(400, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // btn_close
            // 
            this.btn_close.Enabled = false;
            this.btn_close.Location = new System.Drawing.Point(337, 78);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 2;
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // copyworker
            // 
            this.copyworker.WorkerReportsProgress = true;
            this.copyworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.copyworker_DoWork);
            this.copyworker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.copyworker_ProgressChanged);
            this.copyworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.copyworker_RunWorkerCompleted);
            // 
            // frm_copying
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 113);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label_file);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_copying";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copying the build";
            this.Shown += new System.EventHandler(this.frm_copying_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_file;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btn_close;
        private System.ComponentModel.BackgroundWorker copyworker;
    }
}
