namespace TimesUp
{
    partial class ManageUsers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageUsers));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpUserList = new System.Windows.Forms.GroupBox();
            this.btnNewUser = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.gridUserNames = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkUntil = new System.Windows.Forms.CheckBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.cmbSchedule = new System.Windows.Forms.ComboBox();
            this.lblSchedule = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.cmbAllocation = new System.Windows.Forms.ComboBox();
            this.lblAllocation = new System.Windows.Forms.Label();
            this.cmbLimitHours = new System.Windows.Forms.ComboBox();
            this.lblLimitHours = new System.Windows.Forms.Label();
            this.cmbLimitMinutes = new System.Windows.Forms.ComboBox();
            this.lblLimitMinutes = new System.Windows.Forms.Label();
            this.lblShowHide = new System.Windows.Forms.Label();
            this.chkHidePassword = new System.Windows.Forms.CheckBox();
            this.lblUserDisplayed = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnLog = new System.Windows.Forms.Button();
            this.chkDebug = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.grpUserList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserNames)).BeginInit();
            this.panel1.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.grpUserList);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(544, 269);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // grpUserList
            // 
            this.grpUserList.Controls.Add(this.btnNewUser);
            this.grpUserList.Controls.Add(this.btnDelete);
            this.grpUserList.Controls.Add(this.gridUserNames);
            this.grpUserList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.grpUserList.Location = new System.Drawing.Point(3, 3);
            this.grpUserList.Name = "grpUserList";
            this.grpUserList.Size = new System.Drawing.Size(168, 215);
            this.grpUserList.TabIndex = 9;
            this.grpUserList.TabStop = false;
            this.grpUserList.Text = "Users";
            // 
            // btnNewUser
            // 
            this.btnNewUser.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnNewUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnNewUser.ForeColor = System.Drawing.Color.Navy;
            this.btnNewUser.Location = new System.Drawing.Point(72, 181);
            this.btnNewUser.Name = "btnNewUser";
            this.btnNewUser.Size = new System.Drawing.Size(86, 29);
            this.btnNewUser.TabIndex = 7;
            this.btnNewUser.Text = "New User";
            this.btnNewUser.UseVisualStyleBackColor = false;
            this.btnNewUser.Click += new System.EventHandler(this.btnNewUser_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnDelete.Location = new System.Drawing.Point(10, 182);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(56, 28);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridUserNames
            // 
            this.gridUserNames.AllowUserToAddRows = false;
            this.gridUserNames.AllowUserToDeleteRows = false;
            this.gridUserNames.AllowUserToResizeColumns = false;
            this.gridUserNames.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridUserNames.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridUserNames.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridUserNames.BackgroundColor = System.Drawing.Color.White;
            this.gridUserNames.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridUserNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridUserNames.Location = new System.Drawing.Point(10, 26);
            this.gridUserNames.MultiSelect = false;
            this.gridUserNames.Name = "gridUserNames";
            this.gridUserNames.ReadOnly = true;
            this.gridUserNames.RowHeadersVisible = false;
            this.gridUserNames.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.gridUserNames.ShowEditingIcon = false;
            this.gridUserNames.ShowRowErrors = false;
            this.gridUserNames.Size = new System.Drawing.Size(148, 149);
            this.gridUserNames.TabIndex = 0;
            this.gridUserNames.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUserNames_CellContentClick);
            this.gridUserNames.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUserNames_CellContentClick);
            this.gridUserNames.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUserNames_CellContentClick);
            this.gridUserNames.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUserNames_CellContentClick);
            this.gridUserNames.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUserNames_CellEndEdit);
            this.gridUserNames.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridUserNames_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpDetails);
            this.panel1.Location = new System.Drawing.Point(177, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 210);
            this.panel1.TabIndex = 11;
            // 
            // grpDetails
            // 
            this.grpDetails.BackColor = System.Drawing.SystemColors.Control;
            this.grpDetails.Controls.Add(this.btnSave);
            this.grpDetails.Controls.Add(this.tableLayoutPanel1);
            this.grpDetails.Controls.Add(this.lblUserDisplayed);
            this.grpDetails.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.grpDetails.Location = new System.Drawing.Point(3, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(354, 202);
            this.grpDetails.TabIndex = 0;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "User Details";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSave.Location = new System.Drawing.Point(140, 168);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(62, 28);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.chkUntil, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPassword, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbSchedule, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSchedule, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPassword, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbAllocation, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAllocation, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbLimitHours, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblLimitHours, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbLimitMinutes, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblLimitMinutes, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblShowHide, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkHidePassword, 5, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(342, 137);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // chkUntil
            // 
            this.chkUntil.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkUntil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.chkUntil.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUntil.Location = new System.Drawing.Point(3, 109);
            this.chkUntil.Name = "chkUntil";
            this.chkUntil.Size = new System.Drawing.Size(104, 19);
            this.chkUntil.TabIndex = 4;
            this.chkUntil.Text = "Curfew";
            this.chkUntil.UseVisualStyleBackColor = true;
            this.chkUntil.Click += new System.EventHandler(this.chkUntil_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPassword.Location = new System.Drawing.Point(3, 0);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(104, 21);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "Password";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSchedule
            // 
            this.cmbSchedule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbSchedule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tableLayoutPanel1.SetColumnSpan(this.cmbSchedule, 3);
            this.cmbSchedule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmbSchedule.FormattingEnabled = true;
            this.cmbSchedule.Location = new System.Drawing.Point(113, 69);
            this.cmbSchedule.Name = "cmbSchedule";
            this.cmbSchedule.Size = new System.Drawing.Size(118, 24);
            this.cmbSchedule.TabIndex = 3;
            this.cmbSchedule.Click += new System.EventHandler(this.cmbSchedule_Click);
            // 
            // lblSchedule
            // 
            this.lblSchedule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSchedule.Location = new System.Drawing.Point(3, 66);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(85, 21);
            this.lblSchedule.TabIndex = 1;
            this.lblSchedule.Text = "Schedule";
            this.lblSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtPassword, 3);
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtPassword.Location = new System.Drawing.Point(113, 3);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(118, 22);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // cmbAllocation
            // 
            this.cmbAllocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAllocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tableLayoutPanel1.SetColumnSpan(this.cmbAllocation, 3);
            this.cmbAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmbAllocation.FormattingEnabled = true;
            this.cmbAllocation.Location = new System.Drawing.Point(113, 36);
            this.cmbAllocation.Name = "cmbAllocation";
            this.cmbAllocation.Size = new System.Drawing.Size(118, 24);
            this.cmbAllocation.TabIndex = 3;
            this.cmbAllocation.Click += new System.EventHandler(this.cmbAllocation_Click);
            // 
            // lblAllocation
            // 
            this.lblAllocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAllocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblAllocation.Location = new System.Drawing.Point(3, 33);
            this.lblAllocation.Name = "lblAllocation";
            this.lblAllocation.Size = new System.Drawing.Size(99, 21);
            this.lblAllocation.TabIndex = 1;
            this.lblAllocation.Text = "Allocation";
            this.lblAllocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLimitHours
            // 
            this.cmbLimitHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLimitHours.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbLimitHours.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLimitHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLimitHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmbLimitHours.FormattingEnabled = true;
            this.cmbLimitHours.Location = new System.Drawing.Point(237, 108);
            this.cmbLimitHours.Name = "cmbLimitHours";
            this.cmbLimitHours.Size = new System.Drawing.Size(36, 21);
            this.cmbLimitHours.TabIndex = 5;
            this.cmbLimitHours.Click += new System.EventHandler(this.cmbLimitHours_Click);
            // 
            // lblLimitHours
            // 
            this.lblLimitHours.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLimitHours.AutoSize = true;
            this.lblLimitHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLimitHours.Location = new System.Drawing.Point(203, 112);
            this.lblLimitHours.Name = "lblLimitHours";
            this.lblLimitHours.Size = new System.Drawing.Size(28, 13);
            this.lblLimitHours.TabIndex = 6;
            this.lblLimitHours.Text = "hour";
            // 
            // cmbLimitMinutes
            // 
            this.cmbLimitMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLimitMinutes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbLimitMinutes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLimitMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLimitMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmbLimitMinutes.FormattingEnabled = true;
            this.cmbLimitMinutes.Location = new System.Drawing.Point(155, 108);
            this.cmbLimitMinutes.Name = "cmbLimitMinutes";
            this.cmbLimitMinutes.Size = new System.Drawing.Size(36, 21);
            this.cmbLimitMinutes.TabIndex = 5;
            this.cmbLimitMinutes.Click += new System.EventHandler(this.cmbLimitHours_Click);
            // 
            // lblLimitMinutes
            // 
            this.lblLimitMinutes.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLimitMinutes.AutoSize = true;
            this.lblLimitMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLimitMinutes.Location = new System.Drawing.Point(121, 112);
            this.lblLimitMinutes.Name = "lblLimitMinutes";
            this.lblLimitMinutes.Size = new System.Drawing.Size(28, 13);
            this.lblLimitMinutes.TabIndex = 6;
            this.lblLimitMinutes.Text = "mins";
            // 
            // lblShowHide
            // 
            this.lblShowHide.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblShowHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblShowHide.Location = new System.Drawing.Point(301, 6);
            this.lblShowHide.Name = "lblShowHide";
            this.lblShowHide.Size = new System.Drawing.Size(35, 20);
            this.lblShowHide.TabIndex = 12;
            this.lblShowHide.Text = "Show";
            this.lblShowHide.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkHidePassword
            // 
            this.chkHidePassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkHidePassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkHidePassword.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkHidePassword.Location = new System.Drawing.Point(279, 8);
            this.chkHidePassword.Name = "chkHidePassword";
            this.chkHidePassword.Size = new System.Drawing.Size(14, 17);
            this.chkHidePassword.TabIndex = 4;
            this.chkHidePassword.UseVisualStyleBackColor = true;
            this.chkHidePassword.CheckedChanged += new System.EventHandler(this.chkHidePassword_CheckedChanged);
            // 
            // lblUserDisplayed
            // 
            this.lblUserDisplayed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblUserDisplayed.ForeColor = System.Drawing.Color.Navy;
            this.lblUserDisplayed.Location = new System.Drawing.Point(103, -2);
            this.lblUserDisplayed.Name = "lblUserDisplayed";
            this.lblUserDisplayed.Size = new System.Drawing.Size(135, 23);
            this.lblUserDisplayed.TabIndex = 10;
            this.lblUserDisplayed.Text = "label1";
            this.lblUserDisplayed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnLog);
            this.groupBox2.Controls.Add(this.chkDebug);
            this.groupBox2.Controls.Add(this.btnExit);
            this.groupBox2.Location = new System.Drawing.Point(3, 224);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(528, 37);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // btnLog
            // 
            this.btnLog.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnLog.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnLog.Location = new System.Drawing.Point(390, 7);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(58, 28);
            this.btnLog.TabIndex = 2;
            this.btnLog.Text = "View Log";
            this.btnLog.UseVisualStyleBackColor = false;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // chkDebug
            // 
            this.chkDebug.AutoSize = true;
            this.chkDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkDebug.Location = new System.Drawing.Point(464, 13);
            this.chkDebug.Name = "chkDebug";
            this.chkDebug.Size = new System.Drawing.Size(58, 17);
            this.chkDebug.TabIndex = 3;
            this.chkDebug.Text = "Debug";
            this.chkDebug.UseVisualStyleBackColor = true;
            this.chkDebug.CheckedChanged += new System.EventHandler(this.chkDebug_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExit.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnExit.ForeColor = System.Drawing.Color.IndianRed;
            this.btnExit.Location = new System.Drawing.Point(217, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(57, 28);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ManageUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(548, 267);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ManageUsers";
            this.Text = "ManageUsers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManageUsers_FormClosing);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.grpUserList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUserNames)).EndInit();
            this.panel1.ResumeLayout(false);
            this.grpDetails.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox grpUserList;
        public System.Windows.Forms.Button btnNewUser;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView gridUserNames;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpDetails;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblShowHide;
        private System.Windows.Forms.ComboBox cmbLimitHours;
        private System.Windows.Forms.Label lblLimitHours;
        private System.Windows.Forms.CheckBox chkUntil;
        private System.Windows.Forms.ComboBox cmbLimitMinutes;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.ComboBox cmbSchedule;
        private System.Windows.Forms.Label lblAllocation;
        private System.Windows.Forms.Label lblSchedule;
        private System.Windows.Forms.ComboBox cmbAllocation;
        private System.Windows.Forms.CheckBox chkHidePassword;
        private System.Windows.Forms.Label lblLimitMinutes;
        private System.Windows.Forms.Label lblUserDisplayed;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnLog;
        private System.Windows.Forms.CheckBox chkDebug;
        private System.Windows.Forms.Button btnExit;
     }
}
