/*
 * Lists the serial ports found on the machine and lets the user pick a command file; Send runs it
 * through ReadParams, which points the server at the chosen port, reads the file in Windows-1251
 * and passes the text to FprTrans with fp. The label then shows either the success text in green
 * or the exception's message in crimson.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using LansaNex;

namespace LANTEZALabFPRwin
{
    /// <summary>
    /// The window: sends a chosen command file to the printer on a chosen port. The command line
    /// goes through ReadParams too.
    /// </summary>
    public class Form1 : Form
    {
        private readonly FP fp;

        private TextBox fileTxt;
        private Button browseBtn;
        private ComboBox portCbx;
        private Button sendBtn;
        private Label resultLbl;

        public Form1(FP fp, string[] args)
        {
            this.fp = fp;
            InitializeComponent();
            portCbx.Items.AddRange(SerialPort.GetPortNames());
            // When no serial port is present, nothing is selected, so SelectedItem is null and the
            // port part of the settings request comes out empty.
            if (portCbx.Items.Count > 0)
                portCbx.SelectedIndex = 0;
        }

        /// <summary>
        /// Points the server at the port, reads the file and prints it. enc: 0 DOS (866), 1
        /// Windows-1251, 2 UTF-8; null is Windows-1251.
        /// </summary>
        public void ReadParams(FP fp, string file, string com, int? enc)
        {
            fp.ServerSendGETRequest("settings(com=" + com + ")");
            // Only 0 and 2 are matched, so 1, null and any other value all give Windows-1251.
            var encoding = enc == 0 ? Encoding.GetEncoding(866) : enc == 2 ? Encoding.UTF8 : Encoding.GetEncoding(1251);
            FprTrans.DoTranslateFprWinCmd(fp, File.ReadAllText(file, encoding));
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog())
                if (dlg.ShowDialog() == DialogResult.OK)
                    fileTxt.Text = dlg.FileName;
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing null chooses Windows-1251, and any failure in reading the file, in the
                // server or in the translation is caught below.
                ReadParams(fp, fileTxt.Text, portCbx.SelectedItem as string, null);
                resultLbl.ForeColor = Color.Green;
                resultLbl.Text = "File successfully executed!";
            }
            catch (Exception ex)
            {
                resultLbl.ForeColor = Color.Crimson;
                resultLbl.Text = ex.Message;
            }
        }

        private void InitializeComponent()
        {
            fileTxt = new TextBox();
            browseBtn = new Button();
            portCbx = new ComboBox();
            sendBtn = new Button();
            resultLbl = new Label();
            SuspendLayout();
            // 
            // fileTxt
            // 
            fileTxt.Location = new Point(12, 12);
            fileTxt.Name = "fileTxt";
            fileTxt.Size = new Size(340, 20);
            fileTxt.TabIndex = 0;
            // 
            // browseBtn
            // 
            browseBtn.Location = new Point(358, 10);
            browseBtn.Name = "browseBtn";
            browseBtn.Size = new Size(90, 23);
            browseBtn.TabIndex = 1;
            browseBtn.Text = "Browse";
            browseBtn.Click += new EventHandler(browseBtn_Click);
            // 
            // portCbx
            // 
            portCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            portCbx.Location = new Point(12, 42);
            portCbx.Name = "portCbx";
            portCbx.Size = new Size(150, 21);
            portCbx.TabIndex = 2;
            // 
            // sendBtn
            // 
            sendBtn.Location = new Point(358, 40);
            sendBtn.Name = "sendBtn";
            sendBtn.Size = new Size(90, 23);
            sendBtn.TabIndex = 3;
            sendBtn.Text = "Send";
            sendBtn.Click += new EventHandler(sendBtn_Click);
            // 
            // resultLbl
            // 
            resultLbl.Location = new Point(12, 74);
            resultLbl.Name = "resultLbl";
            resultLbl.Size = new Size(436, 60);
            resultLbl.TabIndex = 4;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(460, 144);
            Controls.Add(fileTxt);
            Controls.Add(browseBtn);
            Controls.Add(portCbx);
            Controls.Add(sendBtn);
            Controls.Add(resultLbl);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "Form1";
            Text = "FPRwin";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
