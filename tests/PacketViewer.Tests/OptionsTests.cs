/*
 * Drives the Options window through its private controls and checks what lands in MainForm's
 * statics. Check boxes write their static as soon as they change. Port ranges and test texts go
 * through validation when ValidateChildren runs, and a port range reaches the statics only when an
 * apply button accepts both ends. The UDP and TCP test buttons send real traffic, so those tests
 * listen for it, with five-second waits.
 */
namespace PacketViewer.Tests {
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using Xunit;

    public class OptionsTests : FormTest {
        [Fact]
        public void CheckBoxesLandAtOnceInMainFormStatics() {
            using(Options form = new Options()) {
                form.Show();
                string[,] pairs = {
                    { "checkBox_Disp_TCP", "disp_tcp" }, { "checkBox_Disp_UDP", "disp_udp" }, { "checkBox_Disp_ICMP", "disp_icmp" },
                    { "checkBox_TCP_http", "disp_TCP_http" }, { "checkBox_TCP_No_http", "disp_TCP_No_http" }, { "checkBox_TCP_Empty", "disp_TCP_Empty" },
                    { "checkBox_ResolveIP", "resolveIP" }, { "checkBox_NoFilterPortSource", "noFilterPortSource" },
                    { "checkBox_NoFilterPortDestination", "noFilterPortDestination" }, { "checkBox_TopMost", "topmost" } };
                for(int i = 0; i < pairs.GetLength(0); i++) {
                    CheckBox box = Get<CheckBox>(form, pairs[i, 0]);
                    FieldInfo setting = typeof(MainForm).GetField(pairs[i, 1]);
                    // Each box opens showing its static, and toggling the box changes the static
                    // at once, with no OK step.
                    Assert.Equal(setting.GetValue(null), box.Checked);
                    box.Checked = !box.Checked;
                    Assert.Equal(box.Checked, setting.GetValue(null));
                }
                // After the toggles, the TCP kinds group is disabled and the port controls are
                // enabled.
                Assert.True(form.TopMost);
                Assert.False(Get<GroupBox>(form, "groupBox_TCP").Enabled);
                Assert.True(Get<TextBox>(form, "textBox_SourceStart").Enabled);
                Assert.True(Get<Button>(form, "button_DestinationApply").Enabled);
            }
        }

        [Fact]
        public void PortBoxesRejectBadInputAndApplyValidRanges() {
            using(Options form = new Options()) {
                form.Show();
                // Port filtering is turned on for both directions before any range is entered.
                Get<CheckBox>(form, "checkBox_NoFilterPortSource").Checked = false;
                Get<CheckBox>(form, "checkBox_NoFilterPortDestination").Checked = false;
                ErrorProvider errors = Get<ErrorProvider>(form, "errorProvider_Source");
                TextBox start = Get<TextBox>(form, "textBox_SourceStart");
                TextBox end = Get<TextBox>(form, "textBox_SourceEnd");
                Button apply = Get<Button>(form, "button_SourceApply");
                // Each row is the start text, the end text, the error expected on the start box
                // and the error expected on the apply button. A non-number or a value above 65535
                // fails the box itself, while 100 to 90 passes each box but the apply button
                // reports End < Start.
                string[,] bad = { { "abc", "90", "Invalid input", "" }, { "70000", "90", "Invalid input", "" }, { "100", "90", "", "End < Start" } };
                for(int i = 0; i < bad.GetLength(0); i++) {
                    start.Text = bad[i, 0];
                    end.Text = bad[i, 1];
                    // ValidateChildren runs the boxes' validation, which has to happen before
                    // Apply. Rejected input leaves the source range at 80 to 80.
                    form.ValidateChildren();
                    apply.PerformClick();
                    Assert.Equal(bad[i, 2], errors.GetError(start));
                    Assert.Equal(bad[i, 3], errors.GetError(apply));
                    Assert.Equal(80u, MainForm.source_port_start);
                    Assert.Equal(80u, MainForm.source_port_end);
                }
                start.Text = "0100";
                end.Text = "200";
                form.ValidateChildren();
                apply.PerformClick();
                // A leading zero is dropped, so 0100 is written back as 100.
                Assert.Equal("100", start.Text);
                Assert.Equal("", errors.GetError(apply));
                Assert.Equal(100u, MainForm.source_port_start);
                Assert.Equal(200u, MainForm.source_port_end);

                TextBox destStart = Get<TextBox>(form, "textBox_DestinationStart");
                TextBox destEnd = Get<TextBox>(form, "textBox_DestinationEnd");
                Button destApply = Get<Button>(form, "button_DestinationApply");
                // The destination boxes report through errorProvider_Source too. 99999 is flagged
                // on the end box, then 1999 below a start of 2000 is flagged on the apply button,
                // and the start stays at 1024.
                destStart.Text = "2000";
                destEnd.Text = "99999";
                form.ValidateChildren();
                destApply.PerformClick();
                Assert.Equal("Invalid input", errors.GetError(destEnd));
                destEnd.Text = "1999";
                form.ValidateChildren();
                destApply.PerformClick();
                Assert.Equal("End < Start", errors.GetError(destApply));
                Assert.Equal(1024u, MainForm.destination_port_start);
                destEnd.Text = "3000";
                form.ValidateChildren();
                destApply.PerformClick();
                // Only 2000 to 3000, where the end is not below the start, reaches the statics.
                Assert.Equal(2000u, MainForm.destination_port_start);
                Assert.Equal(3000u, MainForm.destination_port_end);
            }
        }

