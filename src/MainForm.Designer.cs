namespace PacketViewer {
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Net;
    using System.Net.Sockets;

    partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            try {
                if (mainSocket != null) mainSocket.Close();
            } catch { }

            display = "";
            GC.Collect();
            op.Dispose();
            ipc.Dispose();

            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.textBox_Data = new System.Windows.Forms.TextBox();
            this.button_Start = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.button_About = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button_Options = new System.Windows.Forms.Button();
            this.checkBox_Topmost = new System.Windows.Forms.CheckBox();
            this.button_IPConverter = new System.Windows.Forms.Button();
            this.button_Scroll = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox_Data
            // 
            this.textBox_Data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Data.BackColor = System.Drawing.Color.White;
            this.textBox_Data.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Data.Location = new System.Drawing.Point(0, 44);
            this.textBox_Data.Multiline = true;
            this.textBox_Data.Name = "textBox_Data";
            this.textBox_Data.ReadOnly = true;
            this.textBox_Data.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Data.Size = new System.Drawing.Size(694, 322);
            this.textBox_Data.TabIndex = 1;
            this.textBox_Data.WordWrap = false;
            // 
            // button_Start
            // 
            this.button_Start.Location = new System.Drawing.Point(12, 12);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(75, 23);
            this.button_Start.TabIndex = 0;
            this.button_Start.Text = "Start";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.Button_StartClick);
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(407, 12);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(75, 23);
            this.button_Clear.TabIndex = 2;
            this.button_Clear.Text = "Clear";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.Button_ClearClick);
            // 
            // button_About
            // 
            this.button_About.Location = new System.Drawing.Point(605, 12);
            this.button_About.Name = "button_About";
            this.button_About.Size = new System.Drawing.Size(75, 23);
            this.button_About.TabIndex = 3;
            this.button_About.Text = "About";
            this.button_About.UseVisualStyleBackColor = true;
            this.button_About.Click += new System.EventHandler(this.Button_AboutClick);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // button_Options
            // 
            this.button_Options.Location = new System.Drawing.Point(114, 12);
            this.button_Options.Name = "button_Options";
            this.button_Options.Size = new System.Drawing.Size(75, 23);
            this.button_Options.TabIndex = 4;
            this.button_Options.Text = "Options...";
            this.button_Options.UseVisualStyleBackColor = true;
            this.button_Options.Click += new System.EventHandler(this.Button_OptionsClick);
            // 
            // checkBox_Topmost
            // 
            this.checkBox_Topmost.AutoSize = true;
            this.checkBox_Topmost.Location = new System.Drawing.Point(318, 16);
            this.checkBox_Topmost.Name = "checkBox_Topmost";
            this.checkBox_Topmost.Size = new System.Drawing.Size(68, 17);
            this.checkBox_Topmost.TabIndex = 5;
            this.checkBox_Topmost.Text = "TopMost";
            this.checkBox_Topmost.UseVisualStyleBackColor = true;
            this.checkBox_Topmost.CheckedChanged += new System.EventHandler(this.checkBox_Topmost_CheckedChanged);
            // 
            // button_IPConverter
            // 
            this.button_IPConverter.Location = new System.Drawing.Point(507, 12);
            this.button_IPConverter.Name = "button_IPConverter";
            this.button_IPConverter.Size = new System.Drawing.Size(75, 23);
            this.button_IPConverter.TabIndex = 6;
            this.button_IPConverter.Text = "IP Converter";
            this.button_IPConverter.UseVisualStyleBackColor = true;
            this.button_IPConverter.Click += new System.EventHandler(this.Button_IPConverterClick);
            // 
            // button_Scroll
            // 
            this.button_Scroll.Location = new System.Drawing.Point(215, 12);
            this.button_Scroll.Name = "button_Scroll";
            this.button_Scroll.Size = new System.Drawing.Size(75, 23);
            this.button_Scroll.TabIndex = 7;
            this.button_Scroll.Text = "No Scroll";
            this.button_Scroll.UseVisualStyleBackColor = true;
            this.button_Scroll.Click += new System.EventHandler(this.Button_ScrollClick);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(215, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "Scrolling Display";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MainForm
            // 
            this.AcceptButton = this.button_Start;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(692, 366);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_Scroll);
            this.Controls.Add(this.button_IPConverter);
            this.Controls.Add(this.checkBox_Topmost);
            this.Controls.Add(this.button_Options);
            this.Controls.Add(this.button_About);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.button_Start);
            this.Controls.Add(this.textBox_Data);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "PacketViewer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        public static string version = "PacketViewer 1.0.0000";
        public static bool topmost = false;
        public static bool disp_tcp = true;
        public static bool disp_udp = true;
        public static bool disp_icmp = true;
        public static bool disp_TCP_http = true;
        public static bool disp_TCP_No_http = true;
        public static bool disp_TCP_Empty = true;

        public static bool resolveIP = false;

        public static bool noFilterPortSource = true;
        public static bool noFilterPortDestination = true;
        public static uint source_port_start = 80;
        public static uint source_port_end = 80;
        public static uint destination_port_start = 1024;
        public static uint destination_port_end = 1500;

        public static string str_udptest = "test0123456789";
        public static string str_tcptest = "http://www.google.com";
        public static string str_pingtest = "google.com";

        public static string strFileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PacketsTest.txt");
        public static bool overwrite_save = true;

        private Socket mainSocket = null;

        public byte[] byteData = new byte[4096];
        public int count = 0;

        public int protocol = 0;

        public IPAddress ipasource = null;
        public IPAddress ipadest = null;
        public string hostsource = null;
        public string hostdest = null;
        public Dictionary<string, string> ipTohost = new Dictionary<string, string>();

        public ushort portsource = 0;
        public ushort portdest = 0;
        public string str_dt = "";

        public DateTime dt;
        public Options op = new Options();
        public IPConverter ipc = new IPConverter();
        private System.Windows.Forms.Label label1;

        public string display = "";
        #region Windows Form Designer generated code
        private System.Windows.Forms.Button button_Scroll;
        private System.Windows.Forms.Button button_IPConverter;
        private System.Windows.Forms.Button button_Options;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button_About;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.TextBox textBox_Data;
        private System.Windows.Forms.CheckBox checkBox_Topmost;
        #endregion
    }

}
