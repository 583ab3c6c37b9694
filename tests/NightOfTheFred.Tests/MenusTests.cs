/*
 * Drives the game through start-up and its menus with the harness's synthetic ticks, then reads
 * private fields by name to check which gameState the key presses reached and what settings they
 * changed. Most tests start from AtMainMenu, so each begins at state 1 with Enter already let go.
 * Press holds each key for one tick and releases it for the next, so a sequence such as Down,
 * Enter moves one entry and then selects it. Only the Konami test sends real key events through
 * xdotool, because that check reads the keyboard itself and not the state UpdateGame is handed.
 */
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using nightofthefred;
using Xunit;

namespace NightOfTheFred.Tests
{
    /// <summary>Start-up, the menus, Fred's Diary, pause and the Konami code (Game1.Update.cs).</summary>
    public class MenusTests
    {
        /// <summary>
        /// Each test owns its harness and disposes it with using, so the game, its temp save folder
        /// and any held keys are gone before the next test starts.
        /// </summary>
        static GameHarness AtMainMenu()
        {
            GameHarness h = new GameHarness();
            h.ToMainMenu();
            return h;
        }

        /// <summary>
        /// Reads gameState by reflection on each call, so it always shows the state after the
        /// latest tick.
        /// </summary>
        static int State(GameHarness h)
        {
            return h.Get<int>("gameState");
        }

        [Fact]
        public void StartUpLoadsInStagesToTheMainMenu()
        {
            using (GameHarness h = new GameHarness())
            {
                // Loading is staged over ticks: NewText, then NewText2, then almostDone each turn
                // true within ten ticks of the one before, with loadGame still false at the first
                // stage; a stage that misses its window fails TickUntil's assertion.
                h.TickUntil(() => h.Get<bool>("NewText"), 10);
                Assert.False(h.Get<bool>("loadGame"));
                h.TickUntil(() => h.Get<bool>("NewText2"), 10);
                h.TickUntil(() => h.Get<bool>("almostDone"), 10);
                h.ToMainMenu();
            }
        }

