namespace VALTEVIK.Benchmark
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using System.Diagnostics;
    using System.Windows.Forms;

    /// <summary>
    /// Transmitter class.
    /// </summary>
    class Transmitter : IBenchmark
    {
        /// <summary>
        /// Number of iterations to transmit end udp message.
        /// </summary>
        const int FAPP_BENCH_TX_UDP_END_ITERATIONS = 10;

        /// <summary>
        /// IP Address.
        /// </summary>
        private IPAddress _IPAddress;

        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <value>
        /// The IP Address.
        /// </value>
        public IPAddress IPAddress
        {
            get
            {
                return _IPAddress;
            }
        }

        /// <summary>
        /// Port number.
        /// </summary>
        int _Port;

        /// <summary>
        /// Gets the port number.
        /// </summary>
        /// <value>
        /// The port number.
        /// </value>
        public int Port
        {
            get
            {
                return _Port;
            }
        }
        
        /// <summary>
        /// Packet size.
        /// </summary>
        int _PacketSize;

        /// <summary>
        /// Gets the size of the packet.
        /// </summary>
        /// <value>
        /// The size of the packet.
        /// </value>
        public int PacketSize
        {
            get
            {
                return _PacketSize;
            }
        }

        /// <summary>
        /// Number of packets that will be transmitted.
        /// </summary>
        int _NumberPackets;

        /// <summary>
        /// Gets the number packets.
        /// </summary>
        /// <value>
        /// The number packets.
        /// </value>
        public int NumberPackets
        {
            get
            {
                return _NumberPackets;
            }
        }

        /// <summary>
        /// Delay between packets!
        /// </summary>
        int _Delay;

        /// <summary>
        /// Transmitted bytes.
        /// </summary>
        long _Bytes;

        /// <summary>
        /// Number of bytes received in RX.
        /// </summary>
        long _Bytes_RX;

        /// <summary>
        /// No delay option.
        /// </summary>
        bool _NoDelayOption;

        /// <summary>
        /// If true, set the DF (Don't Fragment) bit in the IP header.
        /// </summary>
        bool _DontFragmentOption;

        /// <summary>
        /// Time to live parameter.
        /// </summary>
        byte _Ttl;

        /// <summary>
        /// MULTICAST IF IPv4 interface index.
        /// </summary>
        byte[] _MulticastIF;

        /// <summary>
        /// Actual percentage of progress.
        /// </summary>
        int _Percentage;

        /// <summary>
        /// Transport protocol type.
        /// </summary>
        ProtocolType _ProtocolType;

        /// <summary>
        /// Gets the type of the protocol.
        /// </summary>
        /// <value>
        /// The type of the protocol.
        /// </value>
        public ProtocolType ProtocolType
        {
            get
            {
                return _ProtocolType;
            }
        }

        /// <summary>
        /// Maximum time that transmission can occur (in seconds).
        /// </summary>
        int _Timeout;

        /// <summary>
        /// AddressFamily.
        /// </summary>
        AddressFamily _AddrFamily;

        /// <summary>
        /// Gets the mode.
        /// </summary>
        /// <value>
        /// The mode.
        /// </value>
        public string Mode
        {
            get
            {
                return "Tx";
            }
        }

        /// <summary>
        /// Socket
        /// </summary>
        private Socket socket;
        private int curPacketNumber;
        private byte[] dataBuffer;
        private DateTime startTime;
        private DateTime curTime;
        private object threadLock = new Object();
        private Stopwatch stopWatch = new Stopwatch();

        /// <summary>
        /// Initializes a new instance of the <see cref="Transmitter" /> class.
        /// </summary>
        /// <param name="addrFamily">AddressFamily.</param>
        /// <param name="protocolType">Type of the protocol.</param>
        /// <param name="ip">The IP.</param>
        /// <param name="port">The port.</param>
        /// <param name="packetSize">Size of the packet.</param>
        /// <param name="numberPackets">The number packets.</param>
        /// <param name="delay">The delay.</param>
        /// <param name="noDelayOption">if set to <c>true</c> [no delay option].</param>
        /// <param name="dontFragmentOption">if set to true, set the DF (Don't Fragment) bit in the IP header.</param>
        /// <param name="ttl">Time to live.</param>
        /// <param name="timeout">The timeout.</param>
        /// <param name="MulticastIF">MULTICAST IF IPv4 interface index.</param>
        public Transmitter(AddressFamily addrFamily, ProtocolType protocolType, IPAddress ip, int port, int packetSize, int numberPackets, int delay, 
                           bool noDelayOption, bool dontFragmentOption, byte ttl, int timeout, byte[] MulticastIF)
		{
            _AddrFamily = addrFamily;
			_ProtocolType = protocolType;
            _IPAddress = ip;
            _Port = port;
            _PacketSize = packetSize;
            _NumberPackets = numberPackets;
            _Bytes = 0;
            _Bytes_RX = 0;
            _Delay = delay;
            _NoDelayOption = noDelayOption;
            _DontFragmentOption = dontFragmentOption;
            _Ttl = ttl;
            _Percentage = 0;
            _Timeout = timeout;
            _MulticastIF = MulticastIF;

            dataBuffer = new byte[_PacketSize];
            startTime = DateTime.Now;
            curTime = DateTime.Now;
		}

        /// <summary>
        /// Occurs when progress changed.
        /// </summary>
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        /// <summary>
        /// Occurs when complete.
        /// </summary>
        public event EventHandler<CompletedEventArgs> Completed;

        /// <summary>
        /// Returns granularity of a Stopwatch instance in microseconds rather than
        /// TimeSpan's default of one hundred nanoseconds, so elapsed times can be specified as accurate to the microsecond.
        /// </summary>
        /// <param name="stopwatch">Stopwatch instance.</param>
        /// <returns></returns>
        public static double ElapsedMicroseconds(Stopwatch stopwatch)
        {
            if (stopwatch == null)
            {
                throw new ArgumentException("Stopwatch passed cannot be null!");
            }

            // Converts raw Stopwatch ticks to microseconds using the timer frequency. For example,
            // 25,000 ticks at a 10,000,000 Hz frequency gives 2,500 microseconds.
            return 1000000.0 * stopwatch.ElapsedTicks / Stopwatch.Frequency;
        }

        /// <summary>
        /// Start transmition.
        /// </summary>
        public void Start()
        {
            try
            {
                if (_ProtocolType == ProtocolType.Udp)
                {
                    socket = new Socket(_AddrFamily, SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
                    if (_AddrFamily == AddressFamily.InterNetwork)
                    {
                        byte[] bIP = _IPAddress.GetAddressBytes();
                        if ((bIP[0] & 0xf0) == 0xe0)
                        {
                            socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, _Ttl);
                            // _MulticastIF is passed as a raw option value, so its byte layout
                            // must match what the IP_MULTICAST_IF socket option expects.
                            socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, _MulticastIF);
                        }
                    }
                }
                else
                {
                    socket = new Socket(_AddrFamily, SocketType.Stream,System.Net.Sockets.ProtocolType.Tcp);
                    socket.NoDelay = _NoDelayOption;
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                }

                // The DontFragment option exists only for IPv4, so it is left unset for other
                // families.
                if (_AddrFamily == AddressFamily.InterNetwork)
                {
                    socket.DontFragment = _DontFragmentOption;
                }

                // This sets the unicast TTL. For multicast destinations the separate
                // MulticastTimeToLive value above applies.
                socket.Ttl = _Ttl;
                // The counters are cleared so that a repeated Start reports only the new run.
                _Bytes = 0;
                _Bytes_RX = 0;
                _Percentage = 0;
                doProgressChange("Connecting.");
                IPEndPoint ip = new IPEndPoint(_IPAddress, _Port);
                // For UDP, connecting only fixes the default destination, so the later Send and
                // Receive calls need no endpoint. For TCP it performs the handshake.
                IAsyncResult connecting = socket.BeginConnect(ip, new AsyncCallback(onConnected), socket);
                // Mono never calls back a connect that completes at once, as every UDP one does.
                if (connecting.CompletedSynchronously && Type.GetType("Mono.Runtime") != null)
                    onConnected(connecting);
            }
            catch (SocketException err)
            {
                // A socket option can fail after the socket was made; it is released here.
                if (socket != null)
                {
                    socket.Close();
                    socket = null;
                }
                doProgressChange("Connection failed.", 0, true);
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Stop transmission.
        /// </summary>
        public void Stop()
        {
            // For UDP, this first collects the receiver's count, which can take up to about a
            // second on the calling thread.
            closeSocket();
            doProgressChange("Stoped.", 0, true);
        }

        /// <summary>
        /// Closes the socket.
        /// </summary>
        private void closeSocket()
        {
            // The field is copied locally so the rest of the method works on one socket instance
            // even if the field is changed meanwhile. The field itself is cleared only after Close
            // succeeds.
            Socket lSocket = socket;
            if (socket != null)
            {
                try
                {
                    if (lSocket.ProtocolType == System.Net.Sockets.ProtocolType.Udp)
                    {
                        byte[] buffer = new byte[1];
                        byte[] buffer_rx = new byte[4];
                        // For UDP, one-byte packets are sent repeatedly until the receiver answers
                        // with a 4-byte count. This allows up to 10 tries at roughly 100 ms each,
                        // about one second, after which _Bytes_RX stays zero.
                        for (int i = 0; i < FAPP_BENCH_TX_UDP_END_ITERATIONS; i++)
                        {
                            int r;
                            lSocket.Send(buffer);
                            Thread.Sleep(100);
                            if (lSocket.Available >= 4)
                            {
                                r = lSocket.Receive(buffer_rx);
                                if (r == 4)
                                {
                                    // The receiver's count arrives as a 32-bit big-endian value
                                    // and is converted to host byte order here.
                                    _Bytes_RX = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer_rx, 0));
                                    break;
                                }
                            }
                        }
                    }

                    lSocket.Close();
                    socket = null;
                }
                catch (ObjectDisposedException)
                { }
                catch (SocketException err)
                {
                    // A receiver that is gone makes the count exchange fail; the socket is
                    // released all the same.
                    lSocket.Close();
                    socket = null;
                    MessageBox.Show(err.Message);
                }
            }
        }

        /// <summary>
        /// Reports the progress and, when completed, the result.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="progressPercentage">The progress percentage.</param>
        /// <param name="completed">if set to <c>true</c> the transmission is finished.</param>
         private void doProgressChange(string message, int progressPercentage = 0, bool completed = false)
         {
             if (ProgressChanged != null)
             {
                 ProgressChanged(this, new ProgressChangedEventArgs(message, progressPercentage));
             }

             if (completed == true)
             {
                 if (Completed != null)
                 {
                     // Elapsed time is taken from curTime, which is updated only after each
                     // completed send, so the final gap until Stop is not counted.
                     Completed(this, new CompletedEventArgs(curTime - startTime, _Bytes, _IPAddress, _Bytes_RX));
                 }
             }
          }

        /// <summary>
        /// Called when data sended.
        /// </summary>
        /// <param name="iar">The iar.</param>
        private void onSendData(IAsyncResult iar) 
        {
            Socket lSocket = (Socket)iar.AsyncState;
            if (lSocket != null)
            {
                try
                {
                    int bytesTransferred = lSocket.EndSend(iar);
                    _Bytes += bytesTransferred;
                    curPacketNumber++;
                    curTime = DateTime.Now;
                    TimeSpan elapsedTime = curTime - startTime;
                    // This counts only whole seconds and ignores Days, so a run of 1 day and 5
                    // seconds yields 5.
                    int deltaTime = elapsedTime.Hours * 3600 + elapsedTime.Minutes * 60 + elapsedTime.Seconds;
                    // Sending continues while either limit is unmet. A positive _Timeout takes
                    // precedence and ignores _NumberPackets. With _Timeout zero, the count limit
                    // applies, and at least one packet is always sent because the first BeginSend
                    // happens before this check.
                    if ((_Timeout > 0 && deltaTime < _Timeout) || (_Timeout == 0 && curPacketNumber < _NumberPackets))
                    {
                        if (_Delay > 0)
                        {
                            stopWatch.Start();
                            // Busy-waits rather than sleeping, because Thread.Sleep cannot resolve
                            // delays below a millisecond. _Delay is compared in microseconds, and
                            // this thread stays fully occupied for the whole gap.
                            do { }
                            while (ElapsedMicroseconds(stopWatch) <= _Delay);
                            // Reset stops and zeroes the watch, so each gap is timed from zero.
                            // Without it the elapsed time would carry over and later packets would
                            // get no delay.
                            stopWatch.Reset();
                        }

                        // The next send is queued before progress is reported, so the socket stays
                        // busy while the event handlers run. Each completion schedules exactly one
                        // follow-up send, which keeps sends strictly sequential.
                        lSocket.BeginSend(dataBuffer, 0, dataBuffer.Length, 0, new AsyncCallback(onSendData), lSocket);
                        int progressPercentage;
                        if (_Timeout == 0)
                        {
                            // With 250 of 1000 packets sent this gives 25. _NumberPackets must be
                            // nonzero here, since _Timeout is zero on this path. The product can
                            // overflow int once curPacketNumber exceeds about 21 million.
                            progressPercentage = curPacketNumber * 100 / _NumberPackets;
                        }
                        else
                        {
                            // With 30 of 120 seconds elapsed this gives 25.
                            progressPercentage = deltaTime * 100 / _Timeout;
                        }

                        // An event is raised only when the whole percentage rises, which limits
                        // the number of UI updates to at most about 100 per run.
                        if (progressPercentage > _Percentage)
                        {
                            _Percentage = progressPercentage;
                            doProgressChange("Sending", _Percentage);
                        }
                    }
                    else
                    {
                        // The socket is closed first, so that for UDP the receiver's byte count is
                        // gathered into _Bytes_RX before Completed reports it.
                        closeSocket();
                        doProgressChange("Completed.", 0, true);
                    }
                }
                catch (System.ObjectDisposedException)
                { }
                catch (SocketException err)
                {
                    lSocket.Close();
                    doProgressChange("Error", 0, true);
                    MessageBox.Show(err.Message);
                }
            }
        }

        /// <summary>
        /// Called when connected.
        /// </summary>
        /// <param name="iar">The iar.</param>
        private void onConnected(IAsyncResult iar)
        {
            Socket lSocket = (Socket)iar.AsyncState;
            if (lSocket != null)
            {
                try
                {
                    lSocket.EndConnect(iar);
                    doProgressChange("Sending", 0);
                    // The counter is reset on every connect, so Start can be called again on the
                    // same instance.
                    curPacketNumber = 0;
                    if (lSocket.ProtocolType == System.Net.Sockets.ProtocolType.Udp)
                    {
                        // The first 2 bytes of the zeroed buffer go out synchronously, before
                        // timing starts, so the receiver learns the transmitter is active. This
                        // packet is not counted in _Bytes.
                        lSocket.Send(dataBuffer, 2, SocketFlags.None); //Sent a packet telling RX that Tx is connected.
                    }

                    // startTime is reset after connecting, so the reported elapsed time excludes
                    // connection setup.
                    startTime = DateTime.Now;
                    lSocket.BeginSend(dataBuffer, 0, dataBuffer.Length, 0, new AsyncCallback(onSendData), lSocket);
                }
                catch (System.ObjectDisposedException)
                { }
                catch (SocketException err)
                {
                    lSocket.Close();
                    doProgressChange("Connection failed.", 0, true);
                    MessageBox.Show(err.Message);
                }
            }
        }
    }
}
