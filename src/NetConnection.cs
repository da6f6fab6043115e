/*
 * Connects the client to the game server over TCP and routes its messages to scripts. Connect
 * starts a background thread that reads framed messages into a queue that is safe across threads.
 * Send writes frames directly from the calling thread. Dispatch, called from the main thread,
 * drains the queue and passes each message to the handlers registered for its main and sub ids.
 * Unregistered ids are dropped, and Close discards any messages still waiting.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

/// <summary>
/// The client's connection to the game server over TCP. Each message is framed as
/// [int32 main][int32 sub][int32 length][payload], little-endian. Received messages wait in a queue
/// until Dispatch hands them, on the main thread, to the handlers registered for their ids.
/// </summary>
public class NetConnection
{
    private static TcpClient m_client;
    private static ConcurrentQueue<CMD_Net_Mes> m_received = new ConcurrentQueue<CMD_Net_Mes>();
    private static Dictionary<long, List<GameMsgHandler>> m_handlers = new Dictionary<long, List<GameMsgHandler>>();

    /// <summary>
    /// Connects to the server that the setting Config/Server names ("host port").
    /// </summary>
    public static void Connect()
    {
        // Passing a null separator splits on any whitespace, so "host port" gives the host in slot
        // 0 and the port in slot 1.
        string[] setting = Resources.Load<TextAsset>("Config/Server").text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        Connect(setting[0], int.Parse(setting[1]));
    }

    public static void Connect(string host, int port)
    {
        // Closing first ends any previous connection and replaces the queue, so old messages never
        // reach the new session.
        Close();
        try
        {
            TcpClient client = new TcpClient();
            client.Connect(host, port);
            m_client = client;
            new Thread(() => Receive(client)) { IsBackground = true }.Start();
        }
        catch (SocketException e)
        {
            Debug.LogError("cannot connect to the game server " + host + ":" + port + ": " + e.Message);
        }
    }

    public static void Close()
    {
        TcpClient client = m_client;
        // Clearing the field before closing lets the old reader thread see that it was replaced
        // and skip the disconnect log.
        m_client = null;
        if (client != null)
        {
            client.Close();
        }
        m_received = new ConcurrentQueue<CMD_Net_Mes>();
    }

    static void Receive(TcpClient client)
    {
        // The queue is captured once, so a reader left over from a closed connection only fills
        // the discarded queue.
        ConcurrentQueue<CMD_Net_Mes> queue = m_received;
        try
        {
            BinaryReader reader = new BinaryReader(client.GetStream());
            while (true)
            {
                CMD_Net_Mes msg = new CMD_Net_Mes();
                msg.dwMainID = reader.ReadInt32();
                msg.dwSubID = reader.ReadInt32();
                // At end of stream, ReadInt32 throws, which ends the loop through the catch below.
                msg.byteData = reader.ReadBytes(reader.ReadInt32());
                queue.Enqueue(msg);
            }
        }
        catch (Exception)
        {
            // A connection that Close ended goes quietly.
            if (m_client == client)
            {
                Debug.Log("disconnected from the game server");
            }
        }
    }

    public static void Send(CMD_GAME main, CMD_GAME sub, byte[] data)
    {
        if (m_client == null)
        {
            Debug.LogError("not connected to the game server");
            return;
        }
        // The whole frame is built first and written in one call, and the lock keeps frames from
        // different threads from interleaving.
        MemoryStream frame = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(frame);
        writer.Write((int)main);
        writer.Write((int)sub);
        writer.Write(data.Length);
        writer.Write(data);
        lock (m_client)
        {
            m_client.GetStream().Write(frame.ToArray(), 0, (int)frame.Length);
        }
    }

    static long Key(int main, int sub)
    {
        // The main id fills the upper 32 bits, so main 1 and sub 2 give 4294967298.
        return ((long)main << 32) + sub;
    }

    public static void Register(CMD_GAME main, CMD_GAME sub, GameMsgHandler handler)
    {
        long key = Key((int)main, (int)sub);
        List<GameMsgHandler> list;
        if (!m_handlers.TryGetValue(key, out list))
        {
            m_handlers[key] = list = new List<GameMsgHandler>();
        }
        // A handler registered twice for one pair receives each message twice; Unregister removes
        // every copy.
        list.Add(handler);
    }

    public static void Unregister(GameMsgHandler handler)
    {
        foreach (List<GameMsgHandler> list in m_handlers.Values)
        {
            list.RemoveAll(h => ReferenceEquals(h, handler));
        }
    }

    /// <summary>
    /// Hands each received message to the handlers registered for its main and sub ids.
    /// </summary>
    public static void Dispatch()
    {
        CMD_Net_Mes msg;
        while (m_received.TryDequeue(out msg))
        {
            List<GameMsgHandler> list;
            if (m_handlers.TryGetValue(Key(msg.dwMainID, msg.dwSubID), out list))
            {
                // Iterating over a copy lets a handler register or unregister during the call
                // without changing the list being walked.
                foreach (GameMsgHandler handler in list.ToArray())
                {
                    handler.HandleNetMsg(msg);
                }
            }
        }
    }
}
