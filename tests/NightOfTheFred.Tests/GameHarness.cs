using System;
using System.IO;
using System.Reflection;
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
    /// directory, and reaches its private fields and methods by name.
    /// </summary>
    public sealed class GameHarness : IDisposable
    {
        public readonly Game1 Game;
        public readonly string SaveRoot;
        static readonly BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public GameHarness()
        {
            SaveRoot = Path.Combine(Path.GetTempPath(), "fredtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(SaveRoot);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", SaveRoot);
            Game = new Game1("");
            Game.RunOneFrame();
        }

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
            typeof(Game1).GetField(name, All).SetValue(Game, value);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(Game1).GetMethod(name, All).Invoke(Game, args);
        }

        /// <summary>One game tick with the given keys held (none when empty).</summary>
        public void Tick(params Keys[] keys)
        {
            Game.UpdateGame(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1 / 60.0)), new KeyboardState(keys), new GamePadState());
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
            Assert.True(condition(), "condition not reached in " + maxTicks + " ticks");
        }

        /// <summary>Runs start-up (loading, logo, press start) until the main menu shows.</summary>
        public void ToMainMenu()
        {
            TickUntil(() => Get<int>("gameState") == 11, 2000);
            TickUntil(() => Get<int>("gameState") == 1, 60, Keys.Enter);
        }

        public void Dispose()
        {
            Game.Dispose();
            // Game.Dispose shuts the sound system down for the whole process; the next test's game needs it again.
            typeof(SoundEffect).GetField("_systemState", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Enum.ToObject(typeof(SoundEffect).GetNestedType("SoundSystemState", BindingFlags.NonPublic), 0));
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
