/*
 * A settings window whose state lives in static fields of MainForm. The constructor copies those
 * fields into the controls. Each CheckedChanged, Validated or Click handler then writes its change
 * straight back. The four port boxes are checked one at a time in their Validated handlers, which
 * leave error text on errorProvider_Source. The Apply buttons copy a range only when neither box
 * carries an error and End is not below Start. Three test buttons send a UDP datagram to the local
 * host, an HTTP request and an ICMP ping; each shows a wait cursor, restores it in a finally block
 * and ignores any exception.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Net.NetworkInformation;
using System.Net.Configuration;



namespace PacketViewer
{
	/// <summary>
	/// The form keeps no copy of its own: values come from MainForm in the constructor and go back
	/// when a box is toggled, a text box loses focus, or Apply is clicked.
	/// </summary>
	public class Options : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox checkBox_Disp_TCP;
		private System.Windows.Forms.CheckBox checkBox_Disp_UDP;
		private System.Windows.Forms.CheckBox checkBox_Disp_ICMP;
		private System.Windows.Forms.GroupBox groupBox_Protocols;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.CheckBox checkBox_TopMost;
		private System.Windows.Forms.Button button_Close;
		private System.Windows.Forms.GroupBox groupBox_TCP;
		private System.Windows.Forms.CheckBox checkBox_TCP_Empty;
		private System.Windows.Forms.CheckBox checkBox_TCP_No_http;
		private System.Windows.Forms.CheckBox checkBox_TCP_http;
		private System.Windows.Forms.CheckBox checkBox_ResolveIP;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox_SourcePortFilter;
		private System.Windows.Forms.CheckBox checkBox_NoFilterPortSource;
		private System.Windows.Forms.TextBox textBox_SourceEnd;
		private System.Windows.Forms.TextBox textBox_SourceStart;
		private System.Windows.Forms.Button button_SourceApply;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Used by both the source and destination groups: the Validated handlers of all four port
		/// boxes and both Apply handlers set and read error text here, and an empty string means
		/// the control is valid.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider_Source;
		private System.Windows.Forms.GroupBox groupBox_DestinationPortFilter;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button_DestinationApply;
		private System.Windows.Forms.TextBox textBox_DestinationEnd;
		private System.Windows.Forms.TextBox textBox_DestinationStart;
		private System.Windows.Forms.CheckBox checkBox_NoFilterPortDestination;

		private System.Windows.Forms.ErrorProvider errorProvider_Destination;
		private System.Windows.Forms.Button button_UDPtest;
		private System.Windows.Forms.TextBox textBox_UDPTest;
		private System.Windows.Forms.TextBox textBox_TCPTest;
		private System.Windows.Forms.Button button_TCPTest;
		private System.Windows.Forms.TextBox textBox_PingTest;
        private System.Windows.Forms.Button button_PingTest;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;







		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;



		// ----------------------------------------------------------------

		public Options()
		{
			// Must run first: it creates every control touched below, and its designer defaults
			// (all boxes checked, port fields 80/80 and 1024/1500) are then overwritten from
			// MainForm.
			InitializeComponent();

			toolTip1.SetToolTip(this.button_Close, "Closes Options Window");
			toolTip1.SetToolTip(this.checkBox_TopMost, "If checked, Options window stays always above all windows");	
			toolTip1.SetToolTip(this.checkBox_Disp_TCP, "If checked, displays TCP packets");	
			toolTip1.SetToolTip(this.checkBox_Disp_UDP, "If checked, displays UDP packets");	
			toolTip1.SetToolTip(this.checkBox_Disp_ICMP, "If checked, displays ICMP packets");	
			toolTip1.SetToolTip(this.checkBox_TCP_http, "If checked, displays TCP packets with HTTP Header");	
			toolTip1.SetToolTip(this.checkBox_TCP_No_http, "If checked, displays TCP packets with Message but without HTTP Header");	
			toolTip1.SetToolTip(this.checkBox_TCP_Empty, "If checked, displays TCP packets without Message");	
			toolTip1.SetToolTip(this.checkBox_ResolveIP, "If checked, displays host names in real time, but adds some UDP packets");	
			toolTip1.SetToolTip(this.checkBox_NoFilterPortSource, "If checked, displays all source-port packets");	
			toolTip1.SetToolTip(this.checkBox_NoFilterPortDestination, "If checked, displays all destination-port packets");	
			toolTip1.SetToolTip(this.textBox_SourceStart, "Number of source-port from 0 to 65535");	
			toolTip1.SetToolTip(this.label2, "Number of source-port from 0 to 65535");	
			toolTip1.SetToolTip(this.textBox_SourceEnd, "Number of source-port from 0 to 65535 with End >= Start");	
			toolTip1.SetToolTip(this.label3, "Number of source-port from 0 to 65535 with End >= Start");	
			toolTip1.SetToolTip(this.button_SourceApply, "Applies this filter");	
			toolTip1.SetToolTip(this.textBox_DestinationStart, "Number of destination-port from 0 to 65535");	
			toolTip1.SetToolTip(this.label4, "Number of destination-port from 0 to 65535 with End >= Start");	
			toolTip1.SetToolTip(this.textBox_DestinationEnd, "Number of destination-port from 0 to 65535 with End >= Start");	
			toolTip1.SetToolTip(this.label5, "Number of destination-port from 0 to 65535");	
			toolTip1.SetToolTip(this.button_DestinationApply, "Applies this filter");	
			toolTip1.SetToolTip(this.button_UDPtest, "Sends a udp packet to localhost");	
			toolTip1.SetToolTip(this.textBox_UDPTest, "String to send: 100 characters max");	
			toolTip1.SetToolTip(this.label7, "String to send: 100 characters max");	
			toolTip1.SetToolTip(this.button_TCPTest, "TCP Test");				
			toolTip1.SetToolTip(this.textBox_TCPTest, "Web Address");	
			toolTip1.SetToolTip(this.label6, "Web Address");	
			toolTip1.SetToolTip(this.button_PingTest, "Send a ping: ICMP protocol");	
			toolTip1.SetToolTip(this.textBox_PingTest, "Host Name");	
			toolTip1.SetToolTip(this.label8, "Host Name");	


			// Setting Checked raises CheckedChanged only when the value differs from the designer
			// default, and each handler then writes the same value back to MainForm, so loading
			// leaves the shared state unchanged.
			this.checkBox_TopMost.Checked = MainForm.topmost;
			this.TopMost = MainForm.topmost;

			this.checkBox_Disp_TCP.Checked = MainForm.disp_tcp;
			this.checkBox_Disp_UDP.Checked = MainForm.disp_udp;
			this.checkBox_Disp_ICMP.Checked = MainForm.disp_icmp;
			this.checkBox_TCP_http.Checked = MainForm.disp_TCP_http;
			this.checkBox_TCP_No_http.Checked = MainForm.disp_TCP_No_http;
			this.checkBox_TCP_Empty.Checked = MainForm.disp_TCP_Empty;
			// Needed explicitly because assigning true to a checkbox that is already checked by
			// default raises no CheckedChanged, so the handler's group-box sync would not run.
			this.groupBox_TCP.Enabled = checkBox_Disp_TCP.Checked;


			this.checkBox_ResolveIP.Checked = MainForm.resolveIP;




			// Port text boxes and the Apply button are editable only while No Filter is unchecked,
			// the same rule checkBox_NoFilterPortSource_CheckedChanged keeps.
			this.checkBox_NoFilterPortSource.Checked = MainForm.noFilterPortSource;

			this.textBox_SourceStart.Enabled = !MainForm.noFilterPortSource; 
			this.textBox_SourceEnd.Enabled = !MainForm.noFilterPortSource; 
			this.button_SourceApply.Enabled = !MainForm.noFilterPortSource; 

			this.checkBox_NoFilterPortDestination.Checked = MainForm.noFilterPortDestination;

			this.textBox_DestinationStart.Enabled = !MainForm.noFilterPortDestination; 
			this.textBox_DestinationEnd.Enabled = !MainForm.noFilterPortDestination; 
			this.button_DestinationApply.Enabled = !MainForm.noFilterPortDestination; 

			// Assigning Text directly raises no Validated event, so no error marks are set and the
			// boxes show MainForm's current ranges.
			this.textBox_SourceStart.Text = MainForm.source_port_start.ToString();
			this.textBox_SourceEnd.Text = MainForm.source_port_end.ToString();

			this.textBox_DestinationStart.Text = MainForm.destination_port_start.ToString();
			this.textBox_DestinationEnd.Text = MainForm.destination_port_end.ToString();




			// Restores text that an earlier instance's Validated handlers stored in MainForm.
			this.textBox_UDPTest.Text = MainForm.str_udptest;
			this.textBox_TCPTest.Text = MainForm.str_tcptest;
			this.textBox_PingTest.Text = MainForm.str_pingtest;

			
		}


		// --------------------------------------

		void Button_CloseClick(object sender, System.EventArgs e)
		{
			// Settings are already in MainForm, so closing needs no save step, apart from port
			// text that was never applied.
			this.Close();
		}

		// --------------------------------------

		void CheckBox_TopMostCheckedChanged(object sender, System.EventArgs e)
		{
			// The form's flag is set first and then copied, so MainForm.topmost matches what the
			// window actually does.
			this.TopMost = this.checkBox_TopMost.Checked;
			MainForm.topmost = this.TopMost;

		}


		// --------------------------------------

		void checkBox_Disp_TCP_CheckedChanged(object sender, System.EventArgs e)
		{
			MainForm.disp_tcp = checkBox_Disp_TCP.Checked;
			// Disabling the group box greys out its three TCP checkboxes, but their MainForm flags
			// keep their values.
			this.groupBox_TCP.Enabled = checkBox_Disp_TCP.Checked;
		}




		// --------------------------------------

		void checkBox_Disp_UDP_CheckedChanged(object sender, System.EventArgs e)
		{
			MainForm.disp_udp = checkBox_Disp_UDP.Checked;
		}


		// --------------------------------------

		void checkBox_Disp_ICMP_CheckedChanged(object sender, System.EventArgs e)
		{
			MainForm.disp_icmp = checkBox_Disp_ICMP.Checked;
		}


		// --------------------------------------

		void checkBox_TCP_http_CheckedChanged(object sender, System.EventArgs e)
		{
			MainForm.disp_TCP_http = checkBox_TCP_http.Checked;
		}

		// --------------------------------------

		void checkBox_TCP_No_http_CheckedChanged(object sender, System.EventArgs e)
		{
			MainForm.disp_TCP_No_http = checkBox_TCP_No_http.Checked;
		}

		// --------------------------------------

		void checkBox_TCP_Empty_CheckedChanged(object sender, System.EventArgs e)
		{
			MainForm.disp_TCP_Empty = checkBox_TCP_Empty.Checked;
		}




		// --------------------------------------

		void checkBox_ResolveIP_CheckedChanged(object sender, System.EventArgs e)
		{
			MainForm.resolveIP = checkBox_ResolveIP.Checked;

		}


		// --------------------------------------

		void checkBox_NoFilterPortSource_CheckedChanged(object sender, System.EventArgs e)
		{
			MainForm.noFilterPortSource = checkBox_NoFilterPortSource.Checked;
			// Unchecking No Filter only unlocks the fields; the range in MainForm changes only
			// when Apply succeeds.
			this.textBox_SourceStart.Enabled = !MainForm.noFilterPortSource; 
			this.textBox_SourceEnd.Enabled = !MainForm.noFilterPortSource; 
			this.button_SourceApply.Enabled = !MainForm.noFilterPortSource; 
		}



		// --------------------------------------

		void checkBox_NoFilterPortDestination_CheckedChanged(object sender, System.EventArgs e)
		{
			MainForm.noFilterPortDestination = checkBox_NoFilterPortDestination.Checked;
			this.textBox_DestinationStart.Enabled = !MainForm.noFilterPortDestination; 
			this.textBox_DestinationEnd.Enabled = !MainForm.noFilterPortDestination; 
			this.button_DestinationApply.Enabled = !MainForm.noFilterPortDestination; 
		}



		// --------------------------------------

		void textBox_SourceStart_Validated(object sender, System.EventArgs e)
		{
			try
			{
				// UInt32.Parse throws on empty text, letters, negative numbers like -1, or values
				// above 4294967295, all of which land in the catch.
				UInt32 n = UInt32.Parse(this.textBox_SourceStart.Text);

				// Writing n back normalises the box, e.g. "0080" or " 80 " becomes "80".
				this.textBox_SourceStart.Text = n.ToString();

				// Parsing as unsigned 32-bit lets the port limit be checked here, e.g. 70000
				// parses but is flagged.
				if (n > 65535)
				{
					this.errorProvider_Source.SetError(this.textBox_SourceStart, "Invalid input");
				}
				else
				{
					// The empty string is what button_SourceApply_Click reads as valid.
					this.errorProvider_Source.SetError(this.textBox_SourceStart, "");
				}
			
			}
			catch
			{
				this.errorProvider_Source.SetError(this.textBox_SourceStart, "Invalid input");
			}
				
		}


		
		// --------------------------------------

		void textBox_SourceEnd_Validated(object sender, System.EventArgs e)
		{
			try
			{
				// Same rules as the Start box; the End >= Start check is left to Apply, where both
				// values are known.
				UInt32 n = UInt32.Parse(this.textBox_SourceEnd.Text);

        		this.textBox_SourceEnd.Text = n.ToString();

				if (n > 65535)
				{
					this.errorProvider_Source.SetError(this.textBox_SourceEnd, "Invalid input");
				}
				else
				{
					this.errorProvider_Source.SetError(this.textBox_SourceEnd, "");
				}
			
			}
			catch
			{
				this.errorProvider_Source.SetError(this.textBox_SourceEnd, "Invalid input");
			}
			
		}





		// --------------------------------------

		void button_SourceApply_Click(object sender, System.EventArgs e)
		{
			// An error left by either Validated handler blocks Apply silently; the mark stays on
			// the text box and MainForm is untouched.
			if (( errorProvider_Source.GetError(this.textBox_SourceStart) != "") || ( errorProvider_Source.GetError(this.textBox_SourceEnd) != ""))
			{
				return;		
			}
			
			try
			{
				// Both boxes are parsed again. E.g. Start 1024 and End 80 put "End < Start" on the
				// button and keep the old range, while Start 80 and End 80 are accepted as a
				// one-port range.
				if (UInt32.Parse(this.textBox_SourceEnd.Text) < UInt32.Parse(this.textBox_SourceStart.Text))
				{
					this.errorProvider_Source.SetError(this.button_SourceApply, "End < Start");					
				}
				else
				{
					this.errorProvider_Source.SetError(this.button_SourceApply, "");			
					// Start and End are written together, only after both checks pass.
					MainForm.source_port_start =  UInt32.Parse(this.textBox_SourceStart.Text);
					MainForm.source_port_end =  UInt32.Parse(this.textBox_SourceEnd.Text);
				}

			}	
			catch
			{
				// Reached if either text fails to parse at this point; the mark goes on the
				// button, not on a text box.
				this.errorProvider_Source.SetError(this.button_SourceApply, "Invalid input");				
			}
					
		
		}



		// --------------------------------------

		void textBox_DestinationStart_Validated(object sender, System.EventArgs e)
		{
			try
			{
				// Mirrors textBox_SourceStart_Validated; the mark is recorded on
				// errorProvider_Source, the provider button_DestinationApply_Click reads.
				UInt32 n = UInt32.Parse(this.textBox_DestinationStart.Text);

        		this.textBox_DestinationStart.Text = n.ToString();

				if (n > 65535)
				{
					this.errorProvider_Source.SetError(this.textBox_DestinationStart, "Invalid input");						
				}
				else
				{
					this.errorProvider_Source.SetError(this.textBox_DestinationStart, "");						
				}
				
			}
			catch
			{
				this.errorProvider_Source.SetError(this.textBox_DestinationStart, "Invalid input");							
			}

			
		
		}





		// --------------------------------------

		void textBox_DestinationEnd_Validated(object sender, System.EventArgs e)
		{
			try
			{
				// Same parse, normalise and 0 to 65535 check as the other three port boxes.
				UInt32 n = UInt32.Parse(this.textBox_DestinationEnd.Text);

        		this.textBox_DestinationEnd.Text = n.ToString();

				if (n > 65535)
				{
					this.errorProvider_Source.SetError(this.textBox_DestinationEnd, "Invalid input");						
				}
				else
				{
					this.errorProvider_Source.SetError(this.textBox_DestinationEnd, "");						
				}
				
			}
			catch
			{
				this.errorProvider_Source.SetError(this.textBox_DestinationEnd, "Invalid input");							
			}
			
		}




		// --------------------------------------

		void button_DestinationApply_Click(object sender, System.EventArgs e)
		{

			// Reads the provider the destination Validated handlers write, so a flagged box stops
			// Apply before any parsing.
			if (( errorProvider_Source.GetError(this.textBox_DestinationStart) != "") || ( errorProvider_Source.GetError(this.textBox_DestinationEnd) != ""))
			{
				return;
			}

			
			try
			{

				// E.g. Start 1024 and End 1500 pass and are stored; Start 1500 and End 1024 are
				// refused with "End < Start".
				if (UInt32.Parse(this.textBox_DestinationEnd.Text) < UInt32.Parse(this.textBox_DestinationStart.Text))
				{
					
					this.errorProvider_Source.SetError(this.button_DestinationApply, "End < Start");					
					
				}
				else
				{
					this.errorProvider_Source.SetError(this.button_DestinationApply, "");			
					// Stored in MainForm's destination fields, separate from the source range.
					MainForm.destination_port_start =  UInt32.Parse(this.textBox_DestinationStart.Text);
					MainForm.destination_port_end =  UInt32.Parse(this.textBox_DestinationEnd.Text);
				}

			}
			catch
			{
				this.errorProvider_Source.SetError(this.button_DestinationApply, "Invalid input");				
			}

		}




		// --------------------------------------

		void button_UDPtest_Click(object sender, System.EventArgs e)
		{
			// The cursor is saved before the try so the finally block can restore it on every
			// path.
			System.Windows.Forms.Cursor oldCursor = this.Cursor;
			
			try
			{
			
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;			

				// Resolves this machine's own name and uses the first address in the list, which
				// may be IPv4 or IPv6; the port is fixed at 11000.
				IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
				IPEndPoint ipEndPoint = new IPEndPoint(host.AddressList[0], 11000);

				// The socket's address family is taken from that address so SendTo accepts the
				// endpoint.
				Socket clientSocket = new Socket(ipEndPoint.Address.AddressFamily,  SocketType.Dgram, ProtocolType.Udp);
				// ASCII encoding gives one byte per character and turns any character outside 0 to
				// 127 into '?'.
				byte[] data = System.Text.Encoding.ASCII.GetBytes(this.textBox_UDPTest.Text);
				clientSocket.SendTo(data, data.Length, SocketFlags.None, ipEndPoint);
				// Closed right after the single send; nothing is received.
				clientSocket.Close();
				
			}
			catch
			{
				
			}
			finally
			{
				this.Cursor = oldCursor;				
			}

	
	     }




		// --------------------------------------

		void textBox_UDPTest_Validated(object sender, System.EventArgs e)
		{
			
			string tmp = this.textBox_UDPTest.Text;

			if (tmp.Length > 100)
			{
				// Remove(100) keeps the first 100 characters, e.g. a 130-character entry becomes
				// its first 100, and only then is the text stored in MainForm.
				this.textBox_UDPTest.Text = tmp.Remove(100);
			}
			

			MainForm.str_udptest = this.textBox_UDPTest.Text;

		}



		





		// --------------------------------------
		void button_TCPTest_Click(object sender, System.EventArgs e)
		{
			// The trimmed text is written back before use, so the box and the Uri below see the
			// same string.
			this.textBox_TCPTest.Text = this.textBox_TCPTest.Text.Trim();


			WebRequest myRequest = null; 
			WebResponse myResponse = null; 


			System.Windows.Forms.Cursor oldCursor = this.Cursor;
			
			try
			{
				this.Cursor = Cursors.WaitCursor;			
				
				
				Uri uri = new Uri(this.textBox_TCPTest.Text);
				
				myRequest = WebRequest.Create(uri);
				// GetResponse runs on the UI thread, so the window is frozen until it returns or
				// this 500 ms Timeout expires.
				myRequest.Timeout = 500;	
				
				// Return the response. 
       			myResponse = myRequest.GetResponse();
	
			}
			catch
			{
				
			}
			finally
			{
				
				// Both objects are released whether GetResponse succeeded, failed or was never
				// reached; the null checks cover a throw from the Uri constructor or Create. The
				// response body is never read.
				if ( myRequest != null)
				{			
					myRequest.Abort();
				}
				if ( myResponse != null)
				{							
					myResponse.Close();
				}
								
				this.Cursor = oldCursor;				
			}

		}





		// --------------------------------------

		void textBox_TCPTest_Validated(object sender, System.EventArgs e)
		{

			MainForm.str_tcptest = this.textBox_TCPTest.Text;

		}



		// --------------------------------------
		void button_PingTest_Click(object sender, System.EventArgs e)
		{
			string host = this.textBox_PingTest.Text.ToLower().Trim();

			if (host.StartsWith("http://"))
			{
				host = host.Replace("http://","");
			}

			if (host.StartsWith("https://"))
			{
				host = host.Replace("https://","");
			}
			
			if (host.IndexOf("/") != -1)
			{
				host = host.Substring(0, host.IndexOf("/"));
			}

			// Only a single colon counts as a port suffix; an address with several colons, such as
			// an IPv6 literal, is left whole.
			if (host.Split(':').Length == 2)
			{
				host = host.Substring(0, host.IndexOf(":"));
			}
			
			this.textBox_PingTest.Text = host;
			// Refresh repaints the cleaned name at once, before the blocking DNS lookup and ping
			// hold up the UI thread.
			this.textBox_PingTest.Refresh();
			

			if (host == "")
			{
				return;
			}

			System.Windows.Forms.Cursor oldCursor = this.Cursor;

			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;			

				// Only the first resolved address is pinged; a failed lookup throws and skips the
				// ping.
				IPAddress address = Dns.Resolve(host).AddressList[0];


				using(Ping pingSender = new Ping())
				{
 				
					PingOptions options = new PingOptions();
				
					options.DontFragment = false;
		
					// Create a buffer of 32 bytes of data to be transmitted.
					string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
					byte[] buffer = Encoding.ASCII.GetBytes(data);
				
					// Blocks for up to 500 ms; the reply is discarded.
					pingSender.Send(address, 500, buffer, options);
				}
				
			}
			catch
			{
				
			}
			finally
			{
                this.Cursor = oldCursor;				
			}

		}




		// --------------------------------------

		void textBox_PingTest_Validated(object sender, System.EventArgs e)
		{
			// No cleaning happens here; the host is normalised only when Ping Test is clicked.
			MainForm.str_pingtest = this.textBox_PingTest.Text;
		}

		





		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns toolTip1 and both ErrorProviders, created with it in
			// InitializeComponent, so disposing it releases them; this is done only on explicit
			// disposal.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
			this.button_Close = new System.Windows.Forms.Button();
			this.checkBox_TopMost = new System.Windows.Forms.CheckBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox_Protocols = new System.Windows.Forms.GroupBox();
			this.checkBox_Disp_ICMP = new System.Windows.Forms.CheckBox();
			this.checkBox_Disp_UDP = new System.Windows.Forms.CheckBox();
			this.checkBox_Disp_TCP = new System.Windows.Forms.CheckBox();
			this.groupBox_TCP = new System.Windows.Forms.GroupBox();
			this.checkBox_TCP_Empty = new System.Windows.Forms.CheckBox();
			this.checkBox_TCP_No_http = new System.Windows.Forms.CheckBox();
			this.checkBox_TCP_http = new System.Windows.Forms.CheckBox();
			this.checkBox_ResolveIP = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox_SourcePortFilter = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.button_SourceApply = new System.Windows.Forms.Button();
			this.textBox_SourceEnd = new System.Windows.Forms.TextBox();
			this.textBox_SourceStart = new System.Windows.Forms.TextBox();
			this.checkBox_NoFilterPortSource = new System.Windows.Forms.CheckBox();
			this.errorProvider_Source = new System.Windows.Forms.ErrorProvider(this.components);
			this.groupBox_DestinationPortFilter = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.button_DestinationApply = new System.Windows.Forms.Button();
			this.textBox_DestinationEnd = new System.Windows.Forms.TextBox();
			this.textBox_DestinationStart = new System.Windows.Forms.TextBox();
			this.checkBox_NoFilterPortDestination = new System.Windows.Forms.CheckBox();
			this.errorProvider_Destination = new System.Windows.Forms.ErrorProvider(this.components);
			this.button_UDPtest = new System.Windows.Forms.Button();
			this.textBox_UDPTest = new System.Windows.Forms.TextBox();
			this.button_TCPTest = new System.Windows.Forms.Button();
			this.textBox_TCPTest = new System.Windows.Forms.TextBox();
			this.button_PingTest = new System.Windows.Forms.Button();
			this.textBox_PingTest = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox_Protocols.SuspendLayout();
			this.groupBox_TCP.SuspendLayout();
			this.groupBox_SourcePortFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider_Source)).BeginInit();
			this.groupBox_DestinationPortFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider_Destination)).BeginInit();
			this.SuspendLayout();
			// 
			// button_Close
			// 
			this.button_Close.Location = new System.Drawing.Point(273, 231);
			this.button_Close.Name = "button_Close";
			this.button_Close.Size = new System.Drawing.Size(75, 23);
			this.button_Close.TabIndex = 0;
			this.button_Close.Text = "Close";
			this.button_Close.UseVisualStyleBackColor = true;
			this.button_Close.Click += new System.EventHandler(this.Button_CloseClick);
			// 
			// checkBox_TopMost
			// 
			this.checkBox_TopMost.Location = new System.Drawing.Point(541, 231);
			this.checkBox_TopMost.Name = "checkBox_TopMost";
			this.checkBox_TopMost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_TopMost.Size = new System.Drawing.Size(68, 24);
			this.checkBox_TopMost.TabIndex = 4;
			this.checkBox_TopMost.Text = "TopMost";
			this.checkBox_TopMost.UseVisualStyleBackColor = true;
			this.checkBox_TopMost.CheckedChanged += new System.EventHandler(this.CheckBox_TopMostCheckedChanged);
			// 
			// groupBox_Protocols
			// 
			this.groupBox_Protocols.Controls.Add(this.checkBox_Disp_ICMP);
			this.groupBox_Protocols.Controls.Add(this.checkBox_Disp_UDP);
			this.groupBox_Protocols.Controls.Add(this.checkBox_Disp_TCP);
			this.groupBox_Protocols.Location = new System.Drawing.Point(12, 28);
			this.groupBox_Protocols.Name = "groupBox_Protocols";
			this.groupBox_Protocols.Size = new System.Drawing.Size(126, 82);
			this.groupBox_Protocols.TabIndex = 2;
			this.groupBox_Protocols.TabStop = false;
			this.groupBox_Protocols.Text = "Display Protocols:";
			// 
			// checkBox_Disp_ICMP
			// 
			this.checkBox_Disp_ICMP.Checked = true;
			this.checkBox_Disp_ICMP.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Disp_ICMP.Location = new System.Drawing.Point(11, 55);
			this.checkBox_Disp_ICMP.Name = "checkBox_Disp_ICMP";
			this.checkBox_Disp_ICMP.Size = new System.Drawing.Size(72, 24);
			this.checkBox_Disp_ICMP.TabIndex = 2;
			this.checkBox_Disp_ICMP.Text = "ICMP";
			this.checkBox_Disp_ICMP.UseVisualStyleBackColor = true;
			this.checkBox_Disp_ICMP.CheckedChanged += new System.EventHandler(this.checkBox_Disp_ICMP_CheckedChanged);
			// 
			// checkBox_Disp_UDP
			// 
			this.checkBox_Disp_UDP.Checked = true;
			this.checkBox_Disp_UDP.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Disp_UDP.Location = new System.Drawing.Point(11, 35);
			this.checkBox_Disp_UDP.Name = "checkBox_Disp_UDP";
			this.checkBox_Disp_UDP.Size = new System.Drawing.Size(72, 24);
			this.checkBox_Disp_UDP.TabIndex = 1;
			this.checkBox_Disp_UDP.Text = "UDP";
			this.checkBox_Disp_UDP.UseVisualStyleBackColor = true;
			this.checkBox_Disp_UDP.CheckedChanged += new System.EventHandler(this.checkBox_Disp_UDP_CheckedChanged);
			// 
			// checkBox_Disp_TCP
			// 
			this.checkBox_Disp_TCP.Checked = true;
			this.checkBox_Disp_TCP.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Disp_TCP.Location = new System.Drawing.Point(11, 15);
			this.checkBox_Disp_TCP.Name = "checkBox_Disp_TCP";
			this.checkBox_Disp_TCP.Size = new System.Drawing.Size(72, 24);
			this.checkBox_Disp_TCP.TabIndex = 0;
			this.checkBox_Disp_TCP.Text = "TCP";
			this.checkBox_Disp_TCP.UseVisualStyleBackColor = true;
			this.checkBox_Disp_TCP.CheckedChanged += new System.EventHandler(this.checkBox_Disp_TCP_CheckedChanged);
			// 
			// groupBox_TCP
			// 
			this.groupBox_TCP.Controls.Add(this.checkBox_TCP_Empty);
			this.groupBox_TCP.Controls.Add(this.checkBox_TCP_No_http);
			this.groupBox_TCP.Controls.Add(this.checkBox_TCP_http);
			this.groupBox_TCP.Location = new System.Drawing.Point(12, 116);
			this.groupBox_TCP.Name = "groupBox_TCP";
			this.groupBox_TCP.Size = new System.Drawing.Size(126, 82);
			this.groupBox_TCP.TabIndex = 3;
			this.groupBox_TCP.TabStop = false;
			this.groupBox_TCP.Text = "TCP Packets:";
			// 
			// checkBox_TCP_Empty
			// 
			this.checkBox_TCP_Empty.Checked = true;
			this.checkBox_TCP_Empty.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_TCP_Empty.Location = new System.Drawing.Point(11, 55);
			this.checkBox_TCP_Empty.Name = "checkBox_TCP_Empty";
			this.checkBox_TCP_Empty.Size = new System.Drawing.Size(109, 24);
			this.checkBox_TCP_Empty.TabIndex = 2;
			this.checkBox_TCP_Empty.Text = "Empty Message";
			this.checkBox_TCP_Empty.UseVisualStyleBackColor = true;
			this.checkBox_TCP_Empty.CheckedChanged += new System.EventHandler(this.checkBox_TCP_Empty_CheckedChanged);
			// 
			// checkBox_TCP_No_http
			// 
			this.checkBox_TCP_No_http.Checked = true;
			this.checkBox_TCP_No_http.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_TCP_No_http.Location = new System.Drawing.Point(11, 35);
			this.checkBox_TCP_No_http.Name = "checkBox_TCP_No_http";
			this.checkBox_TCP_No_http.Size = new System.Drawing.Size(113, 24);
			this.checkBox_TCP_No_http.TabIndex = 1;
			this.checkBox_TCP_No_http.Text = "No HTTP Header";
			this.checkBox_TCP_No_http.UseVisualStyleBackColor = true;
			this.checkBox_TCP_No_http.CheckedChanged += new System.EventHandler(this.checkBox_TCP_No_http_CheckedChanged);
			// 
			// checkBox_TCP_http
			// 
			this.checkBox_TCP_http.Checked = true;
			this.checkBox_TCP_http.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_TCP_http.Location = new System.Drawing.Point(11, 15);
			this.checkBox_TCP_http.Name = "checkBox_TCP_http";
			this.checkBox_TCP_http.Size = new System.Drawing.Size(94, 24);
			this.checkBox_TCP_http.TabIndex = 0;
			this.checkBox_TCP_http.Text = "HTTP Header";
			this.checkBox_TCP_http.UseVisualStyleBackColor = true;
			this.checkBox_TCP_http.CheckedChanged += new System.EventHandler(this.checkBox_TCP_http_CheckedChanged);
			// 
			// checkBox_ResolveIP
			// 
			this.checkBox_ResolveIP.AutoSize = true;
			this.checkBox_ResolveIP.Location = new System.Drawing.Point(12, 235);
			this.checkBox_ResolveIP.Name = "checkBox_ResolveIP";
			this.checkBox_ResolveIP.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.checkBox_ResolveIP.Size = new System.Drawing.Size(130, 17);
			this.checkBox_ResolveIP.TabIndex = 1;
			this.checkBox_ResolveIP.Text = "Resolve IP Addresses";
			this.checkBox_ResolveIP.UseVisualStyleBackColor = true;
			this.checkBox_ResolveIP.CheckedChanged += new System.EventHandler(this.checkBox_ResolveIP_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(234, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(153, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Options/Commands in real time";
			// 
			// groupBox_SourcePortFilter
			// 
			this.groupBox_SourcePortFilter.Controls.Add(this.label3);
			this.groupBox_SourcePortFilter.Controls.Add(this.label2);
			this.groupBox_SourcePortFilter.Controls.Add(this.button_SourceApply);
			this.groupBox_SourcePortFilter.Controls.Add(this.textBox_SourceEnd);
			this.groupBox_SourcePortFilter.Controls.Add(this.textBox_SourceStart);
			this.groupBox_SourcePortFilter.Controls.Add(this.checkBox_NoFilterPortSource);
			this.groupBox_SourcePortFilter.Location = new System.Drawing.Point(150, 28);
			this.groupBox_SourcePortFilter.Name = "groupBox_SourcePortFilter";
			this.groupBox_SourcePortFilter.Size = new System.Drawing.Size(207, 82);
			this.groupBox_SourcePortFilter.TabIndex = 6;
			this.groupBox_SourcePortFilter.TabStop = false;
			this.groupBox_SourcePortFilter.Text = "Source Port Filter:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(72, 42);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "End:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Start:";
			// 
			// button_SourceApply
			// 
			this.button_SourceApply.Enabled = false;
			this.button_SourceApply.Location = new System.Drawing.Point(124, 53);
			this.button_SourceApply.Name = "button_SourceApply";
			this.button_SourceApply.Size = new System.Drawing.Size(53, 23);
			this.button_SourceApply.TabIndex = 3;
			this.button_SourceApply.Text = "Apply";
			this.button_SourceApply.UseVisualStyleBackColor = true;
			this.button_SourceApply.Click += new System.EventHandler(this.button_SourceApply_Click);
			// 
			// textBox_SourceEnd
			// 
			this.textBox_SourceEnd.Enabled = false;
			this.textBox_SourceEnd.Location = new System.Drawing.Point(66, 55);
			this.textBox_SourceEnd.Name = "textBox_SourceEnd";
			this.textBox_SourceEnd.Size = new System.Drawing.Size(40, 20);
			this.textBox_SourceEnd.TabIndex = 2;
			this.textBox_SourceEnd.Text = "80";
			this.textBox_SourceEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_SourceEnd.Validated += new System.EventHandler(this.textBox_SourceEnd_Validated);
			// 
			// textBox_SourceStart
			// 
			this.textBox_SourceStart.Enabled = false;
			this.textBox_SourceStart.Location = new System.Drawing.Point(7, 55);
			this.textBox_SourceStart.Name = "textBox_SourceStart";
			this.textBox_SourceStart.Size = new System.Drawing.Size(40, 20);
			this.textBox_SourceStart.TabIndex = 1;
			this.textBox_SourceStart.Text = "80";
			this.textBox_SourceStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_SourceStart.Validated += new System.EventHandler(this.textBox_SourceStart_Validated);
			// 
			// checkBox_NoFilterPortSource
			// 
			this.checkBox_NoFilterPortSource.AutoSize = true;
			this.checkBox_NoFilterPortSource.Checked = true;
			this.checkBox_NoFilterPortSource.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_NoFilterPortSource.Location = new System.Drawing.Point(7, 19);
			this.checkBox_NoFilterPortSource.Name = "checkBox_NoFilterPortSource";
			this.checkBox_NoFilterPortSource.Size = new System.Drawing.Size(65, 17);
			this.checkBox_NoFilterPortSource.TabIndex = 0;
			this.checkBox_NoFilterPortSource.Text = "No Filter";
			this.checkBox_NoFilterPortSource.UseVisualStyleBackColor = true;
			this.checkBox_NoFilterPortSource.CheckedChanged += new System.EventHandler(this.checkBox_NoFilterPortSource_CheckedChanged);
			// 
			// errorProvider_Source
			// 
			this.errorProvider_Source.ContainerControl = this;
			// 
			// groupBox_DestinationPortFilter
			// 
			this.groupBox_DestinationPortFilter.Controls.Add(this.label4);
			this.groupBox_DestinationPortFilter.Controls.Add(this.label5);
			this.groupBox_DestinationPortFilter.Controls.Add(this.button_DestinationApply);
			this.groupBox_DestinationPortFilter.Controls.Add(this.textBox_DestinationEnd);
			this.groupBox_DestinationPortFilter.Controls.Add(this.textBox_DestinationStart);
			this.groupBox_DestinationPortFilter.Controls.Add(this.checkBox_NoFilterPortDestination);
			this.groupBox_DestinationPortFilter.Location = new System.Drawing.Point(150, 116);
			this.groupBox_DestinationPortFilter.Name = "groupBox_DestinationPortFilter";
			this.groupBox_DestinationPortFilter.Size = new System.Drawing.Size(207, 82);
			this.groupBox_DestinationPortFilter.TabIndex = 7;
			this.groupBox_DestinationPortFilter.TabStop = false;
			this.groupBox_DestinationPortFilter.Text = "Destination Port Filter:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(72, 42);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "End:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 42);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(32, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Start:";
			// 
			// button_DestinationApply
			// 
			this.button_DestinationApply.Enabled = false;
			this.button_DestinationApply.Location = new System.Drawing.Point(124, 53);
			this.button_DestinationApply.Name = "button_DestinationApply";
			this.button_DestinationApply.Size = new System.Drawing.Size(53, 23);
			this.button_DestinationApply.TabIndex = 3;
			this.button_DestinationApply.Text = "Apply";
			this.button_DestinationApply.UseVisualStyleBackColor = true;
			this.button_DestinationApply.Click += new System.EventHandler(this.button_DestinationApply_Click);
			// 
			// textBox_DestinationEnd
			// 
			this.textBox_DestinationEnd.Enabled = false;
			this.textBox_DestinationEnd.Location = new System.Drawing.Point(66, 55);
			this.textBox_DestinationEnd.Name = "textBox_DestinationEnd";
			this.textBox_DestinationEnd.Size = new System.Drawing.Size(40, 20);
			this.textBox_DestinationEnd.TabIndex = 2;
			this.textBox_DestinationEnd.Text = "1500";
			this.textBox_DestinationEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_DestinationEnd.Validated += new System.EventHandler(this.textBox_DestinationEnd_Validated);
			// 
			// textBox_DestinationStart
			// 
			this.textBox_DestinationStart.Enabled = false;
			this.textBox_DestinationStart.Location = new System.Drawing.Point(7, 55);
			this.textBox_DestinationStart.Name = "textBox_DestinationStart";
			this.textBox_DestinationStart.Size = new System.Drawing.Size(40, 20);
			this.textBox_DestinationStart.TabIndex = 1;
			this.textBox_DestinationStart.Text = "1024";
			this.textBox_DestinationStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_DestinationStart.Validated += new System.EventHandler(this.textBox_DestinationStart_Validated);
			// 
			// checkBox_NoFilterPortDestination
			// 
			this.checkBox_NoFilterPortDestination.AutoSize = true;
			this.checkBox_NoFilterPortDestination.Checked = true;
			this.checkBox_NoFilterPortDestination.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_NoFilterPortDestination.Location = new System.Drawing.Point(7, 19);
			this.checkBox_NoFilterPortDestination.Name = "checkBox_NoFilterPortDestination";
			this.checkBox_NoFilterPortDestination.Size = new System.Drawing.Size(65, 17);
			this.checkBox_NoFilterPortDestination.TabIndex = 0;
			this.checkBox_NoFilterPortDestination.Text = "No Filter";
			this.checkBox_NoFilterPortDestination.UseVisualStyleBackColor = true;
			this.checkBox_NoFilterPortDestination.CheckedChanged += new System.EventHandler(this.checkBox_NoFilterPortDestination_CheckedChanged);
			// 
			// errorProvider_Destination
			// 
			this.errorProvider_Destination.ContainerControl = this;
			// 
			// button_UDPtest
			// 
			this.button_UDPtest.Location = new System.Drawing.Point(547, 107);
			this.button_UDPtest.Name = "button_UDPtest";
			this.button_UDPtest.Size = new System.Drawing.Size(62, 23);
			this.button_UDPtest.TabIndex = 11;
			this.button_UDPtest.Text = "UDP Test";
			this.button_UDPtest.UseVisualStyleBackColor = true;
			this.button_UDPtest.Click += new System.EventHandler(this.button_UDPtest_Click);
			// 
			// textBox_UDPTest
			// 
			this.textBox_UDPTest.Location = new System.Drawing.Point(377, 109);
			this.textBox_UDPTest.Name = "textBox_UDPTest";
			this.textBox_UDPTest.Size = new System.Drawing.Size(164, 20);
			this.textBox_UDPTest.TabIndex = 10;
			this.textBox_UDPTest.Text = "test0123456789";
			this.textBox_UDPTest.Validated += new System.EventHandler(this.textBox_UDPTest_Validated);
			// 
			// button_TCPTest
			// 
			this.button_TCPTest.Location = new System.Drawing.Point(547, 43);
			this.button_TCPTest.Name = "button_TCPTest";
			this.button_TCPTest.Size = new System.Drawing.Size(62, 23);
			this.button_TCPTest.TabIndex = 9;
			this.button_TCPTest.Text = "TCP Test";
			this.button_TCPTest.UseVisualStyleBackColor = true;
			this.button_TCPTest.Click += new System.EventHandler(this.button_TCPTest_Click);
			// 
			// textBox_TCPTest
			// 
			this.textBox_TCPTest.Location = new System.Drawing.Point(377, 45);
			this.textBox_TCPTest.Name = "textBox_TCPTest";
			this.textBox_TCPTest.Size = new System.Drawing.Size(164, 20);
			this.textBox_TCPTest.TabIndex = 8;
			this.textBox_TCPTest.Text = "http://www.google.com";
			this.textBox_TCPTest.Validated += new System.EventHandler(this.textBox_TCPTest_Validated);
			// 
			// button_PingTest
			// 
			this.button_PingTest.Location = new System.Drawing.Point(547, 174);
			this.button_PingTest.Name = "button_PingTest";
			this.button_PingTest.Size = new System.Drawing.Size(62, 23);
			this.button_PingTest.TabIndex = 13;
			this.button_PingTest.Text = "Ping Test";
			this.button_PingTest.UseVisualStyleBackColor = true;
			this.button_PingTest.Click += new System.EventHandler(this.button_PingTest_Click);
			// 
			// textBox_PingTest
			// 
			this.textBox_PingTest.Location = new System.Drawing.Point(377, 176);
			this.textBox_PingTest.Name = "textBox_PingTest";
			this.textBox_PingTest.Size = new System.Drawing.Size(164, 20);
			this.textBox_PingTest.TabIndex = 12;
			this.textBox_PingTest.Text = "google.com";
			this.textBox_PingTest.Validated += new System.EventHandler(this.textBox_PingTest_Validated);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(425, 31);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(74, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Web Address:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(430, 94);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(75, 13);
			this.label7.TabIndex = 15;
			this.label7.Text = "String to send:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(438, 162);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(63, 13);
			this.label8.TabIndex = 16;
			this.label8.Text = "Host Name:";
			// 
			// Options
			// 
			this.AcceptButton = this.button_Close;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(621, 266);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.textBox_PingTest);
			this.Controls.Add(this.button_PingTest);
			this.Controls.Add(this.textBox_TCPTest);
			this.Controls.Add(this.button_TCPTest);
			this.Controls.Add(this.textBox_UDPTest);
			this.Controls.Add(this.button_UDPtest);
			this.Controls.Add(this.groupBox_DestinationPortFilter);
			this.Controls.Add(this.groupBox_SourcePortFilter);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBox_ResolveIP);
			this.Controls.Add(this.groupBox_TCP);
			this.Controls.Add(this.groupBox_Protocols);
			this.Controls.Add(this.checkBox_TopMost);
			this.Controls.Add(this.button_Close);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Options";
			this.Text = "Options";
			this.groupBox_Protocols.ResumeLayout(false);
			this.groupBox_TCP.ResumeLayout(false);
			this.groupBox_SourcePortFilter.ResumeLayout(false);
			this.groupBox_SourcePortFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider_Source)).EndInit();
			this.groupBox_DestinationPortFilter.ResumeLayout(false);
			this.groupBox_DestinationPortFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider_Destination)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
