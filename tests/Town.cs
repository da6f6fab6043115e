using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a new town scene, run by the engine stand-in's frames, with no server
/// connection unless the test serves one on loopback.
/// </summary>
public abstract class Town : IDisposable
{
    TcpListener listener;
    BinaryReader fromClient;
    BinaryWriter toClient;

    protected Town()
    {
        NetConnection.Close();
        Scene.Reset();
        PlayerData.MyData = new PlayerData.TypeData();
        PlayerData.GlobalData = new object[1];
        VIPData.SetData(new CMD_G_VipInfo());
        TownScene.Build();
        Scene.Step(0.1f);
        Debug.TakeLog();
    }

    public void Dispose()
    {
        NetConnection.Close();
        if (listener != null) listener.Stop();
    }

    protected static void Wait(float seconds) { Scene.Run(seconds); }
    protected static GameObject Find(string name) { return GameObject.Find(name); }
    protected static string Text(string name) { return Find(name).GetComponent<UILabel>().text; }
    protected static T Main<T>() where T : Component { return Find("Main").GetComponent<T>(); }

    protected static void Click(string name)
    {
        Assert.NotNull(Find(name));
        UICamera.Notify(Find(name), "OnClick", null);
    }

    protected static byte[] Ints(params int[] values)
    {
        byte[] bytes = new byte[values.Length * 4];
        Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
        return bytes;
    }

    /// <summary>A message reaching the handler as the connection would hand it on.</summary>
    protected static void Receive(GameMsgHandler handler, CMD_GAME main, CMD_GAME sub, params int[] values)
    {
        handler.HandleNetMsg(new CMD_Net_Mes { dwMainID = (int)main, dwSubID = (int)sub, byteData = Ints(values) });
    }

    /// <summary>A server on loopback that the client connects to.</summary>
    protected void Serve()
    {
        listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        NetConnection.Connect("localhost", ((IPEndPoint)listener.LocalEndpoint).Port);
        NetworkStream stream = listener.AcceptTcpClient().GetStream();
        stream.ReadTimeout = 5000;
        fromClient = new BinaryReader(stream);
        toClient = new BinaryWriter(stream);
    }

    protected void ServerSends(CMD_GAME main, CMD_GAME sub, byte[] payload)
    {
        toClient.Write((int)main);
        toClient.Write((int)sub);
        toClient.Write(payload.Length);
        toClient.Write(payload);
    }

    /// <summary>Runs frames until the condition holds (the message that brings it has been handed on).</summary>
    protected static void Until(Func<bool> condition)
    {
        for (DateTime end = DateTime.Now.AddSeconds(5); !condition(); Thread.Sleep(5))
        {
            Assert.True(DateTime.Now < end, "timed out");
            Scene.Step(1f / 30f);
        }
    }

    protected int[] ServerReceives(CMD_GAME main, CMD_GAME sub)
    {
        Assert.Equal((int)main, fromClient.ReadInt32());
        Assert.Equal((int)sub, fromClient.ReadInt32());
        byte[] data = fromClient.ReadBytes(fromClient.ReadInt32());
        int[] values = new int[data.Length / 4];
        Buffer.BlockCopy(data, 0, values, 0, data.Length);
        return values;
    }
}