        [Fact]
        public void UdpTestSendsTheTextCutTo100CharactersToPort11000() {
            using(Options form = new Options())
            using(UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Any, 11000))) {
                form.Show();
                // The listener on port 11000, bound to every address, gets a receive timeout so a
                // missing datagram fails the test instead of blocking it.
                listener.Client.ReceiveTimeout = 5000;
                TextBox box = Get<TextBox>(form, "textBox_UDPTest");
                box.Text = new string('u', 100) + "cut";
                form.ValidateChildren();
                Click(form, "button_UDPtest");
                IPEndPoint from = null;
                // Only the first 100 characters are sent, as ASCII, while str_udptest keeps the
                // full text.
                Assert.Equal(new string('u', 100), Encoding.ASCII.GetString(listener.Receive(ref from)));
                Assert.Equal(box.Text, MainForm.str_udptest);
            }
        }

        [Fact]
        public void TcpTestRequestsTheWebAddress() {
            // A free port is found by binding a listener to port 0 and stopping it, and is then
            // given to HttpListener.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/page";
            using(HttpListener http = new HttpListener())
            using(Options form = new Options()) {
                http.Prefixes.Add("http://127.0.0.1:" + port + "/");
                http.Start();
                // The wait for a request starts before the click, so the form's request is caught.
                IAsyncResult pending = http.BeginGetContext(null, null);
                form.Show();
                Get<TextBox>(form, "textBox_TCPTest").Text = url;
                form.ValidateChildren();
                Click(form, "button_TCPTest");
                // The form's request has up to five seconds to arrive.
                Assert.True(pending.AsyncWaitHandle.WaitOne(5000));
                HttpListenerContext context = http.EndGetContext(pending);
                Assert.Equal("/page", context.Request.Url.AbsolutePath);
                // Closing the response answers the form's request.
                context.Response.Close();
                Assert.Equal(url, MainForm.str_tcptest);
            }
        }

        [Fact]
        public void PingTestCleansTheHostAndSkipsAnEmptyOne() {
            using(Options form = new Options()) {
                form.Show();
                TextBox box = Get<TextBox>(form, "textBox_PingTest");
                box.Text = "http://LocalHost:80/x";
                form.ValidateChildren();
                // Validation stores the raw text, and only the ping click cleans the box, to a
                // lowercase host with no scheme, port or path.
                Assert.Equal("http://LocalHost:80/x", MainForm.str_pingtest);
                Click(form, "button_PingTest");
                Assert.Equal("localhost", box.Text);
                // Text that is only a scheme and spaces cleans down to an empty box.
                box.Text = " https:// ";
                Click(form, "button_PingTest");
                Assert.Equal("", box.Text);
            }
        }
    }
}
