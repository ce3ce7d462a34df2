/*
 * A dialog that pairs a serial port name with a folder and, on OK, returns the pair as a
 * FolderPath. Clicking the combo box reloads the ports, and the Select button stores the chosen
 * folder in inputPath. OK checks that a folder is set, that the path is not already in
 * FileServerDlg.pathsAndComs, and that a port is selected, then builds folderPath and sets
 * DialogResult. The two-argument constructor fills the fields first and switches to edit mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace LorleVo
{
	public class AddEditPathDlg : Form
	{
		public FolderPath folderPath { get; set; }
		/// <summary>
		/// Stays null until a folder is picked or edit mode supplies one, so OK refuses to continue
		/// until then.
		/// </summary>
		string inputPath = null;
		string editPath = null;
		string COMname = null;
		bool isEdit = false;

		private IContainer components = null;
		private Label label1;
		private ComboBox comCbx;
		private Button button3;
		private TextBox inputTxt;
		private Label label2;
		private Button button1;
		private Button button2;

		public AddEditPathDlg()
		{
			InitializeComponent();
			loadPorts();
		}

		public AddEditPathDlg(string com, string path)
			: this()
		{
			COMname = com;
			// Edit mode: the path is known before any folder is picked, so OK needs no new
			// selection. The combo box selects the entry's own port, or none when it is not
			// plugged in, so that OK then asks for one.
			comCbx.SelectedIndex = comCbx.Items.IndexOf(com);
			inputPath = inputTxt.Text = editPath = path;
			isEdit = true;
		}

		public void loadPorts()
		{
			string[] sp_names = null;
			comCbx.Items.Clear();
			try
			{
				sp_names = SerialPort.GetPortNames();

				comCbx.Items.AddRange(sp_names);
				// Selects the last listed port, for example COM3 from COM1 and COM3, or nothing
				// when there are none. Each click on the combo box replaces any earlier choice
				// this way.
				comCbx.SelectedIndex = comCbx.Items.Count > 0 ? comCbx.Items.Count - 1 : -1;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error");
				return;
			}
		}

		private void buttonSelectPath_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog()
			{
				ShowNewFolderButton = true
			})
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				inputPath = inputTxt.Text = folderBrowserDialog.SelectedPath;
			}
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(inputPath))
			{
				MessageBox.Show("Please select input folder.");
				return;
			}

			// When editing, the entry's own path passes the duplicate check, so it can be kept.
			// It compares exact strings, so the same folder written differently passes.
			if ((!isEdit || inputPath != editPath) && FileServerDlg.pathsAndComs.Any(pc => pc.Path == inputPath))
			{
				MessageBox.Show("This path allready exits");
				return;
			}
			if (comCbx.SelectedItem == null)
			{
				MessageBox.Show("Please select COM port.");
				return;
			}
			// folderPath is set only here, so callers should read it only after an OK result.
			folderPath = new FolderPath() { Path = inputPath, COM = (string)comCbx.SelectedItem };
			DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Closing a modal dialog without an OK result leaves folderPath null.
			Close();
		}

		private void comCbx_SelectedIndexChanged(object sender, EventArgs e)
		{
			COMname = comCbx.SelectedItem as string;
		}

		private void comCbx_Click(object sender, EventArgs e)
		{
			loadPorts();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label1 = new Label();
			comCbx = new ComboBox();
			button3 = new Button();
			inputTxt = new TextBox();
			label2 = new Label();
			button1 = new Button();
			button2 = new Button();
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(9, 15);
			label1.Name = "label1";
			label1.Size = new Size(34, 13);
			label1.TabIndex = 15;
			label1.Text = "COM:";
			// 
			// comCbx
			// 
			comCbx.DropDownStyle = ComboBoxStyle.DropDownList;
			comCbx.FormattingEnabled = true;
			comCbx.Location = new Point(49, 12);
			comCbx.Name = "comCbx";
			comCbx.Size = new Size(102, 21);
			comCbx.TabIndex = 0;
			comCbx.SelectedIndexChanged += new EventHandler(comCbx_SelectedIndexChanged);
			comCbx.Click += new EventHandler(comCbx_Click);
			// 
			// button3
			// 
			button3.Location = new Point(370, 37);
			button3.Name = "button3";
			button3.Size = new Size(107, 23);
			button3.TabIndex = 16;
			button3.Text = "Select";
			button3.UseVisualStyleBackColor = true;
			button3.Click += new EventHandler(buttonSelectPath_Click);
			// 
			// inputTxt
			// 
			inputTxt.BackColor = Color.FromArgb(255, 255, 192);
			inputTxt.Location = new Point(49, 39);
			inputTxt.Name = "inputTxt";
			inputTxt.ReadOnly = true;
			inputTxt.Size = new Size(315, 20);
			inputTxt.TabIndex = 17;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new Point(9, 42);
			label2.Name = "label2";
			label2.Size = new Size(32, 13);
			label2.TabIndex = 18;
			label2.Text = "Path:";
			// 
			// button1
			// 
			button1.Location = new Point(370, 79);
			button1.Name = "button1";
			button1.Size = new Size(107, 23);
			button1.TabIndex = 19;
			button1.Text = "Cancel";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(buttonCancel_Click);
			// 
			// button2
			// 
			button2.Location = new Point(12, 79);
			button2.Name = "button2";
			button2.Size = new Size(107, 23);
			button2.TabIndex = 20;
			button2.Text = "OK";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new EventHandler(ButtonOK_Click);
			// 
			// AddEditPathDlg
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(489, 112);
			Controls.Add(button2);
			Controls.Add(button1);
			Controls.Add(button3);
			Controls.Add(inputTxt);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(comCbx);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Name = "AddEditPathDlg";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Select Folder";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
