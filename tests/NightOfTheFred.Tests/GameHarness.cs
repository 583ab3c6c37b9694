using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using nightofthefred;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NightOfTheFred.Tests
{
    /// <summary>
    /// Starts the real Game1 (a window under Xvfb) on the test's own thread, with the save folder in a temp
    /// directory, and reaches its private fields and methods by name. Ticks go through UpdateGame, the path
    /// Update takes; the code that reads the keyboard itself (Player.Walk, KonamiCode, Draw's game over) gets
    /// real key events sent to the window with xdotool.
    /// </summary>
    public sealed class GameHarness : IDisposable
    {
        public readonly Game1 Game;
        public readonly string SaveRoot;
        /// <summary>
        /// Instance members, public or not, so private Game1 fields and methods can be reached by
        /// name.
        /// </summary>
        static readonly BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        readonly List<Keys> held = new List<Keys>();
        bool focused;

        /// <summary>Starts the game; savedStats, when given, is the save file an earlier run left.</summary>
        public GameHarness(params string[] savedStats)
        {
            // A fresh folder per harness, so no test sees a save file another test left.
            SaveRoot = Path.Combine(Path.GetTempPath(), "fredtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(SaveRoot, "NightoftheFred"));
            if (savedStats.Length > 0)
            {
                // Written before the game is built, so start-up finds it as an earlier run's save.
                File.WriteAllLines(StatsFile, savedStats);
            }
            // Must be set before Game1 is constructed, because the save folder resolves under it.
            // The variable is process-wide, which is one reason tests run one at a time.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", SaveRoot);
            Game = new Game1("");
            // The first RunOneFrame initializes the game and loads its content, so the fields the
            // tests read exist before the first Tick.
            Game.RunOneFrame();
        }

        public string StatsFile
        {
            get { return Path.Combine(SaveRoot, "NightoftheFred", "stats.txt"); }
        }

        /// <summary>
        /// Looks for a field first, then a property. A name that matches neither throws, because
        /// GetProperty returns null.
        /// </summary>
        public T Get<T>(string name)
        {
            FieldInfo field = typeof(Game1).GetField(name, All);
            if (field != null)
            {
                return (T)field.GetValue(Game);
            }
            return (T)typeof(Game1).GetProperty(name, All).GetValue(Game);
        }

        public void Set(string name, object value)
        {
            // Fields only. A property name throws here.
            typeof(Game1).GetField(name, All).SetValue(Game, value);
        }

        public object Call(string name, params object[] args)
        {
            // Looks the method up by name alone, so an overloaded name throws
            // AmbiguousMatchException.
            return typeof(Game1).GetMethod(name, All).Invoke(Game, args);
        }

        /// <summary>One game tick with the given keys held (with those held for real) and pad one as given.</summary>
        public void Tick(GamePadState pad, params Keys[] keys)
        {
            // Union adds keys held for real through xdotool and drops duplicates, so a key both
            // given and held counts once.
            KeyboardState state = new KeyboardState(keys.Union(Keyboard.GetState().GetPressedKeys()).ToArray());
            // Every tick is a fixed 1/60 s. Total time stays zero.
            Game.UpdateGame(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1 / 60.0)), state, pad);
        }

        public void Tick(params Keys[] keys)
        {
            // A default GamePadState has no buttons down and the sticks centred.
            Tick(new GamePadState(), keys);
        }

        public void Ticks(int count, params Keys[] keys)
        {
            for (int i = 0; i < count; i++)
            {
                Tick(keys);
            }
        }

        /// <summary>Each key pressed for one tick, then let go for one.</summary>
        public void Press(params Keys[] keys)
        {
            foreach (Keys key in keys)
            {
                Tick(key);
                // The release tick makes the next press of the same key a new press. A key held
                // across ticks acts only once (see AHeldEnterActsOnOneScreenOnly).
                Tick();
            }
        }

        /// <summary>Ticks until the condition holds; fails after the given number of ticks.</summary>
        public void TickUntil(Func<bool> condition, int maxTicks, params Keys[] keys)
        {
            for (int i = 0; i < maxTicks; i++)
            {
                if (condition())
                {
                    return;
                }
                Tick(keys);
            }
            // Checked once more after the last tick, so a condition first met on that tick still
            // passes.
            Assert.True(condition(), "condition not reached in " + maxTicks + " ticks");
        }

        /// <summary>One frame of Draw, as the game loop draws after each update.</summary>
        public void Draw()
        {
            // Draw is protected, so it is reached by reflection with the same fixed frame time.
            typeof(Game1).GetMethod("Draw", All).Invoke(Game, new object[] { new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1 / 60.0)) });
        }

        /// <summary>Runs start-up (loading, logo, press start) until the main menu shows, Enter let go.</summary>
        public void ToMainMenu()
        {
            // Loading takes many ticks, so up to 2000 are allowed.
            TickUntil(() => Get<int>("gameState") == 11, 2000);
            TickUntil(() => Get<int>("gameState") == 1, 60, Keys.Enter);
            // Without this release, the Enter still held would act on the main menu.
            Tick();
        }

        /// <summary>From start-up through the menus into a round on level 1 as Fred: waves or Mode48, alone or in co-op.</summary>
        public void ToPlay(bool coop = false, bool mode48 = false)
        {
            ToMainMenu();
            // Co-op adds a Down before the first Enter and an extra Enter at the end. Mode48 adds
            // a Down before the third Enter.
            List<Keys> keys = new List<Keys>();
            if (coop)
            {
                keys.Add(Keys.Down);
            }
            keys.AddRange(new[] { Keys.Enter, Keys.Enter });
            if (mode48)
            {
                keys.Add(Keys.Down);
            }
            keys.AddRange(new[] { Keys.Enter, Keys.Enter });
            if (coop)
            {
                keys.Add(Keys.Enter);
            }
            Press(keys.ToArray());
            Assert.Equal(0, Get<int>("gameState"));
        }

        /// <summary>Holds keys down for real (xdotool) until the game's keyboard shows them.</summary>
        public void KeyDown(params Keys[] keys)
        {
            // Done once per harness. The game never ran its own loop, so its window was never
            // shown.
            if (!focused)
            {
                // show the window as the game loop does, and give it the keyboard
                Delegate show = (Delegate)typeof(Game).Assembly.GetType("Sdl+Window").GetField("Show", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
                show.DynamicInvoke(Game.Window.Handle);
                // --sync waits for the window to appear. The last line of output is taken when
                // several windows match.
                string window = Xdotool("search --sync --onlyvisible --pid " + Environment.ProcessId).Trim().Split('\n').Last();
                Xdotool("windowfocus --sync " + window);
                focused = true;
            }
            foreach (Keys key in keys)
            {
                Xdotool("keydown " + KeyName(key));
                held.Add(key);
                // xdotool returns before SDL has delivered the event, so the harness pumps until
                // the keyboard state shows the key.
                PumpUntil(() => Keyboard.GetState().IsKeyDown(key));
            }
        }

        public void KeyUp(params Keys[] keys)
        {
            foreach (Keys key in keys)
            {
                Xdotool("keyup " + KeyName(key));
                // held lists the keys Dispose must still release.
                held.Remove(key);
                PumpUntil(() => Keyboard.GetState().IsKeyUp(key));
            }
        }

        /// <summary>Each key pressed for real for one tick, then let go for one.</summary>
        public void PressReal(params Keys[] keys)
        {
            foreach (Keys key in keys)
            {
                KeyDown(key);
                Tick();
                KeyUp(key);
                Tick();
            }
        }

        static string KeyName(Keys key)
        {
            // xdotool calls Enter "Return" and wants single letters in lowercase, e.g. Keys.D
            // becomes "d". Names such as "Up" pass unchanged.
            string name = key == Keys.Enter ? "Return" : key.ToString();
            return name.Length == 1 ? name.ToLowerInvariant() : name;
        }

        static string Xdotool(string args)
        {
            ProcessStartInfo start = new ProcessStartInfo("xdotool", args);
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                // Output is read to the end before WaitForExit, so a full pipe cannot block the
                // child process.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        // SDL's events reach MonoGame's keyboard only when the platform reads them, as its run loop does.
        void PumpUntil(Func<bool> condition)
        {
            object platform = typeof(Game).GetField("Platform", All).GetValue(Game);
            MethodInfo pump = platform.GetType().GetMethod("SdlRunLoop", All);
            // At most 400 pumps 5 ms apart, about 2 s, before the assertion fails.
            for (int i = 0; i < 400 && !condition(); i++)
            {
                Thread.Sleep(5);
                pump.Invoke(platform, null);
            }
            Assert.True(condition(), "the key event did not reach the game");
        }

        public void Dispose()
        {
            // Keys still held for real are released first, so they do not stay down for the next
            // test's window.
            KeyUp(held.ToArray());
            Game.Dispose();
            // Game.Dispose shuts the sound system down for the whole process; the next test's game needs it again.
            typeof(SoundEffect).GetField("_systemState", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Enum.ToObject(typeof(SoundEffect).GetNestedType("SoundSystemState", BindingFlags.NonPublic), 0));
            // A folder that cannot be deleted does not fail the test.
            try
            {
                Directory.Delete(SaveRoot, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
