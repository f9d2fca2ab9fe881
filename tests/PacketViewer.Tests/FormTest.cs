namespace PacketViewer.Tests {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Base of every test: the forms share MainForm's statics, so tests run one at a time and each
    /// puts the statics back as it found them. Private controls and handlers are reached by name.
    /// </summary>
    public abstract class FormTest : IDisposable {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly Dictionary<FieldInfo, object> saved = new Dictionary<FieldInfo, object>();

        protected FormTest() {
            foreach(FieldInfo f in typeof(MainForm).GetFields(BindingFlags.Public | BindingFlags.Static))
                saved[f] = f.GetValue(null);
        }

        public void Dispose() {
            foreach(KeyValuePair<FieldInfo, object> s in saved) s.Key.SetValue(null, s.Value);
        }

        protected static T Get<T>(object o, string name) {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        protected static void Click(object form, string button) {
            Get<Button>(form, button).PerformClick();
        }

        protected static void Call(object o, string method) {
            o.GetType().GetMethod(method, Any).Invoke(o, null);
        }

        /// <summary>Runs the message loop until done() holds, for five seconds at most.</summary>
        protected static void Pump(Func<bool> done) {
            DateTime until = DateTime.Now.AddSeconds(5);
            while(!done() && DateTime.Now < until) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// An IPv4 packet: a 20-byte IP header, then a 20-byte TCP header (protocol 6) or an 8-byte
        /// UDP or ICMP header, then the payload, one byte a character.
        /// </summary>
        protected static byte[] Packet(int protocol, string source, int sport, string dest, int dport, string payload) {
            int offset = 20 + (protocol == 6 ? 20 : 8);
            byte[] p = new byte[offset + payload.Length];
            p[0] = 0x45;
            p[9] = (byte)protocol;
            IPAddress.Parse(source).GetAddressBytes().CopyTo(p, 12);
            IPAddress.Parse(dest).GetAddressBytes().CopyTo(p, 16);
            p[20] = (byte)(sport >> 8);
            p[21] = (byte)sport;
            p[22] = (byte)(dport >> 8);
            p[23] = (byte)dport;
            Encoding.GetEncoding(28591).GetBytes(payload).CopyTo(p, offset);
            return p;
        }

        /// <summary>Hands a packet to the form as OnReceive does and returns what it added.</summary>
        protected static string Analyze(MainForm form, byte[] packet) {
            int before = form.display.Length;
            packet.CopyTo(form.byteData, 0);
            form.count = packet.Length;
            Call(form, "AnalyzeDatas");
            return form.display.Substring(before);
        }
    }
}
