/*
 * Measures incoming traffic over UDP or TCP. Start binds a socket and issues an asynchronous
 * receive or accept, and each callback issues the next one, so the loop runs until closeSocket
 * disposes the socket and the pending call ends with ObjectDisposedException. Byte counts build up
 * in _Bytes between startTime and curTime, and doProgressChange turns them into ProgressChanged
 * and Completed events. For UDP, a datagram of at most one byte ends a run and the total is sent
 * back to the sender; for TCP, a run ends when the peer closes and the listener then accepts the
 * next connection.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace VALTEVIK.Benchmark
{
    /// <summary>
    /// Receiver class; handle tcp/udp server
    /// </summary>
	class Receiver : IBenchmark
	{
        /// <summary>
        /// Datagrams this short or shorter are end marks, not payload: an empty or one-byte
        /// datagram ends a UDP run.
        /// </summary>
        private const int UDP_END_MARK_LENGTH = 1;
        private IPAddress _IPAddress;
        private IPAddress _MulticastAddress;
        private int _Port;
        private int _NumberPackets;
        /// <summary>
        /// Bytes counted in the current run; cleared at each run boundary after Completed has read
        /// it. Being an int, it also fixes the UDP reply at 4 bytes.
        /// </summary>
        private int _Bytes;
        private ProtocolType _ProtocolType;
        private AddressFamily _AddrFamily;

        private Socket listenSocket;
		private Socket foreignSocket;

		private byte[] dataBuffer;
        private DateTime startTime;
        private DateTime curTime;
        /// <summary>
        /// True while UDP waits for the first data datagram of a run; that datagram clears it and
        /// starts the clock.
        /// </summary>
        private bool is_first;
        /// <summary>
        /// Current peer: filled in by ReceiveFrom for UDP, or taken from the accepted socket for
        /// TCP; read by doProgressChange for the Completed address.
        /// </summary>
        private EndPoint remoteEP;

        public IPAddress IPAddress { get { return _IPAddress; } }
        public int Port { get { return _Port; } }
        public int PacketSize { get { return _PacketSize; } }
        public int NumberPackets { get { return _NumberPackets; } }
        public ProtocolType ProtocolType { get { return _ProtocolType; } }
        public string Mode { get { return "Rx"; } }

        /// <summary>
        /// Field initializers run before the constructor body, so dataBuffer gets 10240 bytes even
        /// though this line sits below the constructor.
        /// </summary>
        private int _PacketSize = 10240;

        /// <summary>
        /// Initializes an instance of the Receiver calss.
        /// </summary>
        /// <param name="addrFamily">The addrFamily.</param>
        /// <param name="protocolType">The protocol type.</param>
        /// <param name="ip">The IP address.</param>
        /// <param name="port">The port.</param>
        /// <param name="multicastAddress">The multicast address</param>
        public Receiver(AddressFamily addrFamily, ProtocolType protocolType, IPAddress ip, int port, IPAddress multicastAddress)
		{
            _AddrFamily = addrFamily;
            _ProtocolType = protocolType;
			_IPAddress = ip;
            _Port = port;
            _NumberPackets = 0;
            _MulticastAddress = multicastAddress;
            dataBuffer = new byte[_PacketSize];
            // Both clocks start equal, so a Completed raised before any data arrives reports a
            // zero duration.
            startTime = DateTime.Now;
            curTime = DateTime.Now;
        }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        public event EventHandler<CompletedEventArgs> Completed;

        //Report progress change.
        private void doProgressChange(string message, int progressPercentage = 0, bool completed = false)
        {
            // Completed follows only when completed is true, carrying curTime - startTime, _Bytes
            // and the peer address, with remote bytes fixed at 0.
            if (ProgressChanged != null)
            {
                ProgressChanged(this, new ProgressChangedEventArgs(message, progressPercentage));
            }

            if (completed)
            {
                if (Completed != null)
                {
                    // The cast needs remoteEP to be an IPEndPoint; Start assigns it before opening
                    // any socket, so the failure path also has one to read.
                    Completed(this, new CompletedEventArgs(curTime - startTime, _Bytes, ((IPEndPoint)remoteEP).Address, 0));
                }
            }
        }

		/// <summary>
		/// Start server (tcp/udp)
		/// </summary>
        public void Start()
		{
            // A non-null listenSocket means the receiver is running, so a second Start does
            // nothing; closeSocket nulls it, which allows a restart.
            if (listenSocket == null)
			{
				try
				{
                    // Wildcard endpoint of the matching family, which ReceiveFrom fills in with
                    // each sender.
                    remoteEP = new IPEndPoint(_AddrFamily == AddressFamily.InterNetwork ? IPAddress.Any : IPAddress.IPv6Any, 0);

                    if (_ProtocolType == ProtocolType.Udp)
                    {
                        listenSocket = new Socket(_AddrFamily, SocketType.Dgram, ProtocolType.Udp);

                        IPEndPoint localPoint = new IPEndPoint(_IPAddress, _Port);
                        listenSocket.Bind(localPoint);
                        // With a group given, the bound socket also joins it: IPv4 on the default
                        // interface, IPv6 on the interface named by the bound address's ScopeId.
                        if (_MulticastAddress != null)
                        {
                            if (_AddrFamily == AddressFamily.InterNetwork)
                            {
                                listenSocket.SetSocketOption(SocketOptionLevel.IP,
                                            SocketOptionName.AddMembership,
                                            new MulticastOption(_MulticastAddress));
                            }
                            else
                            {
                                listenSocket.SetSocketOption(SocketOptionLevel.IPv6,
                                             SocketOptionName.AddMembership,
                                             new IPv6MulticastOption(_MulticastAddress, _IPAddress.ScopeId));
                            }
                        }
                        is_first = true;
                        doProgressChange("Waiting for data...");
                        // The socket is passed as state so the callback can end this receive and
                        // issue the next one.
                        listenSocket.BeginReceiveFrom(dataBuffer, 0, dataBuffer.Length, SocketFlags.None, ref remoteEP, new AsyncCallback(onUDPReceiveData), listenSocket);
                    }
                    else
                    {
                        listenSocket = new Socket(_AddrFamily, SocketType.Stream, ProtocolType.Tcp);
                        //Bind
                        IPEndPoint localPoint = new IPEndPoint(_IPAddress, _Port);
                        listenSocket.Bind(localPoint);
                        //Listen
                        listenSocket.Listen(2);

                        // With a backlog of 2, only one connection is served at a time, because
                        // onAccept starts no new accept until that connection ends.
                        doProgressChange("Listening...");
                        //Wait
                        listenSocket.BeginAccept(new AsyncCallback(onAccept), listenSocket);
                    } 
                    
                    _Bytes = 0;
                }
				catch (SocketException e)
				{
					// Sockets are released first so a later Start can retry; Completed then
					// reports the failed run.
					closeSocket();
                    doProgressChange("Connection failed.", 0, true);
					MessageBox.Show(e.Message);
				}
			}
		}

		/// <summary>
        /// Stop server (tcp/udp)
		/// </summary>
        public void Stop()
		{
			// Closing makes the pending Begin calls end with ObjectDisposedException, which the
			// callbacks swallow, so the receive loops stop.
			closeSocket();
            doProgressChange("Stoped.", 0, true);
		}

		//close everythings
		private void closeSocket()
		{
			if (foreignSocket != null)
			{
				try
				{
					foreignSocket.Shutdown(SocketShutdown.Both);
					// Waits up to three seconds for queued data to be sent before the socket is
					// released.
					foreignSocket.Close(3);
					foreignSocket = null;
				}
				catch (SocketException e)
				{
					// Shutdown fails on a connection the peer has reset; the socket is released
					// all the same.
					foreignSocket.Close();
					foreignSocket = null;
					MessageBox.Show(e.Message);
				}
			}

            if (listenSocket != null)
            {
                try
                {
                    listenSocket.Close();
                    listenSocket = null;
                }
                catch (SocketException e)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// On callback (tcp)
        /// </summary>
        /// <param name="asyn">The asyn object.</param>
		private void onAccept(IAsyncResult asyn)
		{
			Socket ListenSocket = (Socket)asyn.AsyncState;
			try
			{
				foreignSocket = ListenSocket.EndAccept(asyn);
                // Kept so that the Completed event at the end of this connection reports this
                // peer.
                remoteEP = foreignSocket.RemoteEndPoint;

                doProgressChange("Receiving from: " + foreignSocket.RemoteEndPoint.ToString());
				foreignSocket.BeginReceive(dataBuffer, 0, dataBuffer.Length, SocketFlags.None, new AsyncCallback(onTCPReceiveData), foreignSocket);
			}
			catch (ObjectDisposedException) { }
			catch (SocketException)
			{
				// A failed accept drops any client socket and goes back to listening with the
				// count cleared.
				if (foreignSocket != null)
				{
					foreignSocket.Close();
					foreignSocket = null;
				}

                doProgressChange("Listening...", 0, false);
				_Bytes = 0;
				listenSocket.BeginAccept(new AsyncCallback(onAccept), listenSocket);
			}
		}

        /// <summary>
        /// Process arriving datagrams (udp)
        /// </summary>
        /// <param name="asyn">The asyn.</param>
        private void onUDPReceiveData(IAsyncResult asyn)
		{
            Socket udpSocket = (Socket)asyn.AsyncState;
			try
			{
                // Overwrites remoteEP with the sender of this datagram.
                Int32 length = udpSocket.EndReceiveFrom(asyn, ref remoteEP);

                if (length <= UDP_END_MARK_LENGTH)
                {
                    // A mark with no data before it only resets state; a mark after data ends the
                    // run.
                    if (!is_first)
                    {
                        //Nitice you that test is ended.
                        byte[] answer = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(_Bytes));
                        //Force the transmission with best effort.
                        udpSocket.SendTo(answer, remoteEP);
                        // The total is sent three times so the sender has more than one chance to
                        // get it; each copy is 4 bytes in network order, e.g. 1000 becomes 00 00
                        // 03 E8.
                        udpSocket.SendTo(answer, remoteEP);
                        udpSocket.SendTo(answer, remoteEP);

                        doProgressChange("Waiting for data...", 0, true);
                        // The next data datagram then starts a new run.
                        is_first = true;
                    }

                    (remoteEP as IPEndPoint).Address = _AddrFamily == AddressFamily.InterNetwork ? IPAddress.Any : IPAddress.IPv6Any;
                    (remoteEP as IPEndPoint).Port = 0;
                    _Bytes = 0;

                    udpSocket.BeginReceiveFrom(dataBuffer, 0, dataBuffer.Length, SocketFlags.None, ref remoteEP, new AsyncCallback(onUDPReceiveData), udpSocket);
                }
                else
                {
                    // The first data datagram only sets startTime and its length isn't added; e.g.
                    // three 10240-byte datagrams give _Bytes = 20480.
                    if (is_first)
                    {
                        doProgressChange("Receiving from:" + remoteEP.ToString());
                        
                        is_first = false;
                        startTime = DateTime.Now;
                    }
                    else
                    {
                        
                        // The duration runs from the first data datagram to the last one, not to
                        // the end mark.
                        curTime = DateTime.Now;
                        _Bytes += length;

                    }
                    udpSocket.BeginReceiveFrom(dataBuffer, 0, dataBuffer.Length, SocketFlags.None, ref remoteEP, new AsyncCallback(onUDPReceiveData), udpSocket);
                }
			}
			catch (ObjectDisposedException) { }
			catch (SocketException e)
			{
                // Receiving goes on after a failed datagram, such as a reset from a sender that
                // has already closed.
                udpSocket.BeginReceiveFrom(dataBuffer, 0, dataBuffer.Length, SocketFlags.None, ref remoteEP, new AsyncCallback(onUDPReceiveData), udpSocket);
                // The receive is issued again before the message box, which blocks this callback
                // thread until it is closed.
                MessageBox.Show(e.Message);
			}
		}


        /// <summary>
        /// Process arriving datagrams (tcp)
        /// </summary>
        /// <param name="asyn">The asyn.</param>
		private void onTCPReceiveData(IAsyncResult asyn)
		{
			// The socket passed as state by onAccept or by the previous receive.
			Socket tcpSocket = (Socket)asyn.AsyncState;
			try
			{
				int dataLength = tcpSocket.EndReceive(asyn);

				//Task is completed
				if (dataLength == 0)
				{
					// A zero-length read means the peer closed its side: the client is dropped,
					// Completed reports the totals and the listener accepts again.
					foreignSocket = null;
					tcpSocket.Close();
                    doProgressChange("Listening...", 0, true);

					// Cleared after Completed has read it, so the next connection's first chunk
					// starts the clock.
					_Bytes = 0;
					//Wait for next connection
					listenSocket.BeginAccept(new AsyncCallback(onAccept), listenSocket);
					return;
				}

                // A zero count marks a connection's first chunk, which starts the clock; unlike
                // UDP, its bytes are counted.
                if (_Bytes == 0)
                {
                    startTime = DateTime.Now;
                }
                
                // The duration ends at the last chunk received, not when the close is seen.
                curTime = DateTime.Now;
				_Bytes += dataLength;


				tcpSocket.BeginReceive(dataBuffer, 0, dataBuffer.Length, SocketFlags.None, new AsyncCallback(onTCPReceiveData), foreignSocket);
			}
			catch (ObjectDisposedException) { }
			catch (SocketException)
			{
				// A receive error ends the connection the same way as a close, so what was counted
				// is still reported.
				foreignSocket = null;
				tcpSocket.Close();
                doProgressChange("Listening...", 0, true);

				_Bytes = 0;
				listenSocket.BeginAccept(new AsyncCallback(onAccept), listenSocket);
			}
		}
	}
}
