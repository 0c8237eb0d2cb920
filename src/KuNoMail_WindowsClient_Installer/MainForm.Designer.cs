namespace KuNoMail_WindowsClient_Installer
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panelLeft = new System.Windows.Forms.Panel();
            this.labelPleaseWait = new System.Windows.Forms.Label();
            this.panelRight = new System.Windows.Forms.Panel();
            this.checkBoxNewInstallation = new System.Windows.Forms.CheckBox();
            this.textBoxReleaseNotes = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelReleaseNotes = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBarState = new System.Windows.Forms.ProgressBar();
            this.buttonStartDeInstallation = new System.Windows.Forms.Button();
            this.buttonSelectFolder = new System.Windows.Forms.Button();
            this.textBoxInstallationFolder = new System.Windows.Forms.TextBox();
            this.labelStateTimespan = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelFolder = new System.Windows.Forms.Label();
            this.labelHeader = new System.Windows.Forms.Label();
            this.buttonStartInstallation = new System.Windows.Forms.Button();
            this.folderBrowserDialogInstallation = new System.Windows.Forms.FolderBrowserDialog();
            this.timerTimeSpan = new System.Windows.Forms.Timer(this.components);
            this.panelLeft.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLeft
            // 
            this.panelLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panelLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(172)))), ((int)(((byte)(186)))));
            this.panelLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelLeft.BackgroundImage")));
            this.panelLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelLeft.Controls.Add(this.labelPleaseWait);
            this.panelLeft.Location = new System.Drawing.Point(1, 1);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(230, 349);
            this.panelLeft.TabIndex = 0;
            // 
            // labelPleaseWait
            // 
            this.labelPleaseWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPleaseWait.Font = new System.Drawing.Font("Candara", 12F);
            this.labelPleaseWait.Location = new System.Drawing.Point(11, 263);
            this.labelPleaseWait.Name = "labelPleaseWait";
            this.labelPleaseWait.Size = new System.Drawing.Size(204, 59);
            this.labelPleaseWait.TabIndex = 0;
            this.labelPleaseWait.Text = "Installation läuft...\r\nBitte einen Moment Geduld.";
            this.labelPleaseWait.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelPleaseWait.Visible = false;
            // 
            // panelRight
            // 
            this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(163)))), ((int)(((byte)(96)))));
            this.panelRight.Controls.Add(this.checkBoxNewInstallation);
            this.panelRight.Controls.Add(this.textBoxReleaseNotes);
            this.panelRight.Controls.Add(this.label3);
            this.panelRight.Controls.Add(this.labelReleaseNotes);
            this.panelRight.Controls.Add(this.panel1);
            this.panelRight.Controls.Add(this.buttonStartDeInstallation);
            this.panelRight.Controls.Add(this.buttonSelectFolder);
            this.panelRight.Controls.Add(this.textBoxInstallationFolder);
            this.panelRight.Controls.Add(this.labelStateTimespan);
            this.panelRight.Controls.Add(this.labelState);
            this.panelRight.Controls.Add(this.label2);
            this.panelRight.Controls.Add(this.labelFolder);
            this.panelRight.Controls.Add(this.labelHeader);
            this.panelRight.Controls.Add(this.buttonStartInstallation);
            this.panelRight.Location = new System.Drawing.Point(237, 1);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(636, 349);
            this.panelRight.TabIndex = 1;
            // 
            // checkBoxNewInstallation
            // 
            this.checkBoxNewInstallation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxNewInstallation.AutoSize = true;
            this.checkBoxNewInstallation.Font = new System.Drawing.Font("Candara Light", 10.75F);
            this.checkBoxNewInstallation.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxNewInstallation.Location = new System.Drawing.Point(385, 165);
            this.checkBoxNewInstallation.Name = "checkBoxNewInstallation";
            this.checkBoxNewInstallation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxNewInstallation.Size = new System.Drawing.Size(240, 22);
            this.checkBoxNewInstallation.TabIndex = 10;
            this.checkBoxNewInstallation.Text = "vorhandene Einstellungen löschen";
            this.checkBoxNewInstallation.UseVisualStyleBackColor = true;
            // 
            // textBoxReleaseNotes
            // 
            this.textBoxReleaseNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxReleaseNotes.Font = new System.Drawing.Font("Candara Light", 12.75F);
            this.textBoxReleaseNotes.ForeColor = System.Drawing.Color.Black;
            this.textBoxReleaseNotes.Location = new System.Drawing.Point(11, 379);
            this.textBoxReleaseNotes.Multiline = true;
            this.textBoxReleaseNotes.Name = "textBoxReleaseNotes";
            this.textBoxReleaseNotes.ReadOnly = true;
            this.textBoxReleaseNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxReleaseNotes.Size = new System.Drawing.Size(613, 169);
            this.textBoxReleaseNotes.TabIndex = 9;
            this.textBoxReleaseNotes.Text = "Informationen werden geladen. Bitte habe einen Moment Geduld...";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Candara Light", 12.75F);
            this.label3.Location = new System.Drawing.Point(10, 355);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(165, 21);
            this.label3.TabIndex = 8;
            this.label3.Text = "Details zur Installation";
            // 
            // labelReleaseNotes
            // 
            this.labelReleaseNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelReleaseNotes.AutoSize = true;
            this.labelReleaseNotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelReleaseNotes.Font = new System.Drawing.Font("Candara", 10.75F, System.Drawing.FontStyle.Bold);
            this.labelReleaseNotes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.labelReleaseNotes.Location = new System.Drawing.Point(504, 120);
            this.labelReleaseNotes.Name = "labelReleaseNotes";
            this.labelReleaseNotes.Size = new System.Drawing.Size(120, 18);
            this.labelReleaseNotes.TabIndex = 7;
            this.labelReleaseNotes.Text = "klicke bitte hier...";
            this.labelReleaseNotes.Click += new System.EventHandler(this.labelReleaseNotes_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.progressBarState);
            this.panel1.Location = new System.Drawing.Point(10, 308);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(614, 28);
            this.panel1.TabIndex = 6;
            // 
            // progressBarState
            // 
            this.progressBarState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(172)))), ((int)(((byte)(186)))));
            this.progressBarState.Location = new System.Drawing.Point(0, 0);
            this.progressBarState.Name = "progressBarState";
            this.progressBarState.Size = new System.Drawing.Size(613, 28);
            this.progressBarState.TabIndex = 5;
            // 
            // buttonStartDeInstallation
            // 
            this.buttonStartDeInstallation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStartDeInstallation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonStartDeInstallation.Font = new System.Drawing.Font("Candara Light", 9.25F);
            this.buttonStartDeInstallation.ForeColor = System.Drawing.Color.Black;
            this.buttonStartDeInstallation.Location = new System.Drawing.Point(195, 224);
            this.buttonStartDeInstallation.Name = "buttonStartDeInstallation";
            this.buttonStartDeInstallation.Size = new System.Drawing.Size(180, 38);
            this.buttonStartDeInstallation.TabIndex = 4;
            this.buttonStartDeInstallation.Text = "KuNoMAIL deinstallieren";
            this.buttonStartDeInstallation.UseVisualStyleBackColor = true;
            this.buttonStartDeInstallation.Click += new System.EventHandler(this.buttonStartDeInstallation_Click);
            // 
            // buttonSelectFolder
            // 
            this.buttonSelectFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelectFolder.Font = new System.Drawing.Font("Candara Light", 9.25F);
            this.buttonSelectFolder.ForeColor = System.Drawing.Color.Black;
            this.buttonSelectFolder.Location = new System.Drawing.Point(9, 224);
            this.buttonSelectFolder.Name = "buttonSelectFolder";
            this.buttonSelectFolder.Size = new System.Drawing.Size(180, 38);
            this.buttonSelectFolder.TabIndex = 4;
            this.buttonSelectFolder.Text = "Verzeichnis ändern";
            this.buttonSelectFolder.UseVisualStyleBackColor = true;
            this.buttonSelectFolder.Click += new System.EventHandler(this.buttonSelectFolder_Click);
            // 
            // textBoxInstallationFolder
            // 
            this.textBoxInstallationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInstallationFolder.Font = new System.Drawing.Font("Candara Light", 12.75F);
            this.textBoxInstallationFolder.ForeColor = System.Drawing.Color.Black;
            this.textBoxInstallationFolder.Location = new System.Drawing.Point(10, 188);
            this.textBoxInstallationFolder.Name = "textBoxInstallationFolder";
            this.textBoxInstallationFolder.ReadOnly = true;
            this.textBoxInstallationFolder.Size = new System.Drawing.Size(614, 28);
            this.textBoxInstallationFolder.TabIndex = 3;
            // 
            // labelStateTimespan
            // 
            this.labelStateTimespan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStateTimespan.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStateTimespan.Location = new System.Drawing.Point(174, 284);
            this.labelStateTimespan.Name = "labelStateTimespan";
            this.labelStateTimespan.Size = new System.Drawing.Size(450, 22);
            this.labelStateTimespan.TabIndex = 2;
            this.labelStateTimespan.Text = "0% noch 30 Sekunden";
            this.labelStateTimespan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelState
            // 
            this.labelState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelState.AutoSize = true;
            this.labelState.Font = new System.Drawing.Font("Candara Light", 12.75F);
            this.labelState.Location = new System.Drawing.Point(7, 284);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(163, 21);
            this.labelState.TabIndex = 2;
            this.labelState.Text = "Status der Installation";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Candara Light", 10.75F);
            this.label2.Location = new System.Drawing.Point(11, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(614, 44);
            this.label2.TabIndex = 2;
            this.label2.Text = "Die Installation deines KuNoMAIL Clients für Windows kann einige Minuten in Anspruch nehmen. Mehr Informationen zur Installation findest du hier:";
            // 
            // labelFolder
            // 
            this.labelFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFolder.AutoSize = true;
            this.labelFolder.Font = new System.Drawing.Font("Candara Light", 12.75F);
            this.labelFolder.Location = new System.Drawing.Point(6, 164);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.Size = new System.Drawing.Size(291, 21);
            this.labelFolder.TabIndex = 2;
            this.labelFolder.Text = "Bitte wähle dein Installationsverzeichnis";
            // 
            // labelHeader
            // 
            this.labelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeader.Font = new System.Drawing.Font("Candara", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeader.ForeColor = System.Drawing.Color.White;
            this.labelHeader.Location = new System.Drawing.Point(3, 8);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(630, 76);
            this.labelHeader.TabIndex = 1;
            this.labelHeader.Text = "KuNoMAIL Windows Installation";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonStartInstallation
            // 
            this.buttonStartInstallation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStartInstallation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonStartInstallation.Font = new System.Drawing.Font("Candara Light", 10.25F, System.Drawing.FontStyle.Bold);
            this.buttonStartInstallation.ForeColor = System.Drawing.Color.Black;
            this.buttonStartInstallation.Location = new System.Drawing.Point(425, 223);
            this.buttonStartInstallation.Name = "buttonStartInstallation";
            this.buttonStartInstallation.Size = new System.Drawing.Size(200, 40);
            this.buttonStartInstallation.TabIndex = 0;
            this.buttonStartInstallation.Text = "Installation Starten";
            this.buttonStartInstallation.UseVisualStyleBackColor = true;
            this.buttonStartInstallation.Click += new System.EventHandler(this.buttonStartInstallation_Click);
            // 
            // folderBrowserDialogInstallation
            // 
            this.folderBrowserDialogInstallation.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // timerTimeSpan
            // 
            this.timerTimeSpan.Interval = 1000;
            this.timerTimeSpan.Tick += new System.EventHandler(this.timerTimeSpan_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(873, 351);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "KuNoMAIL für Windows";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panelLeft.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Button buttonStartInstallation;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label labelFolder;
        private System.Windows.Forms.TextBox textBoxInstallationFolder;
        private System.Windows.Forms.Button buttonSelectFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogInstallation;
        private System.Windows.Forms.ProgressBar progressBarState;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelReleaseNotes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxReleaseNotes;
        private System.Windows.Forms.Label labelPleaseWait;
        private System.Windows.Forms.Label labelStateTimespan;
        private System.Windows.Forms.Timer timerTimeSpan;
        private System.Windows.Forms.Button buttonStartDeInstallation;
        private System.Windows.Forms.CheckBox checkBoxNewInstallation;
    }
}