        [Fact]
        public void MainMenuTogglesTheUpdateNoticeAndItsLastEntryExits()
        {
            using (GameHarness h = AtMainMenu())
            {
                // U flips displayUpdate each time it is pressed, so a second press returns it to
                // false.
                h.Press(Keys.U);
                Assert.True(h.Get<bool>("displayUpdate"));
                h.Press(Keys.U);
                Assert.False(h.Get<bool>("displayUpdate"));
                // Up then Enter picks the entry that asks the game to exit; the request shows only
                // in MonoGame's private _shouldExit field on the Game base class, so it is read by
                // reflection.
                h.Press(Keys.Up, Keys.Enter);
                Assert.True((bool)typeof(Game).GetField("_shouldExit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(h.Game));
            }
        }

        [Fact]
        public void OptionsSetGoreAndMusic()
        {
            using (GameHarness h = AtMainMenu())
            {
                // Three presses of S move the selection down three entries, and Enter opens state
                // 69.
                h.Press(Keys.S, Keys.S, Keys.S, Keys.Enter);
                Assert.Equal(69, State(h));
                // Enter on that screen's first entry sets gore to 1, and Up then Enter on the
                // entry above it turns music off.
                h.Press(Keys.Enter);
                Assert.Equal(1, h.Get<int>("gore"));
                h.Press(Keys.Up, Keys.Enter);
                Assert.False(h.Get<bool>("music"));
                // Back leaves state 69 for state 1, and with music off Song1Instance is left
                // stopped.
                h.Press(Keys.Back);
                Assert.Equal(1, State(h));
                Assert.Equal(SoundState.Stopped, h.Get<SoundEffectInstance>("Song1Instance").State);
            }
        }

        [Fact]
        public void DiaryShowsTheStatsOfTheSaveFile()
        {
            using (GameHarness h = AtMainMenu())
            {
                File.WriteAllLines(h.StatsFile, new[] { "42", "900", "7000", "3", "2", "30", "11", "12", "80" });
                // Down twice then Enter picks the third main menu entry, which leads to state 12.
                h.Press(Keys.Down, Keys.Down, Keys.Enter);
                Assert.Equal(12, State(h));
                Assert.Equal(42, h.Get<int>("kills"));
                Assert.Equal(7000, h.Get<int>("money"));
                Assert.Equal(12, h.Get<int>("maxWave"));
                Assert.Equal(80, h.Get<int>("limbsStats"));
            }
        }

        [Fact]
        public void NewGameReachesPlayOnTheChosenMapModeAndCharacter()
        {
            using (GameHarness h = AtMainMenu())
            {
                // The asserts show what these eight presses chose: the map that sets currentlevel
                // to 2, Mode48, and the character that ends as Geek.
                h.Press(Keys.Enter, Keys.Up, Keys.Enter, Keys.Down, Keys.Enter, Keys.Down, Keys.Down, Keys.Enter);
                Player player = h.Get<Player>("Player1");
                Assert.Equal(0, State(h));
                Assert.Equal(2, h.Get<int>("currentlevel"));
                // The spawn point depends on the chosen level; these are the exact coordinates
                // level 2 gives player 1.
                Assert.Equal(new Vector2(-1445, -2433), player.Position);
                Assert.True(h.Get<bool>("Mode48"));
                Assert.True(h.Get<bool>("betweenWave"));
                Assert.Equal("Geek", player.CurrentCharacter);
                // Assert.Same checks reference identity: HUD1 must be the very HUDGeek1 object the
                // game holds, not a copy.
                Assert.Same(h.Get<object>("HUDGeek1"), player.HUD1);
            }
        }

        [Fact]
        public void CoopLetsBothPlayersChoose()
        {
            using (GameHarness h = AtMainMenu())
            {
                // The first Down picks co-op; after the map, mode and first character the game
                // waits in state 20 for the second player, and Up then Enter picks the character
                // that ends as Dad.
                h.Press(Keys.Down, Keys.Enter, Keys.Down, Keys.Enter, Keys.Enter, Keys.Enter);
                Assert.Equal(20, State(h));
                h.Press(Keys.Up, Keys.Enter);
                Assert.Equal(0, State(h));
                Assert.True(h.Get<bool>("isCoop"));
                Assert.True(h.Get<bool>("newMap1"));
                Assert.Equal("Fred", h.Get<Player>("Player1").CurrentCharacter);
                Assert.Equal("Dad", h.Get<Player>("Player2").CurrentCharacter);
            }
        }

        [Fact]
        public void PauseResumesRestartsOpensOptionsAndQuitsToTheMenu()
        {
            using (GameHarness h = AtMainMenu())
            {
                // These five presses start a waves round; Escape then turns pause on and Enter on
                // the first pause entry resumes.
                h.Press(Keys.Enter, Keys.Enter, Keys.Enter, Keys.Down, Keys.Enter);
                h.Press(Keys.Escape);
                Assert.True(h.Get<bool>("pause"));
                h.Press(Keys.Enter);
                Assert.False(h.Get<bool>("pause"));

                Player player = h.Get<Player>("Player1");
                // Health and wave are changed first so the restart can be seen: the second pause
                // entry resets Health to 300 and CurrentWave to 1 and keeps the chosen character,
                // BigGuy.
                player.Health = 100;
                h.Set("CurrentWave", 7);
                h.Press(Keys.Escape, Keys.Down, Keys.Enter);
                Assert.False(h.Get<bool>("pause"));
                Assert.Equal(300, player.Health);
                Assert.Equal(1, h.Get<int>("CurrentWave"));
                Assert.Equal("BigGuy", player.CurrentCharacter);

                // The third pause entry opens state 69 from inside play, and Back from there
                // returns to pause rather than to the main menu.
                h.Press(Keys.Escape, Keys.Down, Keys.Down, Keys.Enter);
                Assert.Equal(69, State(h));
                h.Press(Keys.Back);
                Assert.True(h.Get<bool>("pause"));
                // The fourth pause entry goes to state 1 and clears pause.
                h.Press(Keys.Down, Keys.Enter);
                Assert.Equal(1, State(h));
                Assert.False(h.Get<bool>("pause"));
            }
        }

        [Fact]
        public void BackspaceStepsBackOneScreenPerPress()
        {
            using (GameHarness h = AtMainMenu())
            {
                // Three Enters reach state 20; holding Back for 30 ticks moves only one screen, to
                // state 30, so a held key acts once and does not repeat each tick.
                h.Press(Keys.Enter, Keys.Enter, Keys.Enter);
                Assert.Equal(20, State(h));
                h.Ticks(30, Keys.Back);
                Assert.Equal(30, State(h));
                // The empty tick lets Back go so the next press counts; each later Back then steps
                // one screen, 30 to 2 to 1.
                h.Tick();
                h.Press(Keys.Back);
                Assert.Equal(2, State(h));
                h.Press(Keys.Back);
                Assert.Equal(1, State(h));
            }
        }

        [Fact]
        public void AHeldEnterActsOnOneScreenOnly()
        {
            using (GameHarness h = new GameHarness())
            {
                // Ticks run with no key until state 11; Enter held for 60 ticks moves to state 1
                // and no further, and after one released tick a 30-tick hold moves just one more
                // screen, to 2.
                h.TickUntil(() => State(h) == 11, 2000);
                h.Ticks(60, Keys.Enter);
                Assert.Equal(1, State(h));
                h.Tick();
                h.Ticks(30, Keys.Enter);
                Assert.Equal(2, State(h));
            }
        }

        [Fact]
        public void TheKonamiCodeTypedOnTheMenuIsDetected()
        {
            using (GameHarness h = AtMainMenu())
            {
                // The first nine keys of the sequence leave konamiCode false, so it waits for the
                // final A and a matching prefix is not enough.
                h.PressReal(Keys.Up, Keys.Up, Keys.Down, Keys.Down, Keys.Left, Keys.Right, Keys.Left, Keys.Right, Keys.B);
                Assert.False(h.Get<bool>("konamiCode"));
                h.PressReal(Keys.A);
                Assert.True(h.Get<bool>("konamiCode"));
            }
        }
    }
}
