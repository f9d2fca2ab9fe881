/*
 * Resolves host names to IP addresses and IP addresses to host names using blocking DNS calls made
 * on the UI thread. Each button handler cleans up the text in its own combo box and adds it to
 * that box's history. It then writes the lookup result into the other box and adds it to that
 * history too. A failed lookup empties the other box and shows no error.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Net;
                                              
namespace PacketViewer
{ 
	/// <summary>
	/// Converts IP addresses to host names and host names to IP addresses.
	/// </summary>           
	public class IPConverter : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox comboBox_hostName;
		private System.Windows.Forms.ComboBox comboBox_IPAddress;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button button_IPToHost;
		private System.Windows.Forms.Button button_HostToIP;
          
		public IPConverter()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            toolTip1.SetToolTip( this.label1,"Address IP to convert");
            toolTip1.SetToolTip(this.comboBox_IPAddress,"Address IP to convert");

            toolTip1.SetToolTip(this.label2,"Host Name to convert");
            toolTip1.SetToolTip(this.comboBox_hostName,"Host Name to convert");

            toolTip1.SetToolTip(this.button_HostToIP,"Host Name to IP Address");
            toolTip1.SetToolTip(this.button_IPToHost,"IP Address to Host Name");
         }

        /// <summary>
        /// Clean up any resources being used.                    
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {                            
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPConverter));
            this.button_HostToIP = new System.Windows.Forms.Button();
            this.button_IPToHost = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.comboBox_IPAddress = new System.Windows.Forms.ComboBox();
            this.comboBox_hostName = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // button_HostToIP
            // 
            this.button_HostToIP.Image = ((System.Drawing.Image)(resources.GetObject("button_HostToIP.Image")));
            this.button_HostToIP.Location = new System.Drawing.Point(161, 64);
            this.button_HostToIP.Name = "button_HostToIP";
            this.button_HostToIP.Size = new System.Drawing.Size(48, 35);
            this.button_HostToIP.TabIndex = 5;
            this.button_HostToIP.Click += new System.EventHandler(this.Button_HostToIPClick);
            // 
            // button_IPToHost
            // 
            this.button_IPToHost.Image = ((System.Drawing.Image)(resources.GetObject("button_IPToHost.Image")));
            this.button_IPToHost.Location = new System.Drawing.Point(161, 3);
            this.button_IPToHost.Name = "button_IPToHost";
            this.button_IPToHost.Size = new System.Drawing.Size(48, 35);
            this.button_IPToHost.TabIndex = 2;
            this.button_IPToHost.Click += new System.EventHandler(this.Button_IPToHostClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(42, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP Address:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(331, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "Host Name:";
            // 
            // comboBox_IPAddress
            // 
            this.comboBox_IPAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_IPAddress.FormattingEnabled = true;
            this.comboBox_IPAddress.Location = new System.Drawing.Point(13, 38);
            this.comboBox_IPAddress.Name = "comboBox_IPAddress";
            this.comboBox_IPAddress.Size = new System.Drawing.Size(135, 24);
            this.comboBox_IPAddress.TabIndex = 1;
            this.comboBox_IPAddress.Text = "xxx.xxx.xxx.xxx";
            // 
            // comboBox_hostName
            // 
            this.comboBox_hostName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_hostName.FormattingEnabled = true;
            this.comboBox_hostName.Location = new System.Drawing.Point(223, 41);
            this.comboBox_hostName.Name = "comboBox_hostName";
            this.comboBox_hostName.Size = new System.Drawing.Size(281, 24);
            this.comboBox_hostName.TabIndex = 4;
            // 
            // IPConverter
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(516, 101);
            this.Controls.Add(this.comboBox_hostName);
            this.Controls.Add(this.comboBox_IPAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_IPToHost);
            this.Controls.Add(this.button_HostToIP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "IPConverter";
            this.Text = "Convert IP Address";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        #endregion

		private void Button_HostToIPClick(object sender, System.EventArgs e)
		{
			string name =  comboBox_hostName.Text.ToLower().Trim(); 
			if( name.StartsWith("http://") )
				name = name.Replace("http://", "");
			if( name.StartsWith("https://") )
				name = name.Replace("https://", "");
			if( name.IndexOf("/") != -1 )
				name = name.Substring(0, name.IndexOf("/"));
			if( name.IndexOf(":") != -1 )
				name = name.Substring(0, name.IndexOf(":")  );
			
			comboBox_hostName.Text = name; 
			// The newest entry goes to the front. When the list already holds twenty items, the
			// one at index 19 is removed first, so the list never grows past twenty. An entry
			// already in the list is neither added again nor moved.
			if( !comboBox_hostName.Items.Contains(name) )
			{
				if( comboBox_hostName.Items.Count == 20) comboBox_hostName.Items.RemoveAt(19);
				comboBox_hostName.Items.Insert(0, name); 
			}
			// The earlier cursor is restored in finally, so the wait cursor goes away even when
			// the lookup throws. Any exception only empties the IP box.
			Cursor cs = this.Cursor;
			try
			{
				this.Cursor = Cursors.WaitCursor;
				IPHostEntry iphe = Dns.GetHostByName(comboBox_hostName.Text);
				// Only the first resolved address is shown, even when the host has several.
				comboBox_IPAddress.Text = iphe.AddressList[0].ToString(); 
				if( !comboBox_IPAddress.Items.Contains(comboBox_IPAddress.Text) )
				{
					if( comboBox_IPAddress.Items.Count == 20) comboBox_IPAddress.Items.RemoveAt(19);
					comboBox_IPAddress.Items.Insert(0, comboBox_IPAddress.Text); 
				}
			}
			catch{ comboBox_IPAddress.Text = ""; }
			finally{ this.Cursor = cs;}
				
		}

		private void Button_IPToHostClick(object sender, System.EventArgs e)
		{
			comboBox_IPAddress.Text = comboBox_IPAddress.Text.Trim(); 
			if(comboBox_IPAddress.Text.Split(':').Length == 2)
				comboBox_IPAddress.Text = comboBox_IPAddress.Text.Substring(0, comboBox_IPAddress.Text.IndexOf(":") );

			if( !comboBox_IPAddress.Items.Contains(comboBox_IPAddress.Text) )
			{
				if( comboBox_IPAddress.Items.Count == 20) comboBox_IPAddress.Items.RemoveAt(19);
				comboBox_IPAddress.Items.Insert(0, comboBox_IPAddress.Text); 
			}
			Cursor cs = this.Cursor;
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Any exception from this reverse lookup empties the host name box.
				IPHostEntry iphe = Dns.GetHostByAddress(comboBox_IPAddress.Text);
				comboBox_hostName.Text = iphe.HostName; 
				if( !comboBox_hostName.Items.Contains(comboBox_hostName.Text) )
				{
					if( comboBox_hostName.Items.Count == 20) comboBox_hostName.Items.RemoveAt(19);  
					comboBox_hostName.Items.Insert(0, comboBox_hostName.Text); 
				}
			}
			catch{ comboBox_hostName.Text = ""; }
			finally{ this.Cursor = cs;}
		}
			
	}
}
