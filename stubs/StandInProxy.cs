// Stand-in HTTP proxy, not part of the program. The proxies that Check tries are outside servers,
// and the site that it asks for through them cannot be reached here. This one listens on
// 127.0.0.1 on the port it is given and answers each proxied request itself: 200 and a short
// body that names the URL it was asked for.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandInProxy
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine("Stand-in proxy on 127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        // Starts answering on the port (0: any free one) and gives the listener, whose
        // LocalEndpoint tells the port.
        public static TcpListener Start(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Answer(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                var reader = new StreamReader(stream, Encoding.ASCII);
                // "GET http://host/path HTTP/1.1", then headers up to a blank line.
                string url = reader.ReadLine().Split(' ')[1];
                while (!string.IsNullOrEmpty(reader.ReadLine()))
                {
                }
                byte[] body = Encoding.ASCII.GetBytes("Stand-in proxy answered " + url + "\n");
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: "
                    + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }
    }
}
