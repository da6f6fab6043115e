// Stand-in for the game server: listens on loopback on the port given, sends the client each message
// typed on standard input and prints each message that the client sends. It has no game logic and
// no answers of its own. Frames: [int32 main][int32 sub][int32 length][payload], little-endian.
// A typed message is "main sub value...": a value that is a number is an int32, any other value is a
// text field of 32 bytes (UTF-8, zero-padded). Lines starting with '#' are skipped.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class GameServer
{
    static TcpClient s_client;
    static readonly ManualResetEventSlim s_connected = new ManualResetEventSlim();

    public static void Main(string[] args)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 7000);
        listener.Start();
        Console.WriteLine("game server stand-in listening on " + listener.LocalEndpoint);
        new Thread(() => Accept(listener)) { IsBackground = true }.Start();

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] a = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (a.Length == 0 || a[0].StartsWith("#")) continue;
            if (a.Length < 2) { Console.WriteLine("type: main sub value..."); continue; }
            MemoryStream payload = new MemoryStream();
            for (int i = 2; i < a.Length; ++i)
            {
                int n;
                byte[] field = new byte[32];
                if (int.TryParse(a[i], out n)) field = BitConverter.GetBytes(n);
                else Encoding.UTF8.GetBytes(a[i]).CopyTo(field, 0);
                payload.Write(field, 0, field.Length);
            }
            s_connected.Wait();
            MemoryStream frame = new MemoryStream();
            BinaryWriter w = new BinaryWriter(frame);
            w.Write(int.Parse(a[0]));
            w.Write(int.Parse(a[1]));
            w.Write((int)payload.Length);
            w.Write(payload.ToArray());
            try { s_client.GetStream().Write(frame.ToArray(), 0, (int)frame.Length); Console.WriteLine("sent " + line); }
            catch (Exception e) { Console.WriteLine("not sent: " + e.Message); }
        }
    }

    static void Accept(TcpListener listener)
    {
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            s_client = client;
            s_connected.Set();
            Console.WriteLine("client connected");
            try
            {
                BinaryReader r = new BinaryReader(client.GetStream());
                while (true)
                {
                    int main = r.ReadInt32(), sub = r.ReadInt32();
                    byte[] data = r.ReadBytes(r.ReadInt32());
                    StringBuilder ints = new StringBuilder();
                    for (int i = 0; i + 4 <= data.Length; i += 4) ints.Append(' ').Append(BitConverter.ToInt32(data, i));
                    Console.WriteLine("received main " + main + " sub " + sub + " payload " + data.Length + " bytes:" + ints);
                }
            }
            catch (Exception)
            {
                s_connected.Reset();
                Console.WriteLine("client disconnected");
            }
        }
    }
}
