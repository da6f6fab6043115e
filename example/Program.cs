/*
 * Runs the scene in fixed 30-per-second frames and applies one console command at a time between
 * frames. A background thread queues stdin lines, and the main loop steps a frame before each try
 * to take one. A wait holds back later commands but frames keep running. Drag runs its own frames
 * while the touch is held, so time moves on during it.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Threading;
using UnityEngine;

/// <summary>
/// Runs the town scene at 30 frames a second and reads commands from standard input:
/// click NAME, drag NAME DX [SECONDS], mouse X Y, wait SECONDS, open PREFAB, screen, quit.
/// </summary>
public static class Program
{
    /// <summary>
    /// One frame is about 0.0333 seconds. It is both the step time and the basis of the sleep.
    /// </summary>
    const float frame = 1f / 30f;

    public static void Main(string[] args)
    {
        TownScene.Build();
        BlockingCollection<string> commands = new BlockingCollection<string>();
        // Console.ReadLine blocks, so reading happens off the main thread. This lets frames keep
        // running while no input arrives.
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) commands.Add(line);
            // When stdin ends, the queue is marked complete. The loop exits once every queued line
            // has been taken.
            commands.CompleteAdding();
        }) { IsBackground = true }.Start();

        float waitUntil = 0;
        string command;
        while (!commands.IsCompleted)
        {
            RunFrame();
            // A frame runs even when no command is taken. After "wait 2", commands stay queued
            // until Time.time passes the stored time.
            if (Time.time < waitUntil || !commands.TryTake(out command)) continue;
            // A null separator splits on any whitespace, so "drag  Item1   40" gives three parts.
            string[] a = command.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (a.Length == 0) continue;
            Console.WriteLine("> " + command);
            try
            {
                switch (a[0])
                {
                    case "click": UICamera.Notify(Find(a[1]), "OnClick", null); break;
                    // The seconds argument is optional and defaults to 0.1.
                    case "drag": Drag(Find(a[1]), Number(a[2]), a.Length > 3 ? Number(a[3]) : 0.1f); break;
                    case "mouse": Input.PressMouse(new Vector3(Number(a[1]), Number(a[2]), 0)); break;
                    case "wait": waitUntil = Time.time + Number(a[1]); break;
                    case "open": MasterWnd2.Create(a[1]); break;
                    case "screen": Console.Write(Scene.Dump()); break;
                    case "quit": return;
                    default: Console.WriteLine("commands: click NAME, drag NAME DX [SECONDS], mouse X Y, wait SECONDS, open PREFAB, screen, quit"); break;
                }
            }
            catch (Exception e)
            {
                // A missing argument, a bad number or an unknown object prints its message here,
                // and the loop carries on.
                Console.WriteLine("error: " + e.Message);
            }
        }
    }

    static void RunFrame()
    {
        Scene.Step(frame);
        foreach (string line in Debug.TakeLog()) Console.WriteLine("log: " + line);
        // The sleep is 33 ms, since 33.33 is truncated.
        Thread.Sleep((int)(frame * 1000));
    }

    static float Number(string text)
    {
        // With the invariant culture, "0.5" parses the same under any system locale.
        return float.Parse(text, CultureInfo.InvariantCulture);
    }

    static GameObject Find(string name)
    {
        GameObject go = GameObject.Find(name);
        if (go == null) throw new ArgumentException("no object " + name);
        return go;
    }

    /// <summary>
    /// A touch pressed on go at the screen's centre, moved dx pixels over the given seconds, then released.
    /// </summary>
    static void Drag(GameObject go, float dx, float seconds)
    {
        Input.touches = new[] { new Touch { position = new Vector2(Screen.width / 2f, Screen.height / 2f) } };
        UICamera.Notify(go, "OnPress", true);
        // The half-frame margin keeps float drift from adding a frame. For 0.1 seconds, t takes 0,
        // 0.033 and 0.067 below 0.083, so three frames run.
        for (float t = 0; t < seconds - frame / 2; t += frame) RunFrame();
        Input.touches = new[] { new Touch { position = new Vector2(Screen.width / 2f + dx, Screen.height / 2f) } };
        UICamera.Notify(go, "OnPress", false);
    }
}
