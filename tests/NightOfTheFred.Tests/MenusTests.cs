using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using nightofthefred;
using Xunit;

namespace NightOfTheFred.Tests
{
    public class MenusTests
    {
        // A key pressed for one tick, then let go.
        static void Press(GameHarness h, params Keys[] keys)
        {
            foreach (Keys key in keys)
            {
                h.Tick(key);
                h.Tick();
            }
        }

        // The main menu, with the Enter that left the press-start screen let go.
        static GameHarness AtMainMenu()
        {
            GameHarness h = new GameHarness();
            h.ToMainMenu();
            h.Tick();
            return h;
        }

        static int State(GameHarness h)
        {
            return h.Get<int>("gameState");
        }

        [Fact]
        public void StartUpLoadsInStagesToTheMainMenu()
        {
            using (GameHarness h = new GameHarness())
            {
                h.TickUntil(() => h.Get<bool>("NewText"), 10);
                Assert.False(h.Get<bool>("loadGame"));
                Assert.NotNull(h.Get<Player>("Player1"));
                h.ToMainMenu();
                Assert.Equal(1, State(h));
            }
        }

        [Fact]
        public void OptionsSetGoreAndMusic()
        {
            using (GameHarness h = AtMainMenu())
            {
                Press(h, Keys.S, Keys.S, Keys.S, Keys.Enter);
                Assert.Equal(69, State(h));
                Press(h, Keys.Enter);
                Assert.Equal(1, h.Get<int>("gore"));
                Press(h, Keys.Up, Keys.Enter);
                Assert.False(h.Get<bool>("music"));
                Assert.Equal(SoundState.Stopped, h.Get<SoundEffectInstance>("Song1Instance").State);
            }
        }

        [Fact]
        public void DiaryShowsTheSavedStats()
        {
            using (GameHarness h = AtMainMenu())
            {
                h.Set("kills", 42);
                h.Call("SaveStats");
                h.Set("kills", 0);
                Press(h, Keys.Down, Keys.Down, Keys.Enter);
                Assert.Equal(12, State(h));
                Assert.Equal(42, h.Get<int>("kills"));
            }
        }

        [Fact]
        public void NewGameReachesPlayOnTheChosenMapModeAndCharacter()
        {
            using (GameHarness h = AtMainMenu())
            {
                Press(h, Keys.Enter, Keys.Up, Keys.Enter, Keys.Down, Keys.Enter, Keys.Down, Keys.Down, Keys.Enter);
                Player player = h.Get<Player>("Player1");
                Assert.Equal(0, State(h));
                Assert.Equal(2, h.Get<int>("currentlevel"));
                Assert.True(h.Get<bool>("Mode48"));
                Assert.True(h.Get<bool>("betweenWave"));
                Assert.Equal("Geek", player.CurrentCharacter);
                Assert.Same(h.Get<object>("HUDGeek1"), player.HUD1);
            }
        }

        [Fact]
        public void CoopLetsBothPlayersChoose()
        {
            using (GameHarness h = AtMainMenu())
            {
                Press(h, Keys.Down, Keys.Enter, Keys.Down, Keys.Enter, Keys.Enter, Keys.Enter);
                Assert.Equal(20, State(h));
                Press(h, Keys.Up, Keys.Enter);
                Assert.Equal(0, State(h));
                Assert.True(h.Get<bool>("isCoop"));
                Assert.True(h.Get<bool>("newMap1"));
                Assert.Equal("Fred", h.Get<Player>("Player1").CurrentCharacter);
                Assert.Equal("Dad", h.Get<Player>("Player2").CurrentCharacter);
            }
        }

        [Fact]
        public void PauseResumesRestartsFromGameOverAndQuitsToTheMenu()
        {
            using (GameHarness h = AtMainMenu())
            {
                Press(h, Keys.Enter, Keys.Enter, Keys.Enter, Keys.Down, Keys.Enter);
                Press(h, Keys.Escape);
                Assert.True(h.Get<bool>("pause"));
                Press(h, Keys.Enter);
                Assert.False(h.Get<bool>("pause"));

                // Draw's game-over "carry on" selects pause entry 2: the round restarts.
                Player player = h.Get<Player>("Player1");
                player.Health = 0;
                h.Set("CurrentWave", 7);
                h.Set("pause", true);
                MenuInput pausemenu = h.Get<MenuInput>("pausemenu");
                pausemenu.currentSelection = 2;
                pausemenu.EnterPressed = true;
                h.Tick(Keys.Enter);
                Assert.False(h.Get<bool>("pause"));
                Assert.Equal(300, player.Health);
                Assert.Equal(1, h.Get<int>("CurrentWave"));
                Assert.Equal("BigGuy", player.CurrentCharacter);

                Press(h, Keys.Escape, Keys.Up, Keys.Enter);
                Assert.Equal(1, State(h));
                Assert.False(h.Get<bool>("pause"));
            }
        }

        [Fact]
        public void BackspaceStepsBackOneScreenPerPress()
        {
            using (GameHarness h = AtMainMenu())
            {
                Press(h, Keys.Enter, Keys.Enter, Keys.Enter);
                Assert.Equal(20, State(h));
                for (int i = 0; i < 30; i++)
                {
                    h.Tick(Keys.Back);
                }
                Assert.Equal(30, State(h));
                h.Tick();
                Press(h, Keys.Back);
                Assert.Equal(2, State(h));
                Press(h, Keys.Back);
                Assert.Equal(1, State(h));
            }
        }

        [Fact]
        public void AHeldEnterActsOnOneScreenOnly()
        {
            using (GameHarness h = new GameHarness())
            {
                h.ToMainMenu();
                for (int i = 0; i < 30; i++)
                {
                    h.Tick(Keys.Enter);
                }
                Assert.Equal(1, State(h));
                h.Tick();
                for (int i = 0; i < 30; i++)
                {
                    h.Tick(Keys.Enter);
                }
                Assert.Equal(2, State(h));
            }
        }
    }
}
