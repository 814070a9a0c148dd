// Stand-in for the Unity player program (the Unity host): it loads the start scene and runs the game's frames,
// 30 a second, until the game quits. Its data folder (Application.persistentDataPath) is the one
// FENCING_DATA_PATH names. It reads lines from standard input, each between two frames:
//   tap                touches the screen (the last shown screen that takes a touch gets a tap off its buttons)
//   tap <Method>       taps the button bound to that [BindableMethod] on the last shown screen whose model has it
//   tap <List>.<N>     touches the N-th row (from 0) of that list: selects its item
//   tap <List>.<N>.<Method>  taps that row's button bound to the item's [BindableMethod]
//   click <label>      presses the immediate-mode GUI's button with that label (the debug build's menu)
//   pause, resume      the game goes to the background (no frames run) and comes back
//   frames N           lets N frames run (N/30 s pass) before the next line is read
//   quit               quits the game (as the player's quit does: OnApplicationQuit, PlayerPrefs saved)
// The end of the input quits too. Standard output shows each screen change, dialog and GUI's buttons; the game's
// log goes to standard error.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

namespace UnityPlayer
{
    public static class Program
    {
        public static int Main()
        {
            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                    lines.Add(line);
                lines.CompleteAdding();
            }) {IsBackground = true}.Start();

            var host = new Host(Console.Out);
            host.LoadStartScene();

            var clock = Stopwatch.StartNew();
            var frames = 0L;
            var wait = 0;
            while (!Application.QuitRequested)
            {
                string line;
                if (wait > 0)
                    wait--;
                else if (lines.TryTake(out line))
                    wait = Run(host, line.Trim());
                else if (lines.IsCompleted)
                    PlayerLoop.Quit();
                if (Application.QuitRequested)
                    break;

                if (!host.Away)
                    host.RunFrame();
                frames++;
                var ahead = (int)(frames * 1000 * PlayerLoop.FrameDuration - clock.ElapsedMilliseconds);
                if (ahead > 0)
                    Thread.Sleep(ahead);
            }
            return 0;
        }

        // Runs one line; answers the frames to run before the next.
        private static int Run(Host host, string line)
        {
            var words = line.Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 1 && words[0] == "tap")
            {
                host.Touch();
                return 0;
            }
            if (words.Length == 2 && words[0] == "tap")
            {
                if (!host.Tap(words[1]))
                    Console.WriteLine("tap: no shown screen has " + words[1]);
                return 0;
            }
            if (words.Length > 1 && words[0] == "click")
            {
                var label = line.Substring(line.IndexOf(' ') + 1).Trim();
                if (!host.Click(label))
                    Console.WriteLine("click: no button " + label);
                return 0;
            }
            if (words.Length == 1 && (words[0] == "pause" || words[0] == "resume"))
            {
                host.Pause(words[0] == "pause");
                return 0;
            }
            int count;
            if (words.Length == 2 && words[0] == "frames" && int.TryParse(words[1], out count) && count >= 0)
                return count;
            if (words.Length == 1 && words[0] == "quit")
            {
                PlayerLoop.Quit();
                return 0;
            }
            if (words.Length > 0)
                Console.WriteLine("commands: tap | tap <Method> | tap <List>.<N>[.<Method>] | click <label> | pause | resume | frames N | quit");
            return 0;
        }
    }
}
