/*
 * Common contract for a benchmark endpoint: callers start and stop it and follow it through
 * progress and completion events that carry the transfer results.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace VALTEVIK.Benchmark
{
    interface IBenchmark
    {
        IPAddress IPAddress { get; }
        ProtocolType ProtocolType { get; }
        string Mode { get; }

        void Start();
        void Stop();

        event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        event EventHandler<CompletedEventArgs> Completed;
    }
}
