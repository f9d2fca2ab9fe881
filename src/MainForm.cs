/*
 * Captures every IP packet on the local interface through a raw socket and appends a text record
 * of each to the main TextBox. Run_Sniffer opens the socket and starts an asynchronous receive.
 * OnReceive stamps each packet with a millisecond time, calls AnalyzeDatas, then queues the next
 * receive. AnalyzeDatas decodes the IP header, resolves names, applies port and protocol filters
 * and dispatches to DisplayICMP, DisplayTCP or DisplayUDP. These share the fields byteData, count,
 * str_dt, the addresses and ports, and the accumulated display string. Stopping is deferred to
 * Timer1Tick, which closes the socket and so ends the receive loop.
 */
namespace PacketViewer {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Net;
    using System.Net.Sockets;
    using System.IO;

    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Windows Forms requires the single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        public MainForm() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            toolTip1.SetToolTip(this.button_Start, "Start PacketViewer");
            toolTip1.SetToolTip(this.button_Clear, "Erases displayed informations");
            toolTip1.SetToolTip(this.button_Options, "PacketViewer Options and Commands");
            toolTip1.SetToolTip(this.checkBox_Topmost, "If checked, PacketViewer main window stays always above all windows");
            toolTip1.SetToolTip(this.button_IPConverter, "Convert IP Address to Host Name");

