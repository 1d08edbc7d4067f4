namespace Setup
{
    partial class Setup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setup));
            this.RICHTFRAME = new System.Windows.Forms.Panel();
            this.voorwaarde = new System.Windows.Forms.Panel();
            this.AgreeBox = new System.Windows.Forms.CheckBox();
            this.txt_AGREEMENT = new System.Windows.Forms.RichTextBox();
            this.Installationfinished = new System.Windows.Forms.Panel();
            this.ViewHelpcontent = new System.Windows.Forms.CheckBox();
            this.Launchprogram = new System.Windows.Forms.CheckBox();
            this.txt_InstallationFinished = new System.Windows.Forms.Label();
            this.InstallationProgress = new System.Windows.Forms.Panel();
            this.txt_progressBar = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txt_InstallationProgress = new System.Windows.Forms.Label();
            this.Installatiefolder = new System.Windows.Forms.Panel();
            this.txt_Freespace = new System.Windows.Forms.TextBox();
            this.lab_Freespace = new System.Windows.Forms.Label();
            this.txt_appAversion = new System.Windows.Forms.TextBox();
            this.lab_appAversion = new System.Windows.Forms.Label();
            this.txt_Installrequests = new System.Windows.Forms.TextBox();
            this.lab_Installrequests = new System.Windows.Forms.Label();
            this.lab_installationRoot = new System.Windows.Forms.Label();
            this.whattodo = new System.Windows.Forms.Panel();
            this.UpdateInstallation = new System.Windows.Forms.RadioButton();
            this.RemoveInstallation = new System.Windows.Forms.RadioButton();
            this.ReinstallInstallation = new System.Windows.Forms.RadioButton();
            this.ButBrowse = new System.Windows.Forms.Button();
            this.txt_installationRoot = new System.Windows.Forms.TextBox();
            this.txt_InstallationFolder = new System.Windows.Forms.Label();
            this.BOTTOMFRAME = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ButCancel = new System.Windows.Forms.Button();
            this.ButNext = new System.Windows.Forms.Button();
            this.ButBack = new System.Windows.Forms.Button();
            this.LEFTFRAME = new System.Windows.Forms.Panel();
            this.TOPFRAME = new System.Windows.Forms.Panel();
            this.txt_Welcome = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.RICHTFRAME.SuspendLayout();
            this.voorwaarde.SuspendLayout();
            this.Installationfinished.SuspendLayout();
            this.InstallationProgress.SuspendLayout();
            this.Installatiefolder.SuspendLayout();
            this.whattodo.SuspendLayout();
            this.BOTTOMFRAME.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.TOPFRAME.SuspendLayout();
            this.SuspendLayout();
            // 
            // RICHTFRAME
            // 
            this.RICHTFRAME.BackColor = System.Drawing.Color.Transparent;
            this.RICHTFRAME.Controls.Add(this.voorwaarde);
            this.RICHTFRAME.Controls.Add(this.Installationfinished);
            this.RICHTFRAME.Controls.Add(this.InstallationProgress);
            this.RICHTFRAME.Controls.Add(this.Installatiefolder);
            this.RICHTFRAME.Controls.Add(this.BOTTOMFRAME);
            this.RICHTFRAME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RICHTFRAME.Location = new System.Drawing.Point(137, 61);
            this.RICHTFRAME.Name = "RICHTFRAME";
            this.RICHTFRAME.Size = new System.Drawing.Size(415, 285);
            this.RICHTFRAME.TabIndex = 2;
            // 
            // voorwaarde
            // 
            this.voorwaarde.BackColor = System.Drawing.Color.Transparent;
            this.voorwaarde.Controls.Add(this.AgreeBox);
            this.voorwaarde.Controls.Add(this.txt_AGREEMENT);
            this.voorwaarde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.voorwaarde.Location = new System.Drawing.Point(0, 0);
            this.voorwaarde.Name = "voorwaarde";
            this.voorwaarde.Size = new System.Drawing.Size(415, 252);
            this.voorwaarde.TabIndex = 4;
            // 
            // AgreeBox
            // 
            this.AgreeBox.AutoSize = true;
            this.AgreeBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgreeBox.Location = new System.Drawing.Point(18, 221);
            this.AgreeBox.Name = "AgreeBox";
            this.AgreeBox.Size = new System.Drawing.Size(204, 18);
            this.AgreeBox.TabIndex = 1;
            this.AgreeBox.Text = "&I agree to these terms and conditions";
            this.AgreeBox.UseVisualStyleBackColor = true;
            this.AgreeBox.CheckedChanged += new System.EventHandler(this.AgreeBox_CheckedChanged);
            // 
            // txt_AGREEMENT
            // 
            this.txt_AGREEMENT.BackColor = System.Drawing.Color.White;
            this.txt_AGREEMENT.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_AGREEMENT.ForeColor = System.Drawing.Color.Black;
            this.txt_AGREEMENT.Location = new System.Drawing.Point(15, 21);
            this.txt_AGREEMENT.Name = "txt_AGREEMENT";
            this.txt_AGREEMENT.ReadOnly = true;
            this.txt_AGREEMENT.Size = new System.Drawing.Size(387, 195);
            this.txt_AGREEMENT.TabIndex = 2;
            this.txt_AGREEMENT.Text = resources.GetString("txt_AGREEMENT.Text");
            // 
            // Installationfinished
            // 
            this.Installationfinished.BackColor = System.Drawing.Color.Transparent;
            this.Installationfinished.Controls.Add(this.ViewHelpcontent);
            this.Installationfinished.Controls.Add(this.Launchprogram);
            this.Installationfinished.Controls.Add(this.txt_InstallationFinished);
            this.Installationfinished.Location = new System.Drawing.Point(71, 6);
            this.Installationfinished.Name = "Installationfinished";
            this.Installationfinished.Size = new System.Drawing.Size(28, 23);
            this.Installationfinished.TabIndex = 6;
            this.Installationfinished.Visible = false;
            // 
            // ViewHelpcontent
            // 
            this.ViewHelpcontent.AutoSize = true;
            this.ViewHelpcontent.Checked = true;
            this.ViewHelpcontent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ViewHelpcontent.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ViewHelpcontent.Location = new System.Drawing.Point(21, 190);
            this.ViewHelpcontent.Name = "ViewHelpcontent";
            this.ViewHelpcontent.Size = new System.Drawing.Size(116, 18);
            this.ViewHelpcontent.TabIndex = 2;
            this.ViewHelpcontent.Text = "View Help Content";
            this.ViewHelpcontent.UseVisualStyleBackColor = true;
            // 
            // Launchprogram
            // 
            this.Launchprogram.AutoSize = true;
            this.Launchprogram.Checked = true;
            this.Launchprogram.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Launchprogram.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Launchprogram.Location = new System.Drawing.Point(21, 210);
            this.Launchprogram.Name = "Launchprogram";
            this.Launchprogram.Size = new System.Drawing.Size(156, 18);
            this.Launchprogram.TabIndex = 1;
            this.Launchprogram.Text = "Launch MSN Virus Cleaner";
            this.Launchprogram.UseVisualStyleBackColor = true;
            // 
            // txt_InstallationFinished
            // 
            this.txt_InstallationFinished.AutoSize = true;
            this.txt_InstallationFinished.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_InstallationFinished.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.txt_InstallationFinished.Location = new System.Drawing.Point(18, 18);
            this.txt_InstallationFinished.Name = "txt_InstallationFinished";
            this.txt_InstallationFinished.Size = new System.Drawing.Size(136, 16);
            this.txt_InstallationFinished.TabIndex = 0;
            this.txt_InstallationFinished.Text = "Installation Finished";
            // 
            // InstallationProgress
            // 
            this.InstallationProgress.BackColor = System.Drawing.Color.Transparent;
            this.InstallationProgress.Controls.Add(this.txt_progressBar);
            this.InstallationProgress.Controls.Add(this.progressBar1);
            this.InstallationProgress.Controls.Add(this.txt_InstallationProgress);
            this.InstallationProgress.Location = new System.Drawing.Point(324, 32);
            this.InstallationProgress.Name = "InstallationProgress";
            this.InstallationProgress.Size = new System.Drawing.Size(13, 16);
            this.InstallationProgress.TabIndex = 5;
            this.InstallationProgress.Visible = false;
            // 
            // txt_progressBar
            // 
            this.txt_progressBar.BackColor = System.Drawing.Color.White;
            this.txt_progressBar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_progressBar.ForeColor = System.Drawing.Color.Black;
            this.txt_progressBar.Location = new System.Drawing.Point(18, 130);
            this.txt_progressBar.Name = "txt_progressBar";
            this.txt_progressBar.Size = new System.Drawing.Size(378, 15);
            this.txt_progressBar.TabIndex = 10;
            this.txt_progressBar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(18, 113);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(378, 14);
            this.progressBar1.TabIndex = 1;
            // 
            // txt_InstallationProgress
            // 
            this.txt_InstallationProgress.AutoSize = true;
            this.txt_InstallationProgress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_InstallationProgress.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.txt_InstallationProgress.Location = new System.Drawing.Point(18, 18);
            this.txt_InstallationProgress.Name = "txt_InstallationProgress";
            this.txt_InstallationProgress.Size = new System.Drawing.Size(137, 16);
            this.txt_InstallationProgress.TabIndex = 0;
            this.txt_InstallationProgress.Text = "Installation Progress";
            // 
            // Installatiefolder
            // 
            this.Installatiefolder.BackColor = System.Drawing.Color.Transparent;
            this.Installatiefolder.Controls.Add(this.txt_Freespace);
            this.Installatiefolder.Controls.Add(this.lab_Freespace);
            this.Installatiefolder.Controls.Add(this.txt_appAversion);
            this.Installatiefolder.Controls.Add(this.lab_appAversion);
            this.Installatiefolder.Controls.Add(this.txt_Installrequests);
            this.Installatiefolder.Controls.Add(this.lab_Installrequests);
            this.Installatiefolder.Controls.Add(this.lab_installationRoot);
            this.Installatiefolder.Controls.Add(this.whattodo);
            this.Installatiefolder.Controls.Add(this.ButBrowse);
            this.Installatiefolder.Controls.Add(this.txt_installationRoot);
            this.Installatiefolder.Controls.Add(this.txt_InstallationFolder);
            this.Installatiefolder.Location = new System.Drawing.Point(18, 61);
            this.Installatiefolder.Name = "Installatiefolder";
            this.Installatiefolder.Size = new System.Drawing.Size(27, 35);
            this.Installatiefolder.TabIndex = 4;
            this.Installatiefolder.Visible = false;
            // 
            // txt_Freespace
            // 
            this.txt_Freespace.BackColor = System.Drawing.Color.White;
            this.txt_Freespace.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Freespace.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Freespace.ForeColor = System.Drawing.Color.Black;
            this.txt_Freespace.Location = new System.Drawing.Point(109, 114);
            this.txt_Freespace.Name = "txt_Freespace";
            this.txt_Freespace.ReadOnly = true;
            this.txt_Freespace.Size = new System.Drawing.Size(285, 13);
            this.txt_Freespace.TabIndex = 12;
            // 
            // lab_Freespace
            // 
            this.lab_Freespace.BackColor = System.Drawing.Color.White;
            this.lab_Freespace.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Freespace.ForeColor = System.Drawing.Color.Black;
            this.lab_Freespace.Location = new System.Drawing.Point(14, 113);
            this.lab_Freespace.Name = "lab_Freespace";
            this.lab_Freespace.Size = new System.Drawing.Size(93, 15);
            this.lab_Freespace.TabIndex = 11;
            this.lab_Freespace.Text = "Free space :";
            this.lab_Freespace.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_appAversion
            // 
            this.txt_appAversion.BackColor = System.Drawing.Color.White;
            this.txt_appAversion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_appAversion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_appAversion.ForeColor = System.Drawing.Color.Black;
            this.txt_appAversion.Location = new System.Drawing.Point(109, 80);
            this.txt_appAversion.Name = "txt_appAversion";
            this.txt_appAversion.ReadOnly = true;
            this.txt_appAversion.Size = new System.Drawing.Size(285, 13);
            this.txt_appAversion.TabIndex = 10;
            // 
            // lab_appAversion
            // 
            this.lab_appAversion.BackColor = System.Drawing.Color.White;
            this.lab_appAversion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_appAversion.ForeColor = System.Drawing.Color.Black;
            this.lab_appAversion.Location = new System.Drawing.Point(14, 79);
            this.lab_appAversion.Name = "lab_appAversion";
            this.lab_appAversion.Size = new System.Drawing.Size(93, 15);
            this.lab_appAversion.TabIndex = 9;
            this.lab_appAversion.Text = "Version :";
            this.lab_appAversion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_Installrequests
            // 
            this.txt_Installrequests.BackColor = System.Drawing.Color.White;
            this.txt_Installrequests.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Installrequests.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Installrequests.ForeColor = System.Drawing.Color.Black;
            this.txt_Installrequests.Location = new System.Drawing.Point(109, 97);
            this.txt_Installrequests.Name = "txt_Installrequests";
            this.txt_Installrequests.ReadOnly = true;
            this.txt_Installrequests.Size = new System.Drawing.Size(285, 13);
            this.txt_Installrequests.TabIndex = 8;
            // 
            // lab_Installrequests
            // 
            this.lab_Installrequests.BackColor = System.Drawing.Color.White;
            this.lab_Installrequests.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Installrequests.ForeColor = System.Drawing.Color.Black;
            this.lab_Installrequests.Location = new System.Drawing.Point(14, 96);
            this.lab_Installrequests.Name = "lab_Installrequests";
            this.lab_Installrequests.Size = new System.Drawing.Size(93, 15);
            this.lab_Installrequests.TabIndex = 7;
            this.lab_Installrequests.Text = "Install requests :";
            this.lab_Installrequests.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lab_installationRoot
            // 
            this.lab_installationRoot.BackColor = System.Drawing.Color.White;
            this.lab_installationRoot.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_installationRoot.ForeColor = System.Drawing.Color.Black;
            this.lab_installationRoot.Location = new System.Drawing.Point(14, 130);
            this.lab_installationRoot.Name = "lab_installationRoot";
            this.lab_installationRoot.Size = new System.Drawing.Size(93, 15);
            this.lab_installationRoot.TabIndex = 6;
            this.lab_installationRoot.Text = "Installation Root :";
            this.lab_installationRoot.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // whattodo
            // 
            this.whattodo.BackColor = System.Drawing.Color.White;
            this.whattodo.BackgroundImage = global::Setup.Properties.Resources.bg_whattodo;
            this.whattodo.Controls.Add(this.UpdateInstallation);
            this.whattodo.Controls.Add(this.RemoveInstallation);
            this.whattodo.Controls.Add(this.ReinstallInstallation);
            this.whattodo.Location = new System.Drawing.Point(17, 156);
            this.whattodo.Name = "whattodo";
            this.whattodo.Size = new System.Drawing.Size(380, 52);
            this.whattodo.TabIndex = 5;
            this.whattodo.Visible = false;
            // 
            // UpdateInstallation
            // 
            this.UpdateInstallation.AutoSize = true;
            this.UpdateInstallation.BackColor = System.Drawing.Color.Transparent;
            this.UpdateInstallation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpdateInstallation.ForeColor = System.Drawing.Color.White;
            this.UpdateInstallation.Location = new System.Drawing.Point(19, 27);
            this.UpdateInstallation.Name = "UpdateInstallation";
            this.UpdateInstallation.Size = new System.Drawing.Size(112, 18);
            this.UpdateInstallation.TabIndex = 1;
            this.UpdateInstallation.TabStop = true;
            this.UpdateInstallation.Text = "Update Installation";
            this.UpdateInstallation.UseVisualStyleBackColor = false;
            this.UpdateInstallation.CheckedChanged += new System.EventHandler(this.UpdateInstallation_CheckedChanged);
            // 
            // RemoveInstallation
            // 
            this.RemoveInstallation.AutoSize = true;
            this.RemoveInstallation.BackColor = System.Drawing.Color.Transparent;
            this.RemoveInstallation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RemoveInstallation.ForeColor = System.Drawing.Color.White;
            this.RemoveInstallation.Location = new System.Drawing.Point(254, 27);
            this.RemoveInstallation.Name = "RemoveInstallation";
            this.RemoveInstallation.Size = new System.Drawing.Size(117, 18);
            this.RemoveInstallation.TabIndex = 3;
            this.RemoveInstallation.TabStop = true;
            this.RemoveInstallation.Text = "Remove Installation";
            this.RemoveInstallation.UseVisualStyleBackColor = false;
            this.RemoveInstallation.CheckedChanged += new System.EventHandler(this.RemoveInstallation_CheckedChanged);
            // 
            // ReinstallInstallation
            // 
            this.ReinstallInstallation.AutoSize = true;
            this.ReinstallInstallation.BackColor = System.Drawing.Color.Transparent;
            this.ReinstallInstallation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReinstallInstallation.ForeColor = System.Drawing.Color.White;
            this.ReinstallInstallation.Location = new System.Drawing.Point(134, 27);
            this.ReinstallInstallation.Name = "ReinstallInstallation";
            this.ReinstallInstallation.Size = new System.Drawing.Size(118, 18);
            this.ReinstallInstallation.TabIndex = 2;
            this.ReinstallInstallation.TabStop = true;
            this.ReinstallInstallation.Text = "Reinstall Installation";
            this.ReinstallInstallation.UseVisualStyleBackColor = false;
            this.ReinstallInstallation.CheckedChanged += new System.EventHandler(this.ReinstallInstallation_CheckedChanged);
            // 
            // ButBrowse
            // 
            this.ButBrowse.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButBrowse.Location = new System.Drawing.Point(21, 148);
            this.ButBrowse.Name = "ButBrowse";
            this.ButBrowse.Size = new System.Drawing.Size(75, 23);
            this.ButBrowse.TabIndex = 3;
            this.ButBrowse.Text = "B&rowse...";
            this.ButBrowse.UseVisualStyleBackColor = true;
            this.ButBrowse.Click += new System.EventHandler(this.ButBrowse_Click);
            // 
            // txt_installationRoot
            // 
            this.txt_installationRoot.BackColor = System.Drawing.Color.White;
            this.txt_installationRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_installationRoot.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_installationRoot.ForeColor = System.Drawing.Color.Black;
            this.txt_installationRoot.Location = new System.Drawing.Point(109, 131);
            this.txt_installationRoot.Name = "txt_installationRoot";
            this.txt_installationRoot.ReadOnly = true;
            this.txt_installationRoot.Size = new System.Drawing.Size(285, 13);
            this.txt_installationRoot.TabIndex = 1;
            this.txt_installationRoot.Click += new System.EventHandler(this.ButBrowse_Click);
            // 
            // txt_InstallationFolder
            // 
            this.txt_InstallationFolder.AutoSize = true;
            this.txt_InstallationFolder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_InstallationFolder.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.txt_InstallationFolder.Location = new System.Drawing.Point(18, 18);
            this.txt_InstallationFolder.Name = "txt_InstallationFolder";
            this.txt_InstallationFolder.Size = new System.Drawing.Size(123, 16);
            this.txt_InstallationFolder.TabIndex = 0;
            this.txt_InstallationFolder.Text = "Installation Folder";
            // 
            // BOTTOMFRAME
            // 
            this.BOTTOMFRAME.BackColor = System.Drawing.Color.Transparent;
            this.BOTTOMFRAME.Controls.Add(this.tableLayoutPanel1);
            this.BOTTOMFRAME.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BOTTOMFRAME.Location = new System.Drawing.Point(0, 252);
            this.BOTTOMFRAME.Name = "BOTTOMFRAME";
            this.BOTTOMFRAME.Size = new System.Drawing.Size(415, 33);
            this.BOTTOMFRAME.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel1.Controls.Add(this.ButCancel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ButNext, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ButBack, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(415, 33);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ButCancel
            // 
            this.ButCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButCancel.Location = new System.Drawing.Point(162, 3);
            this.ButCancel.Name = "ButCancel";
            this.ButCancel.Size = new System.Drawing.Size(75, 23);
            this.ButCancel.TabIndex = 4;
            this.ButCancel.Text = "&Cancel";
            this.ButCancel.UseVisualStyleBackColor = true;
            this.ButCancel.Click += new System.EventHandler(this.ButCancel_Click);
            // 
            // ButNext
            // 
            this.ButNext.Enabled = false;
            this.ButNext.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButNext.Location = new System.Drawing.Point(324, 3);
            this.ButNext.Name = "ButNext";
            this.ButNext.Size = new System.Drawing.Size(75, 23);
            this.ButNext.TabIndex = 2;
            this.ButNext.Text = "&Next >";
            this.ButNext.UseVisualStyleBackColor = true;
            this.ButNext.Click += new System.EventHandler(this.ButNext_Click);
            // 
            // ButBack
            // 
            this.ButBack.Enabled = false;
            this.ButBack.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButBack.Location = new System.Drawing.Point(243, 3);
            this.ButBack.Name = "ButBack";
            this.ButBack.Size = new System.Drawing.Size(75, 23);
            this.ButBack.TabIndex = 3;
            this.ButBack.Text = "< &Back";
            this.ButBack.UseVisualStyleBackColor = true;
            this.ButBack.Click += new System.EventHandler(this.ButBack_Click);
            // 
            // LEFTFRAME
            // 
            this.LEFTFRAME.BackColor = System.Drawing.Color.Transparent;
            this.LEFTFRAME.Dock = System.Windows.Forms.DockStyle.Left;
            this.LEFTFRAME.Location = new System.Drawing.Point(0, 61);
            this.LEFTFRAME.Name = "LEFTFRAME";
            this.LEFTFRAME.Size = new System.Drawing.Size(137, 285);
            this.LEFTFRAME.TabIndex = 1;
            // 
            // TOPFRAME
            // 
            this.TOPFRAME.BackColor = System.Drawing.Color.Transparent;
            this.TOPFRAME.Controls.Add(this.txt_Welcome);
            this.TOPFRAME.Dock = System.Windows.Forms.DockStyle.Top;
            this.TOPFRAME.Location = new System.Drawing.Point(0, 0);
            this.TOPFRAME.Name = "TOPFRAME";
            this.TOPFRAME.Size = new System.Drawing.Size(552, 61);
            this.TOPFRAME.TabIndex = 0;
            // 
            // txt_Welcome
            // 
            this.txt_Welcome.AutoSize = true;
            this.txt_Welcome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Welcome.ForeColor = System.Drawing.Color.White;
            this.txt_Welcome.Location = new System.Drawing.Point(21, 32);
            this.txt_Welcome.Name = "txt_Welcome";
            this.txt_Welcome.Size = new System.Drawing.Size(223, 14);
            this.txt_Welcome.TabIndex = 0;
            this.txt_Welcome.Text = "Welcome to the MSN VIRUS CLEANER setup.\r\n";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Choose the Destination Location to copy Setup files to.";
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Setup.Properties.Resources.bg_setup;
            this.ClientSize = new System.Drawing.Size(552, 346);
            this.Controls.Add(this.RICHTFRAME);
            this.Controls.Add(this.LEFTFRAME);
            this.Controls.Add(this.TOPFRAME);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(558, 371);
            this.MinimumSize = new System.Drawing.Size(558, 371);
            this.Name = "Setup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup";
            this.RICHTFRAME.ResumeLayout(false);
            this.voorwaarde.ResumeLayout(false);
            this.voorwaarde.PerformLayout();
            this.Installationfinished.ResumeLayout(false);
            this.Installationfinished.PerformLayout();
            this.InstallationProgress.ResumeLayout(false);
            this.InstallationProgress.PerformLayout();
            this.Installatiefolder.ResumeLayout(false);
            this.Installatiefolder.PerformLayout();
            this.whattodo.ResumeLayout(false);
            this.whattodo.PerformLayout();
            this.BOTTOMFRAME.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.TOPFRAME.ResumeLayout(false);
            this.TOPFRAME.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel TOPFRAME;
        private System.Windows.Forms.Panel LEFTFRAME;
        private System.Windows.Forms.Panel RICHTFRAME;
        private System.Windows.Forms.Label txt_Welcome;
        private System.Windows.Forms.Panel BOTTOMFRAME;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button ButCancel;
        private System.Windows.Forms.Button ButBack;
        private System.Windows.Forms.Button ButNext;
        private System.Windows.Forms.Panel Installatiefolder;
        private System.Windows.Forms.Label txt_InstallationFolder;
        private System.Windows.Forms.TextBox txt_installationRoot;
        private System.Windows.Forms.Button ButBrowse;
        private System.Windows.Forms.Panel InstallationProgress;
        private System.Windows.Forms.Label txt_InstallationProgress;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel Installationfinished;
        private System.Windows.Forms.Label txt_InstallationFinished;
        private System.Windows.Forms.Panel voorwaarde;
        private System.Windows.Forms.CheckBox AgreeBox;
        private System.Windows.Forms.RichTextBox txt_AGREEMENT;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.RadioButton RemoveInstallation;
        private System.Windows.Forms.RadioButton ReinstallInstallation;
        private System.Windows.Forms.RadioButton UpdateInstallation;
        private System.Windows.Forms.Panel whattodo;
        private System.Windows.Forms.Label lab_installationRoot;
        private System.Windows.Forms.Label lab_Installrequests;
        private System.Windows.Forms.TextBox txt_Installrequests;
        private System.Windows.Forms.TextBox txt_appAversion;
        private System.Windows.Forms.Label lab_appAversion;
        private System.Windows.Forms.CheckBox Launchprogram;
        private System.Windows.Forms.CheckBox ViewHelpcontent;
        private System.Windows.Forms.TextBox txt_Freespace;
        private System.Windows.Forms.Label lab_Freespace;
        private System.Windows.Forms.Label txt_progressBar;
    }
}
