using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using VALTEVIK.Benchmark;
using Xunit;

namespace Tests
{
    public class BenchmarkTests
    {
        private const int Count = 20;
        private const int Size = 1000;

        private static int FreePort(AddressFamily family, ProtocolType protocol)
        {
            using (Socket socket = new Socket(family, protocol == ProtocolType.Tcp ? SocketType.Stream : SocketType.Dgram, protocol))
            {
                socket.Bind(new IPEndPoint(family == AddressFamily.InterNetwork ? IPAddress.Loopback : IPAddress.IPv6Loopback, 0));
                return ((IPEndPoint)socket.LocalEndPoint).Port;
            }
        }

        /// <summary>
        /// Runs a receiver and a sender on loopback and returns the first Completed of each.
        /// </summary>
        private static void Run(AddressFamily family, ProtocolType protocol, int timeout,
                                out CompletedEventArgs sent, out CompletedEventArgs received)
        {
            IPAddress loopback = family == AddressFamily.InterNetwork ? IPAddress.Loopback : IPAddress.IPv6Loopback;
            int port = FreePort(family, protocol);
            CompletedEventArgs tx = null, rx = null;
            ManualResetEvent txDone = new ManualResetEvent(false), rxDone = new ManualResetEvent(false);

            Receiver receiver = new Receiver(family, protocol, loopback, port, null);
            receiver.Completed += (s, e) => { if (rx == null) { rx = e; rxDone.Set(); } };
            Transmitter transmitter = new Transmitter(family, protocol, loopback, port, Size, Count, 0, true, false, 34, timeout, null);
            transmitter.Completed += (s, e) => { if (tx == null) { tx = e; txDone.Set(); } };
            try
            {
                receiver.Start();
                transmitter.Start();
                Assert.True(txDone.WaitOne(30000), "the sender did not complete");
                if (protocol == ProtocolType.Tcp)
                    Assert.True(rxDone.WaitOne(30000), "the receiver did not complete");
            }
            finally
            {
                receiver.Stop();
            }
            sent = tx;
            received = rx;
        }

        [Fact]
        public void MainWindowBuildsWithWorkingConditionsAndAboutOpens()
        {
            using (MainForm main = new MainForm())
            {
                RadioButton timeout6 = (RadioButton)main.Controls.Find("uxRadioButton_Timeout6", true)[0];
                Control timeoutBox6 = main.Controls.Find("uxTextBox_Timeout6", true)[0];
                Control countBox6 = main.Controls.Find("uxTextBox_NumberMessages6", true)[0];
                Assert.False(timeoutBox6.Enabled);
                timeout6.Checked = true;
                Assert.True(timeoutBox6.Enabled);
                Assert.False(countBox6.Enabled);

                MenuStrip menu = (MenuStrip)main.Controls.Find("uxMainMenu", true)[0];
                ((ToolStripMenuItem)menu.Items["editToolStripMenuItem"]).DropDownItems["resetToDefaultValuesToolStripMenuItem"].PerformClick();
                Assert.True(((RadioButton)main.Controls.Find("uxRadioButton_NumberMessages6", true)[0]).Checked);
                Assert.True(countBox6.Enabled);
            }
            using (AboutForm about = new AboutForm())
            {
                about.Show();
                Assert.True(about.Visible);
                Assert.Equal("About VALTEVIK Benchmark", about.Text);
            }
        }

        [Fact]
        public void TcpSenderAndReceiverCountTheSameBytes()
        {
            CompletedEventArgs sent, received;
            Run(AddressFamily.InterNetwork, ProtocolType.Tcp, 0, out sent, out received);
            Assert.Equal(Count * Size, sent.Bytes);
            Assert.Equal(Count * Size, received.Bytes);
            Assert.Equal(IPAddress.Loopback, received.Address);
        }

        [Fact]
        public void UdpSenderGetsTheReceiverCount()
        {
            CompletedEventArgs sent, received;
            Run(AddressFamily.InterNetwork, ProtocolType.Udp, 0, out sent, out received);
            Assert.Equal(Count * Size, sent.Bytes);
            Assert.Equal(Count * Size, sent.RemoteBytes);
        }

        [Fact]
        public void Ipv6TcpSenderAndReceiverCountTheSameBytes()
        {
            CompletedEventArgs sent, received;
            Run(AddressFamily.InterNetworkV6, ProtocolType.Tcp, 0, out sent, out received);
            Assert.Equal(Count * Size, sent.Bytes);
            Assert.Equal(Count * Size, received.Bytes);
        }

        [Fact]
        public void TimedSendEndsByItsTime()
        {
            CompletedEventArgs sent, received;
            Run(AddressFamily.InterNetwork, ProtocolType.Tcp, 1, out sent, out received);
            Assert.InRange(sent.Duration.TotalSeconds, 1.0, 3.0);
            Assert.True(sent.Bytes > Count * Size);
            Assert.Equal(0, sent.Bytes % Size);
            Assert.Equal(sent.Bytes, received.Bytes);
        }
    }
}