            try {
                // Reads the version out of the assembly's full name, which has the form "Name,
                // Version=…, Culture=…", so the first '=' is the one after Version. The eight
                // characters that follow it are used. If loading fails or the name is too short,
                // the default version string is kept.
                System.Reflection.Assembly pv = System.Reflection.Assembly.LoadFrom("PacketViewer.exe");
                int pos = pv.FullName.IndexOf("=");
                version = "PacketViewer " + pv.FullName.Substring(pos + 1, 8);
            } catch { }
        }

        private void Button_AboutClick(object sender, System.EventArgs e) {
            About abt = new About();

            abt.ShowDialog();
            return;
        }

        private void Button_StartClick(object sender, System.EventArgs e) {
            // The button caption doubles as the running state, so "Start" means idle.
            bool bstart = (button_Start.Text == "Start");

            if(bstart) {
                button_Start.Text = "Stop";
                toolTip1.SetToolTip(this.button_Start, "");
                button_Start.Refresh();
                try {
                    // Run_Sniffer shows a failure to start in the data box and, as with no
                    // connection, leaves the caption at "Stop" until it is clicked.
                    Run_Sniffer();
                } catch { }
            } else {
                // Stopping is handed to timer1, whose Tick closes the socket and restores the
                // button. The button stays disabled until then so it can't be clicked twice.
                button_Start.Enabled = false;
                try {
                    timer1.Enabled = true;
                } catch {
                    button_Start.Enabled = true;
                }
            }
        }

        private void Button_ClearClick(object sender, System.EventArgs e) {
            textBox_Data.Text = "";
            // The display buffer must be cleared too, because every packet rewrites the TextBox
            // from it.
            display = "";
        }

        public void Run_Sniffer() {
            Cursor myCursor = this.Cursor;
            try {
                this.Cursor = Cursors.WaitCursor;
                // Binds to the first IPv4 address listed for the local host name. A loopback
                // result, or none, is treated as having no network and aborts the start.
                hostsource=Dns.GetHostName();
                IPHostEntry IPHostSource = Dns.GetHostEntry(hostsource);
                ipasource = Array.Find(IPHostSource.AddressList, a => a.AddressFamily == AddressFamily.InterNetwork);

                if(ipasource == null || ipasource.ToString()=="127.0.0.1") {
                    display += "\r\n\r\nError: \"No Internet Connection\".";
                    textBox_Data.Text = display;
                    textBox_Data.SelectionStart = textBox_Data.Text.Length;
                    textBox_Data.ScrollToCaret();
                    return;
                }

                // Seeds the cache in both directions, address to name and name to address, so the
                // local host never needs a reverse DNS lookup.
                if(!ipTohost.ContainsKey(ipasource.ToString()))
                    ipTohost.Add(ipasource.ToString(), hostsource);

                if(!ipTohost.ContainsKey(hostsource))
                    ipTohost.Add(hostsource, ipasource.ToString());

                mainSocket = new Socket(AddressFamily.InterNetwork,
                    SocketType.Raw, ProtocolType.IP);

                IPEndPoint ipEndPoint = new IPEndPoint(ipasource, 0);

                mainSocket.Bind(ipEndPoint);

                // HeaderIncluded keeps the IP header in each received buffer, which is what
                // AnalyzeDatas decodes by fixed offsets.
                mainSocket.SetSocketOption(SocketOptionLevel.IP,
                    SocketOptionName.HeaderIncluded, true);

                byte[] byTrue = new byte[4] { 1, 0, 0, 0 };
                byte[] byOut = new byte[4] { 1, 0, 0, 0 };

                // A value of 1 switches the socket to receive-all mode, so every IP packet on the
                // bound interface is delivered, not only those addressed to the socket.
                mainSocket.IOControl(IOControlCode.ReceiveAll, byTrue, byOut);

                mainSocket.BeginReceive(byteData, 0, byteData.Length,
                    SocketFlags.None, new AsyncCallback(OnReceive), null);
            } catch(Exception ex) {
                display += "\r\n\r\nError: \"" + ex.Message + "\".";
                textBox_Data.Text = display;
                textBox_Data.SelectionStart = textBox_Data.Text.Length;
                textBox_Data.ScrollToCaret();
            }
            finally {
                // The original cursor is restored whether startup succeeded or threw.
                this.Cursor=myCursor;
            }
        }

        private void OnReceive(IAsyncResult ar) {
            try {
                // count is the packet length in bytes, and later code reads only
                // byteData[0..count).
                count = mainSocket.EndReceive(ar);
                dt = DateTime.Now;
                str_dt = dt.ToString();
                int ms = dt.Millisecond;
                string str_ms = "";
                // Pads milliseconds to three digits, so 7 becomes "007" and 45 becomes "045".
                if(ms < 10) {
                    str_ms = "00" + ms.ToString();
                } else {
                    if(ms < 100) {
                        str_ms = "0" + ms.ToString();
                    } else {
                        str_ms = ms.ToString();
                    }
                }
                int pos = 0;
                // Finds the last digit in the formatted time and inserts the milliseconds right
                // after it, so a trailing AM/PM marker stays at the end. For example "10:15:30 PM"
                // becomes "10:15:30:045 PM". If no digit is found past index 1, pos stays 0 and
                // the milliseconds are appended.
                for(int i = str_dt.Length - 1; i > 1; i--) {
                    if((str_dt[i] >= '0') && (str_dt[i] <= '9')) {
                        pos = i + 1;
                        break;
                    }
                }
                if(pos != 0) {
                    str_dt = str_dt.Insert(pos, ":" + str_ms);
                } else {
                    str_dt = str_dt + ":" + str_ms;
                }

                // AnalyzeDatas writes to the controls, so it runs on the UI thread. Invoke waits for
                // it, so the buffer is read before it is replaced.
                Invoke(new MethodInvoker(AnalyzeDatas));
                // A fresh buffer is given to each receive, so the one just analysed is never
                // overwritten by the next packet.
                byteData = new byte[4096];
                mainSocket.BeginReceive(byteData, 0, byteData.Length, SocketFlags.None,
                    new AsyncCallback(OnReceive), null);
            } catch(ObjectDisposedException) {
            } catch {
            }
        }

        private void Timer1Tick(object sender, System.EventArgs e) {
            // Closes the socket that OnReceive reads from, then returns the button to its Start
            // state.
            GC.Collect();
            try {
                if(mainSocket != null) mainSocket.Close();
            } catch {
            }

            button_Start.Enabled = true;
            button_Start.Text = "Start";
            toolTip1.SetToolTip(this.button_Start, "Start PacketViewer");
            button_Start.Refresh();
            // Disabling the timer makes it fire only once per Stop click.
            timer1.Enabled = false;
        }

        private void AnalyzeDatas() {
            try {
                // Byte 9 of the IPv4 header is the protocol number, where 1 is ICMP, 6 is TCP and
                // 17 is UDP.
                protocol = byteData[9];
                // Bytes 12–19 hold the source and destination addresses. The reader keeps going
                // past them into bytes 20–23, which are the first two transport-header words when
                // the IP header is 20 bytes long.
                MemoryStream memoryStream = new MemoryStream(byteData, 12, 12);

                BinaryReader binaryReader = new BinaryReader(memoryStream);
                // ReadUInt32 and the IPAddress(long) constructor both take the low byte as the
                // first octet, so the addresses come out in wire order.
                ipasource = new IPAddress(binaryReader.ReadUInt32());
                ipadest = new IPAddress(binaryReader.ReadUInt32());

                if(resolveIP) {
                    // Cached names are reused. A failed reverse lookup caches the address as its
                    // own name, so it is not looked up again.
                    if(ipTohost.ContainsKey(ipasource.ToString())) {
                        hostsource = ipTohost[ipasource.ToString()];
                    } else {
                        try {
                            hostsource = Dns.GetHostByAddress(ipasource).HostName;
                            ipTohost.Add(ipasource.ToString(), hostsource);
                            if(!ipTohost.ContainsKey(hostsource))
                                ipTohost.Add(hostsource, ipasource.ToString());
                        } catch {
                            hostsource = ipasource.ToString();
                            ipTohost.Add(ipasource.ToString(), hostsource);
                        }
                    }

                    if(ipTohost.ContainsKey(ipadest.ToString())) {
                        hostdest = ipTohost[ipadest.ToString()];
                    } else {
                        try {
                            hostdest = Dns.GetHostByAddress(ipadest).HostName;
                            ipTohost.Add(ipadest.ToString(), hostdest);
                            if(!ipTohost.ContainsKey(hostdest))
                                ipTohost.Add(hostdest, ipadest.ToString());
                        } catch {
                            hostdest = ipadest.ToString();
                            ipTohost.Add(ipadest.ToString(), hostdest);
                        }
                    }
                }

                // ICMP has no ports, so only other protocols read the two 16-bit words as source
                // and destination ports. They are converted from network byte order.
                if(protocol != 1) {
                    portsource = (ushort)IPAddress.NetworkToHostOrder(
                        binaryReader.ReadInt16());
                    portdest = (ushort)IPAddress.NetworkToHostOrder(binaryReader.ReadInt16());

                    if(!noFilterPortSource) {
                        // Ranges are inclusive. With the default source range 80–80, only packets
                        // from port 80 pass once source filtering is on.
                        if(portsource < source_port_start || portsource > source_port_end) {
                            return;
                        }
                    }

                    if(!noFilterPortDestination) {
                        if(portdest < destination_port_start || portdest > destination_port_end) {
                            return;
                        }
                    }
                }

                // A packet of any other protocol, or of a protocol switched off, adds nothing, but
                // the TextBox refresh below still runs.
                if(protocol == 1 && disp_icmp) {
                    DisplayICMP();
                } else if(protocol == 6 && disp_tcp) {
                    DisplayTCP();
                } else if(protocol == 17 && disp_udp) {
                    DisplayUDP();
                }

                // The caption "No Scroll" means scrolling is active. In fixed mode, display keeps
                // growing while the TextBox stays as it was.
                if(button_Scroll.Text == "No Scroll") {
                    textBox_Data.Text = display;
                    textBox_Data.SelectionStart = textBox_Data.Text.Length;
                    textBox_Data.ScrollToCaret();
                }
            } catch {
            }
        }

        /// <summary>
        /// Payload starts at offset 28, after a 20-byte IP header and the 8-byte ICMP header. Bytes
        /// outside 32–127 are shown as '.'.
        /// </summary>
        private void DisplayICMP() {
            string str = "";
            char ch;

            for(int i = 28; i < count; i++) {
                if(byteData[i] < 32 || byteData[i] > 127) {
                    ch = '.';
                } else {
                    ch = Convert.ToChar(byteData[i]);
                }

                str += ch;
            }

            // A blank line separates records whenever the TextBox already shows something.
            if(textBox_Data.Text != "") {
                display += "\r\n\r\n";
            }
            display += "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n";
            display = display + "ICMP  " + ipasource.ToString() + " --> " + ipadest.ToString();
            if(!resolveIP) {
                display = display + "     " + str_dt + "\r\n";
            } else {
                display = display + "   ( " + hostsource + " --> " + hostdest + " )   " + str_dt + "\r\n";
            }
            display += "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n";
            display = display + str + "\r\n\r\n";
        }

        /// <summary>
        /// Offset 40 skips a 20-byte IP header and a 20-byte TCP header. A packet of 50 bytes or
        /// fewer is treated as having no payload worth showing, and its record has an empty body.
        /// </summary>
        private void DisplayTCP() {
            if(count <= 50 && !disp_TCP_Empty) return;

            string str = "";
            if(count > 50) {
                char ch;
                for(int i = 40; i < count; i++) {
                    if(byteData[i] == 13) {
                        ch = '\r';
                    } else if(byteData[i] == 10) {
                        // A lone line feed gets a carriage return before it, so the TextBox breaks
                        // the line. Carriage returns, line feeds and tabs are kept, and other
                        // control or high bytes become '.'.
                        if(byteData[i - 1] != 13) {
                            str = str + '\r';
                        }
                        ch = '\n';
                    } else if(byteData[i] == 9) {
                        ch = '\t';
                    } else if(byteData[i] < 32 || byteData[i] > 127) {
                        ch = '.';
                    } else {
                        ch = Convert.ToChar(byteData[i]);
                    }

                    str += ch;
                }
            }

            if(count > 50) {
                // A payload beginning with "HTTP" is counted as HTTP, and the matching option
                // decides whether it is shown. Empty packets skip this check.
                if(str.StartsWith("HTTP")) {
                    if(!disp_TCP_http) return;
                } else {
                    if(!disp_TCP_No_http) return;
                }
            }

            if(textBox_Data.Text != "") {
                display += "\r\n\r\n";
            }
            display += "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n";
            display = display + "TCP  " + ipasource.ToString() + ":" + portsource.ToString() +
                " --> " + ipadest.ToString() + ":" + portdest.ToString();
            if(!resolveIP) {
                display = display + "     " + str_dt + "\r\n";
            } else {
                display = display + "   ( " + hostsource + " --> " + hostdest + " )   " + str_dt + "\r\n";
            }
            display += "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n";
            display = display + str + "\r\n\r\n";
        }

        private void DisplayUDP() {
            string str = "";
            char ch;

            // Payload starts at offset 28, after the 20-byte IP header and the 8-byte UDP header.
            for(int i = 28; i < count; i++) {
                if(byteData[i] < 32 || byteData[i] > 127) {
                    ch = '.';
                } else {
                    ch = Convert.ToChar(byteData[i]);
                }
                str += ch;
            }

            if(textBox_Data.Text != "") display += "\r\n\r\n";
            display += "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n";
            display = display + "UDP  " + ipasource.ToString() + ":" + portsource.ToString() +
                " --> " + ipadest.ToString() + ":" + portdest.ToString();
            if(!resolveIP) {
                display = display + "     " + str_dt + "\r\n";
            } else {
                display = display + "   ( " + hostsource + " --> " + hostdest + " )   " + str_dt + "\r\n";
            }
            display += "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n";
            display = display + str + "\r\n\r\n";
        }

        private void Button_OptionsClick(object sender, System.EventArgs e) {
            // Closes any existing Options window and opens a new one, so only one instance is ever
            // open.
            if(op != null) op.Close();
            op = new Options();
            op.Show();
        }

        private void checkBox_Topmost_CheckedChanged(object sender, System.EventArgs e) {
            TopMost = checkBox_Topmost.Checked;
            // The static copy mirrors the form's TopMost setting so other code can read it.
            topmost = checkBox_Topmost.Checked;
        }

        private void Button_IPConverterClick(object sender, System.EventArgs e) {
            // Like Options, the old converter window is closed before a new one is shown.
            if(ipc != null) ipc.Close();
            ipc = new IPConverter();
            ipc.Show();
        }

        private void Button_ScrollClick(object sender, System.EventArgs e) {
            if(button_Scroll.Text == "No Scroll") {
                button_Scroll.Text = "Scroll";
                label1.Text = "Fixed Display";
            } else {
                // Returning to scrolling copies the whole accumulated display into the TextBox and
                // moves to its end.
                textBox_Data.Text = display;
                textBox_Data.SelectionStart = textBox_Data.Text.Length;
                textBox_Data.ScrollToCaret();
                button_Scroll.Text = "No Scroll";
                label1.Text = "Scrolling Display";
            }
        }
    }

}
