using System;
using System.Net;

namespace VALTEVIK.Benchmark
{
    /// <summary>
    /// Transfers completed information
    /// </summary>
    public class CompletedEventArgs : EventArgs
    {
        /// <summary>
        /// Set by Receiver as last counted arrival minus first arrival of the run.
        /// </summary>
        private TimeSpan _Duration;
        private long _Bytes;
        private long _RemoteBytes;
        private IPAddress _Address;

        public CompletedEventArgs(TimeSpan duration, long bytes, IPAddress address, long remote_bytes)
        {
            this._Duration = duration;
            this._Bytes = bytes;
            // Receiver passes 0 here; for UDP its total goes back to the sender instead.
            this._RemoteBytes = remote_bytes;
            // Peer at completion; before any peer is seen, the wildcard Any or IPv6Any.
            this._Address = address;
        }

        /// <summary>
        /// Gets the duration.
        /// </summary>
        public TimeSpan Duration
        {
            get { return _Duration; }
        }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        public long Bytes
        {
            get { return _Bytes; }
        }

        /// <summary>
        /// Gets the remote bytes.
        /// </summary>
        public long RemoteBytes
        {
            get { return _RemoteBytes; }
        }

        /// <summary>
        /// Gets the address.
        /// </summary>
        public IPAddress Address
        {
            get { return _Address; }
        }
    }
}
