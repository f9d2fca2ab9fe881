/*
 * Drives IPConverter's two lookup buttons through their private controls. A host entry is cut down
 * to a lowercase name with no scheme, port or path before lookup, and an address entry loses its
 * port. Each box keeps a history list of what was entered in it.
 */
namespace PacketViewer.Tests {
    using System.Linq;
    using System.Net;
    using System.Windows.Forms;
    using Xunit;

    public class IPConverterTests : FormTest {
        [Fact]
        public void ConvertsLocalhostToItsAddressAndBack() {
            using(IPConverter form = new IPConverter()) {
                form.Show();
                ComboBox host = Get<ComboBox>(form, "comboBox_hostName");
                ComboBox ip = Get<ComboBox>(form, "comboBox_IPAddress");
                host.Text = " HTTP://LocalHost:8080/path/x ";
                Click(form, "button_HostToIP");
                Assert.Equal("localhost", host.Text);
                Assert.Equal("127.0.0.1", ip.Text);
                // The port after the colon is dropped before the reverse lookup, and the address
                // history still holds a single entry after both conversions.
                ip.Text = "127.0.0.1:80";
                Click(form, "button_IPToHost");
                Assert.Equal("127.0.0.1", ip.Text);
                Assert.Equal(Dns.GetHostEntry(IPAddress.Loopback).HostName, host.Text);
                Assert.Equal(new[] { "127.0.0.1" }, ip.Items.Cast<string>());
            }
        }

        [Fact]
        public void HistoriesKeepTwentyNewestFirstAndFailedLookupsEmptyTheOtherBox() {
            using(IPConverter form = new IPConverter()) {
                form.Show();
                ComboBox host = Get<ComboBox>(form, "comboBox_hostName");
                ComboBox ip = Get<ComboBox>(form, "comboBox_IPAddress");
                // Twenty-one failed reverse lookups, bad0 to bad20, are entered in turn, and each
                // one empties the host box.
                for(int i = 0; i <= 20; i++) {
                    host.Text = "kept";
                    ip.Text = "bad" + i;
                    Click(form, "button_IPToHost");
                    Assert.Equal("", host.Text);
                }
                // Entering bad5 again adds no duplicate and does not move it. By now bad0 has
                // fallen off as the oldest of twenty-one entries.
                ip.Text = "bad5";
                Click(form, "button_IPToHost");
                Assert.Equal(Enumerable.Range(1, 20).Reverse().Select(i => "bad" + i), ip.Items.Cast<string>());

                ip.Text = "kept";
                host.Text = "nohost.invalid";
                Click(form, "button_HostToIP");
                Assert.Equal("", ip.Text);
                Assert.Equal("nohost.invalid", host.Items[0]);
            }
        }
    }
}
