// Stand-in for the game's relay server: listens for UDP on 127.0.0.1 (the port given, default
// 15101) and prints each datagram it receives on its own line.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

int port = args.Length > 0 ? int.Parse(args[0]) : 15101;
using UdpClient relay = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
Console.Error.WriteLine("relay listening on 127.0.0.1:" + port);
IPEndPoint sender = null;
while (true)
{
    Console.WriteLine(Encoding.ASCII.GetString(relay.Receive(ref sender)));
}
