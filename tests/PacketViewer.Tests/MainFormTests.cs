/*
 * Exercises MainForm through its public fields and, by reflection, its private controls and
 * methods. Most tests feed hand-built IPv4 packets to AnalyzeDatas through the Analyze helper and
 * check the text record it appends to display. The form mirrors display into textBox_Data unless
 * scrolling is frozen. Filter settings are set straight on MainForm's statics, which the base
 * class restores after each test, so any test may change them.
 */
namespace PacketViewer.Tests {
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Windows.Forms;
    using Xunit;

    public class MainFormTests : FormTest {
        [Fact]
        public void StartOpensTheMainWindowWithTheAssemblyVersion() {
            using(MainForm form = new MainForm()) {
                form.Show();
                Assert.Equal("PacketViewer", form.Text);
                string[] buttons = { "button_Start", "button_Options", "button_Scroll", "button_Clear", "button_IPConverter", "button_About" };
                Assert.Equal(new[] { "Start", "Options...", "No Scroll", "Clear", "IP Converter", "About" },
                    buttons.Select(b => Get<Button>(form, b).Text));
                Assert.True(Get<CheckBox>(form, "checkBox_Topmost").Visible);
                Assert.True(Get<TextBox>(form, "textBox_Data").Visible);
                // version is built from the first eight characters of the assembly version, so
                // 1.2.3456.7890 gives PacketViewer 1.2.3456.
                string v = typeof(MainForm).Assembly.GetName().Version.ToString();
                Assert.Equal("PacketViewer " + v.Substring(0, 8), MainForm.version);
            }
        }

        [Fact]
        public void OptionsAndIPConverterButtonsOpenOneWindowEach() {
            using(MainForm form = new MainForm()) {
                form.Show();
                Click(form, "button_Options");
                Options first = form.op;
                Assert.True(first.Visible);
                // A second click on Options disposes the open window and puts a new visible one in
                // form.op instead of reusing the old one.
                Click(form, "button_Options");
                Assert.True(first.IsDisposed);
                Assert.True(form.op.Visible);
                Click(form, "button_IPConverter");
                Assert.True(form.ipc.Visible);
            }
        }

        [Fact]
        public void AboutButtonShowsTheVersionUntilOK() {
            using(MainForm form = new MainForm())
            using(Timer timer = new Timer { Interval = 100 }) {
                form.Show();
                string shown = null;
                bool forced = false;
                // ShowDialog runs its own message loop, in which this timer reads and closes the dialog.
                timer.Tick += (s, e) => {
                    About about = Application.OpenForms.OfType<About>().FirstOrDefault();
                    if(about == null) return;
                    // If the dialog is still open on a later tick, OK did not close it. Closing it
                    // here keeps the test from hanging, and forced makes the test fail instead.
                    if(shown != null) {
                        forced = true;
                        about.Close();
                        return;
                    }
                    // About holds a single label, the one with the version text.
                    shown = about.Controls.OfType<Label>().Single().Text;
                    Click(about, "button_OK");
                };
                timer.Start();
                Click(form, "button_About");
                Assert.Equal(MainForm.version, shown);
                Assert.False(forced);
            }
        }

        [Fact]
        public void AnalyzeDatasWritesIcmpTcpAndUdpRecords() {
            using(MainForm form = new MainForm()) {
                form.Show();
                form.str_dt = "10:15:30:045";
                // The ICMP payload starts after 28 bytes, the IP header plus 8. The NUL and the
                // byte 0xC8 both become dots.
                string icmp = Analyze(form, Packet(1, "127.0.0.1", 0, "127.0.0.2", 0, "ping\u0000\u00c8"));
                // The first record in an empty display starts with its dashed rule, while the
                // later TCP record is preceded by two blank lines.
                Assert.StartsWith("-----", icmp);
                Assert.Contains("\r\nICMP  127.0.0.1 --> 127.0.0.2     10:15:30:045\r\n", icmp);
                Assert.EndsWith("-\r\nping..\r\n\r\n", icmp);

                // In TCP text a CRLF stays, a bare LF becomes CRLF, a tab stays, and the control
                // byte 0x01 becomes a dot.
                string tcp = Analyze(form, Packet(6, "127.0.0.2", 8080, "127.0.0.1", 49152, "GET / HTTP/1.1\r\nHost: a\nX\tY\u0001"));
                Assert.StartsWith("\r\n\r\n-----", tcp);
                Assert.Contains("\r\nTCP  127.0.0.2:8080 --> 127.0.0.1:49152     10:15:30:045\r\n", tcp);
                Assert.EndsWith("-\r\nGET / HTTP/1.1\r\nHost: a\r\nX\tY.\r\n\r\n", tcp);

                // Unlike TCP, UDP text turns a tab into a dot, just as it does with 0xFF.
                string udp = Analyze(form, Packet(17, "127.0.0.1", 5353, "127.0.0.2", 53, "a\tb\u00ff"));
                Assert.Contains("\r\nUDP  127.0.0.1:5353 --> 127.0.0.2:53     10:15:30:045\r\n", udp);
                Assert.EndsWith("-\r\na.b.\r\n\r\n", udp);
                // The text box holds the whole display, all three records.
                Assert.Equal(form.display, Get<TextBox>(form, "textBox_Data").Text);
            }
        }

