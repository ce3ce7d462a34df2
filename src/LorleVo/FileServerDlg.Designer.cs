using System.Windows.Forms;

namespace LorleVo
{
    partial class FileServerDlg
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileServerDlg));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.pathsDgv = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.restartServerBtn = new System.Windows.Forms.Button();
            this.stopServerBtn = new System.Windows.Forms.Button();
            this.startServerBtn = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.showNotificationsChk = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbxEncoding = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.selLogPathBtn = new System.Windows.Forms.Button();
            this.logTxt = new System.Windows.Forms.RichTextBox();
            this.logPathTxt = new System.Windows.Forms.TextBox();
            this.useLogChk = new System.Windows.Forms.CheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button6 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pathsDgv)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "LANTEZA File Server";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // pathsDgv
            // 
            this.pathsDgv.AllowUserToAddRows = false;
            this.pathsDgv.AllowUserToResizeRows = false;
            this.pathsDgv.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.pathsDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pathsDgv.Location = new System.Drawing.Point(6, 19);
            this.pathsDgv.MultiSelect = false;
            this.pathsDgv.Name = "pathsDgv";
            this.pathsDgv.RowHeadersVisible = false;
            this.pathsDgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pathsDgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pathsDgv.Size = new System.Drawing.Size(597, 210);
            this.pathsDgv.TabIndex = 1;
            this.pathsDgv.SelectionChanged += new System.EventHandler(this.pathsDgv_SelectionChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 235);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Add";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(87, 235);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Edit";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(528, 235);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 4;
            this.button4.Text = "Delete";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.restartServerBtn);
            this.groupBox1.Controls.Add(this.stopServerBtn);
            this.groupBox1.Controls.Add(this.startServerBtn);
            this.groupBox1.Location = new System.Drawing.Point(367, 276);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(249, 52);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "File Server";
            // 
            // restartServerBtn
            // 
            this.restartServerBtn.Location = new System.Drawing.Point(167, 19);
            this.restartServerBtn.Name = "restartServerBtn";
            this.restartServerBtn.Size = new System.Drawing.Size(75, 23);
            this.restartServerBtn.TabIndex = 2;
            this.restartServerBtn.Text = "Restart";
            this.restartServerBtn.UseVisualStyleBackColor = true;
            this.restartServerBtn.Click += new System.EventHandler(this.restartServerBtn_Click);
            // 
            // stopServerBtn
            // 
            this.stopServerBtn.Enabled = false;
            this.stopServerBtn.Location = new System.Drawing.Point(86, 19);
            this.stopServerBtn.Name = "stopServerBtn";
            this.stopServerBtn.Size = new System.Drawing.Size(75, 23);
            this.stopServerBtn.TabIndex = 2;
            this.stopServerBtn.Text = "Stop";
            this.stopServerBtn.UseVisualStyleBackColor = true;
            this.stopServerBtn.Click += new System.EventHandler(this.buttonStopServer_Click);
            // 
            // startServerBtn
            // 
            this.startServerBtn.Location = new System.Drawing.Point(5, 19);
            this.startServerBtn.Name = "startServerBtn";
            this.startServerBtn.Size = new System.Drawing.Size(75, 23);
            this.startServerBtn.TabIndex = 2;
            this.startServerBtn.Text = "Start";
            this.startServerBtn.UseVisualStyleBackColor = true;
            this.startServerBtn.Click += new System.EventHandler(this.buttonStartServer_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.showNotificationsChk);
            this.groupBox3.Controls.Add(this.pathsDgv);
            this.groupBox3.Controls.Add(this.button4);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(610, 264);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Folder Path(s)";
            // 
            // showNotificationsChk
            // 
            this.showNotificationsChk.AutoSize = true;
            this.showNotificationsChk.Location = new System.Drawing.Point(329, 239);
            this.showNotificationsChk.Name = "showNotificationsChk";
            this.showNotificationsChk.Size = new System.Drawing.Size(193, 17);
            this.showNotificationsChk.TabIndex = 15;
            this.showNotificationsChk.Text = "Show Windows notification on error";
            this.showNotificationsChk.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(541, 382);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(101, 23);
            this.button3.TabIndex = 15;
            this.button3.Text = "Exit";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(434, 382);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(101, 23);
            this.button5.TabIndex = 15;
            this.button5.Text = "Hide";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.buttonHide_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(630, 364);
            this.tabControl1.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(622, 337);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Setup";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbxEncoding);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(6, 276);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(198, 52);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Settings";
            // 
            // cbxEncoding
            // 
            this.cbxEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEncoding.FormattingEnabled = true;
            this.cbxEncoding.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbxEncoding.Items.AddRange(new object[] {
            "DOS",
            "Windows-1251",
            "UTF"});
            this.cbxEncoding.Location = new System.Drawing.Point(64, 21);
            this.cbxEncoding.Name = "cbxEncoding";
            this.cbxEncoding.Size = new System.Drawing.Size(121, 21);
            this.cbxEncoding.TabIndex = 15;
            this.cbxEncoding.SelectedIndexChanged += new System.EventHandler(this.cbxEncoding_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Encoding:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.selLogPathBtn);
            this.tabPage2.Controls.Add(this.logTxt);
            this.tabPage2.Controls.Add(this.logPathTxt);
            this.tabPage2.Controls.Add(this.useLogChk);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(622, 337);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Log";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // selLogPathBtn
            // 
            this.selLogPathBtn.Enabled = false;
            this.selLogPathBtn.Location = new System.Drawing.Point(418, 308);
            this.selLogPathBtn.Name = "selLogPathBtn";
            this.selLogPathBtn.Size = new System.Drawing.Size(101, 23);
            this.selLogPathBtn.TabIndex = 18;
            this.selLogPathBtn.Text = "Select";
            this.selLogPathBtn.UseVisualStyleBackColor = true;
            this.selLogPathBtn.Click += new System.EventHandler(this.selLogPathBtn_Click);
            // 
            // logTxt
            // 
            this.logTxt.Location = new System.Drawing.Point(3, 6);
            this.logTxt.Name = "logTxt";
            this.logTxt.ReadOnly = true;
            this.logTxt.Size = new System.Drawing.Size(613, 296);
            this.logTxt.TabIndex = 0;
            this.logTxt.Text = "";
            // 
            // logPathTxt
            // 
            this.logPathTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.logPathTxt.Enabled = false;
            this.logPathTxt.Location = new System.Drawing.Point(114, 310);
            this.logPathTxt.Name = "logPathTxt";
            this.logPathTxt.ReadOnly = true;
            this.logPathTxt.Size = new System.Drawing.Size(298, 20);
            this.logPathTxt.TabIndex = 19;
            // 
            // useLogChk
            // 
            this.useLogChk.AutoSize = true;
            this.useLogChk.Location = new System.Drawing.Point(6, 311);
            this.useLogChk.Name = "useLogChk";
            this.useLogChk.Size = new System.Drawing.Size(82, 17);
            this.useLogChk.TabIndex = 17;
            this.useLogChk.Text = "Use Log file";
            this.useLogChk.UseVisualStyleBackColor = true;
            this.useLogChk.CheckedChanged += new System.EventHandler(this.useLogChk_CheckedChanged);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(327, 382);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(101, 23);
            this.button6.TabIndex = 15;
            this.button6.Text = "Save";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // FileServerDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 413);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FileServerDlg";
            this.Text = "LANTEZA File Server";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FileServerDlg_FormClosing);
            this.Load += new System.EventHandler(this.FileServerDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pathsDgv)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private NotifyIcon notifyIcon;
        private DataGridView pathsDgv;
        private Button button1;
        private Button button2;
        private Button button4;
        private GroupBox groupBox1;
        private Button restartServerBtn;
        private Button stopServerBtn;
        private Button startServerBtn;
        private GroupBox groupBox3;
        private Button button3;
        private Button button5;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private RichTextBox logTxt;
        private CheckBox showNotificationsChk;
        private CheckBox useLogChk;
        private Button selLogPathBtn;
        private TextBox logPathTxt;
        private ImageList imageList1;
        private Label label1;
        private ComboBox cbxEncoding;
        private GroupBox groupBox2;
        private Button button6;
    }
}
