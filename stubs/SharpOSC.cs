// Stands in for SharpOSC, which no package registry serves: only the members mainUI calls.
// Written from the OSC 1.0 specification: a message is the address pattern, the type tag string
// (',' then 'i' for int32 or 's' for string) and the argument, each string ending in one to four
// NUL bytes so its length is a multiple of 4, numbers big-endian. Sent as one UDP datagram.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SharpOSC
{
    public class OscMessage
    {
        public string Address;
        public object Arg;

        public OscMessage(string address, object arg) { Address = address; Arg = arg; }

        public byte[] GetBytes()
        {
            var bytes = new List<byte>();
            AddString(bytes, Address);
            if (Arg is int i)
            {
                AddString(bytes, ",i");
                bytes.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(i)));
            }
            else
            {
                AddString(bytes, ",s");
                AddString(bytes, Convert.ToString(Arg));
            }
            return bytes.ToArray();
        }

        static void AddString(List<byte> bytes, string s)
        {
            bytes.AddRange(Encoding.ASCII.GetBytes(s));
            do bytes.Add(0); while (bytes.Count % 4 != 0);
        }
    }

    public class UDPSender
    {
        readonly string host;
        readonly int port;

        public UDPSender(string host, int port) { this.host = host; this.port = port; }

        public void Send(OscMessage message)
        {
            byte[] data = message.GetBytes();
            using (var client = new UdpClient())
                client.Send(data, data.Length, host, port);
        }
    }
}