        [Fact]
        public void OnReceiveStampsEachPacketWithMilliseconds() {
            using(MainForm form = new MainForm())
            using(Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            using(UdpClient sender = new UdpClient()) {
                form.Show();
                // A UDP socket on loopback takes the raw socket's place: each datagram it receives
                // is a whole IPv4 packet built here.
                socket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                // mainSocket is private, so the loopback socket is put in through reflection
                // before OnReceive reads from it.
                typeof(MainForm).GetField("mainSocket", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, socket);
                int thread = 0;
                // Records which thread last changed the text box.
                Get<TextBox>(form, "textBox_Data").TextChanged += (s, e) => thread = Environment.CurrentManagedThreadId;
                AsyncCallback onReceive = (AsyncCallback)Delegate.CreateDelegate(typeof(AsyncCallback), form, "OnReceive");
                // The receive writes into byteData, the same buffer AnalyzeDatas reads, and
                // OnReceive runs as its completion callback.
                socket.BeginReceive(form.byteData, 0, form.byteData.Length, SocketFlags.None, onReceive, null);
                byte[] packet = Packet(17, "127.0.0.1", 5353, "127.0.0.2", 53, "hello");
                sender.Send(packet, packet.Length, (IPEndPoint)socket.LocalEndPoint);
                // Pumping messages lets any update that OnReceive posts to the UI thread run, and
                // waits up to five seconds for a record to appear.
                Pump(() => form.display != "");
                // After the five spaces comes a stamp ending in hours, minutes, seconds and three
                // millisecond digits, possibly followed by one more word.
                Assert.Matches(@"UDP  127\.0\.0\.1:5353 --> 127\.0\.0\.2:53     \S.* \d{1,2}:\d\d:\d\d:\d{3}( \S+)?\r\n", form.display);
                // The box was changed on the test's own thread, the one that created the form, so
                // the record reached it through the UI thread.
                Assert.Equal(Environment.CurrentManagedThreadId, thread);
            }
        }

        [Fact]
        public void StopHandsOverToTimer1WhichPutsStartBack() {
            using(MainForm form = new MainForm()) {
                form.Show();
                Button start = Get<Button>(form, "button_Start");
                // Start switches to Stop, and capture fails here, so the form writes an error into
                // the box.
                start.PerformClick();
                Assert.Equal("Stop", start.Text);
                string text = Get<TextBox>(form, "textBox_Data").Text;
                // When the host's first IPv4 address is loopback, the form reports no connection;
                // otherwise an error message follows two blank lines.
                if(Dns.GetHostEntry(Dns.GetHostName()).AddressList.First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString() == "127.0.0.1")
                    Assert.EndsWith("Error: \"No Internet Connection\".", text);
                else // Mono on Linux refuses receive-all.
                    Assert.StartsWith("\r\n\r\nError: \"", text);
                start.PerformClick();
                // Stop disables the button at once, and timer1 later re-enables it and puts Start
                // back, which can only happen while the message loop runs.
                Assert.False(start.Enabled);
                Pump(() => start.Enabled);
                Assert.True(start.Enabled);
                Assert.Equal("Start", start.Text);
            }
        }

        [Fact]
        public void ProtocolSwitchedOffAddsNothing() {
            using(MainForm form = new MainForm()) {
                MainForm.disp_icmp = false;
                MainForm.disp_tcp = false;
                MainForm.disp_udp = false;
                // With all three protocols off nothing is added, not even for a 13-byte TCP
                // payload that does not count as empty.
                Assert.Equal("", Analyze(form, Packet(1, "127.0.0.1", 0, "127.0.0.2", 0, "x")));
                Assert.Equal("", Analyze(form, Packet(6, "127.0.0.1", 80, "127.0.0.2", 1024, "0123456789abc")));
                Assert.Equal("", Analyze(form, Packet(17, "127.0.0.1", 80, "127.0.0.2", 1024, "x")));
            }
        }

        [Fact]
        public void TcpKindsFollowTheirOptions() {
            using(MainForm form = new MainForm()) {
                byte[] http = Packet(6, "127.0.0.1", 80, "127.0.0.2", 1024, "HTTP/1.1 200 OK");
                byte[] other = Packet(6, "127.0.0.1", 80, "127.0.0.2", 1024, "hello world");
                // 50 bytes: a 10-byte payload still counts as an empty message.
                byte[] empty = Packet(6, "127.0.0.1", 80, "127.0.0.2", 1024, "HTTP/1.1 2");
                MainForm.disp_TCP_http = false;
                // With HTTP off, a payload starting with HTTP is dropped while other TCP text
                // still shows.
                Assert.Equal("", Analyze(form, http));
                Assert.Contains("hello world", Analyze(form, other));
                MainForm.disp_TCP_http = true;
                MainForm.disp_TCP_No_http = false;
                Assert.Equal("", Analyze(form, other));
                Assert.Contains("HTTP/1.1 200 OK", Analyze(form, http));
                MainForm.disp_TCP_Empty = false;
                // With Empty off, the short packet is dropped even though it starts with HTTP and
                // HTTP is on.
                Assert.Equal("", Analyze(form, empty));
                MainForm.disp_TCP_Empty = true;
                MainForm.disp_TCP_http = false;
                // With Empty on, the short packet shows even though HTTP is off, and no payload
                // text follows the rule.
                Assert.EndsWith("-\r\n\r\n\r\n", Analyze(form, empty));
            }
        }

        [Fact]
        public void PortRangesAreInclusiveAndLeaveIcmpAlone() {
            using(MainForm form = new MainForm()) {
                MainForm.noFilterPortSource = false;
                MainForm.noFilterPortDestination = false;
                // Each row is a source port, a destination port, and 1 if a record is expected.
                // The rows show that both ends of each range pass and one past either end fails:
                // source 80 only, destination 1024 to 1500.
                int[,] cases = { { 80, 1024, 1 }, { 80, 1500, 1 }, { 79, 1024, 0 }, { 81, 1024, 0 }, { 80, 1023, 0 }, { 80, 1501, 0 } };
                for(int i = 0; i < cases.GetLength(0); i++) {
                    string record = Analyze(form, Packet(17, "127.0.0.1", cases[i, 0], "127.0.0.2", cases[i, 1], "x"));
                    Assert.True((record != "") == (cases[i, 2] == 1), "ports " + cases[i, 0] + " -> " + cases[i, 1]);
                }
                // Ports 1 and 1 are written into the ICMP header, outside both ranges, yet the
                // ICMP record still appears.
                Assert.Contains("ICMP", Analyze(form, Packet(1, "127.0.0.1", 1, "127.0.0.2", 1, "x")));
            }
        }

        [Fact]
        public void ResolveIPShowsLookedUpNamesAndCachesThem() {
            // This is set before the form is built, and the base class resets it after the test.
            MainForm.resolveIP = true;
            string name = Dns.GetHostEntry(IPAddress.Loopback).HostName;
            using(MainForm form = new MainForm()) {
                string record = Analyze(form, Packet(17, "127.0.0.1", 5353, "127.0.0.1", 53, "x"));
                // With resolveIP on, the names appear in parentheses between the addresses and the
                // time stamp, with three spaces on either side.
                Assert.Contains("UDP  127.0.0.1:5353 --> 127.0.0.1:53   ( " + name + " --> " + name + " )   ", record);
                // Each lookup is cached both ways, address to name and name to address.
                Assert.Equal(name, form.ipTohost["127.0.0.1"]);
                Assert.Equal("127.0.0.1", form.ipTohost[name]);
            }
            using(MainForm form = new MainForm()) {
                // Run_Sniffer seeds the local host's name with another address.
                form.ipTohost.Add(name, "10.0.0.5");
                // An existing name-to-address entry for the host name does not stop the record
                // from showing that name for 127.0.0.1.
                Assert.Contains("( " + name + " --> " + name + " )", Analyze(form, Packet(17, "127.0.0.1", 5353, "127.0.0.1", 53, "x")));
            }
        }

        [Fact]
        public void ClearEmptiesTheBoxAndDisplay() {
            using(MainForm form = new MainForm()) {
                form.Show();
                Analyze(form, Packet(17, "127.0.0.1", 1, "127.0.0.2", 2, "x"));
                // Clear empties display as well as the box, not only what is shown.
                Click(form, "button_Clear");
                Assert.Equal("", Get<TextBox>(form, "textBox_Data").Text);
                Assert.Equal("", form.display);
            }
        }

        [Fact]
        public void NoScrollFreezesTheBoxAndScrollCopiesDisplayBack() {
            using(MainForm form = new MainForm()) {
                form.Show();
                TextBox box = Get<TextBox>(form, "textBox_Data");
                Button scroll = Get<Button>(form, "button_Scroll");
                Analyze(form, Packet(17, "127.0.0.1", 1, "127.0.0.2", 2, "first"));
                string shown = box.Text;
                // No Scroll freezes the box: new records still go into display, but the box keeps
                // its old text.
                scroll.PerformClick();
                Assert.Equal("Scroll", scroll.Text);
                Assert.Equal("Fixed Display", Get<Label>(form, "label1").Text);
                Assert.Contains("second", Analyze(form, Packet(17, "127.0.0.1", 1, "127.0.0.2", 2, "second")));
                Assert.Equal(shown, box.Text);
                // Scroll copies the whole display back into the box and puts the caret at its end.
                scroll.PerformClick();
                Assert.Equal("No Scroll", scroll.Text);
                Assert.Equal("Scrolling Display", Get<Label>(form, "label1").Text);
                Assert.Equal(form.display, box.Text);
                Assert.Equal(box.Text.Length, box.SelectionStart);
            }
        }

        [Fact]
        public void TopMostKeepsTheWindowOnTop() {
            using(MainForm form = new MainForm()) {
                form.Show();
                // The check box sets both the window's TopMost and the shared static.
                Get<CheckBox>(form, "checkBox_Topmost").Checked = true;
                Assert.True(form.TopMost);
                Assert.True(MainForm.topmost);
            }
        }
    }
}
