/*
 * Drives the game through GameHarness: each test starts a round or co-op play, writes player
 * fields directly, feeds keyboard or gamepad input tick by tick, and reads or sets game values by
 * name with Get and Set. The helpers open the shop and try to buy the first pistol, move a player
 * onto the first vending machine, and force wave 20 to bring the Exile. The tests build on these
 * helpers. They check prices, refills, the rule that a machine sells once per round, player 2's
 * separate shop and pad, and the boss fight with its song.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using nightofthefred;
using Xunit;

namespace NightOfTheFred.Tests
{
    /// <summary>The shop, the vending machines, co-op on the second pad and the Exile boss (Game1.Shop.cs).</summary>
    public class ShopTests
    {
        /// <summary>
        /// Both sticks are centred and both triggers are at zero, so only the given buttons count
        /// as held. The co-op test drives player 2's pad this way.
        /// </summary>
        static GamePadState Pad(params Buttons[] buttons)
        {
            return new GamePadState(Vector2.Zero, Vector2.Zero, 0, 0, buttons);
        }

        // Tab opens player 1's shop; Enter held walks into the pistols, picks the first (Glock) and confirms.
        static void BuyGlock(GameHarness h)
        {
            h.Tick(Keys.Tab);
            Assert.True(h.Get<bool>("inShop"));
            h.Ticks(120, Keys.Enter);
            // Back closes the shop. The helper only asserts that the shop opened and closed, not
            // that the purchase went through, so callers check the weapon and cash themselves.
            h.Tick(Keys.Back);
            Assert.False(h.Get<bool>("inShop"));
        }

        /// <summary>
        /// Uses index 0 of the "vending" list and sets the player's position equal to the
        /// machine's. The next key press is then handled as if the player stands at that machine.
        /// </summary>
        static Vending StandAtMachine(GameHarness h, Player player)
        {
            Vending machine = h.Get<List<Vending>>("vending")[0];
            player.Position = machine.Position;
            return machine;
        }

        // Wave 20 brings the Exile; the wave itself ends at once, as nothing else comes.
        static Exile WakeTheExile(GameHarness h)
        {
            List<Exile> exile = h.Get<List<Exile>>("exile");
            // With the wave number at 20 and betweenWave cleared, a single tick spawns exactly one
            // Exile and sets awoken. The boss then needs up to 200 more ticks before its own awake
            // flag turns true.
            h.Set("CurrentWave", 20);
            h.Set("betweenWave", false);
            h.Tick();
            Assert.Single(exile);
            Assert.True(h.Get<bool>("awoken"));
            Exile boss = exile[0];
            Assert.False(boss.awake);
            h.TickUntil(() => boss.awake, 200);
            Assert.Equal(SoundState.Playing, h.Get<SoundEffectInstance>("ExileSongInstance").State);
            return boss;
        }

        [Fact]
        public void BuyingAGunEquipsItAndTakesThePrice()
        {
            using (GameHarness h = PlayTests.StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                p1.Cash = 2500;
                BuyGlock(h);
                Assert.Same(h.Get<Weapon>("Glock"), p1.CurrentWeapon);
                // 2500 minus the 2000 Glock price leaves 500, and CurrentPrice records the 2000
                // paid.
                Assert.Equal(500, p1.Cash);
                Assert.Equal(2000, p1.CurrentPrice);
            }
        }

        [Fact]
        public void TooLittleCashBuysNothingAtTheShopOrTheMachine()
        {
            using (GameHarness h = PlayTests.StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                // 1900 is just under the 2000 price, so confirming buys nothing and the player
                // keeps the starting Pistol.
                p1.Cash = 1900;
                BuyGlock(h);
                Assert.Same(h.Get<Weapon>("Pistol"), p1.CurrentWeapon);
                Assert.Equal(1900, p1.Cash);

                Vending machine = StandAtMachine(h, p1);
                p1.Health = 100;
                // Y at the machine with 1900 cash leaves health, cash and Used unchanged.
                // showVending stays true, so the prompt is shown but nothing is sold.
                h.Tick(Keys.Y);
                Assert.Equal(100, p1.Health);
                Assert.Equal(1900, p1.Cash);
                Assert.False(machine.Used);
                Assert.True(h.Get<bool>("showVending"));
            }
        }

        [Fact]
        public void AVendingRefillRestoresAmmoAndTakesAQuarterOfThePrice()
        {
            using (GameHarness h = PlayTests.StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                Vending machine = StandAtMachine(h, p1);
                p1.CurrentWeapon.AmmoUsed = 5;
                p1.CurrentWeapon.AmmoUsed2 = 40;
                // X refills both ammo counters to zero used. Cash ends at 750 from the round's
                // starting amount, and the machine is marked Used.
                h.Tick(Keys.X);
                Assert.Equal(0, p1.CurrentWeapon.AmmoUsed);
                Assert.Equal(0, p1.CurrentWeapon.AmmoUsed2);
                Assert.Equal(750, p1.Cash);
                Assert.True(machine.Used);
            }
        }

        [Fact]
        public void AUsedMachineSellsNothingMoreThisRound()
        {
            using (GameHarness h = PlayTests.StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                p1.Cash = 20000;
                Vending machine = StandAtMachine(h, p1);
                p1.Health = 100;
                // With 20000 cash, Y raises health from 100 to 300 and costs 5000, leaving 15000.
                h.Tick(Keys.Y);
                Assert.Equal(300, p1.Health);
                p1.Health = 100;
                // Moving to wave 2 does not reset the machine. The second Y changes neither health
                // nor cash.
                h.Set("CurrentWave", 2);
                h.Tick(Keys.Y);
                Assert.Equal(100, p1.Health);
                Assert.Equal(15000, p1.Cash);

                // This menu sequence begins a fresh round. The same machine then sells health
                // again, taking it from 100 to 300.
                h.Press(Keys.Escape, Keys.Down, Keys.Enter);
                p1.Cash = 20000;
                p1.Health = 100;
                StandAtMachine(h, p1);
                h.Tick(Keys.Y);
                Assert.Equal(300, p1.Health);
            }
        }

        [Fact]
        public void InCoopPlayer2sPadBuysForPlayer2AndMovesNotPlayer1()
        {
            using (GameHarness h = new GameHarness())
            {
                h.ToPlay(coop: true);
                Player p1 = h.Get<Player>("Player1");
                Player p2 = h.Get<Player>("Player2");
                Vector2 at = p1.Position;
                // The left stick is pushed right on the pad. In co-op the pad steers player 2, so
                // player 1's position must not change.
                h.Tick(new GamePadState(new Vector2(1, 0), Vector2.Zero, 0, 0, new Buttons[0]));
                Assert.Equal(at, p1.Position);

                p2.Cash = 2500;
                // Back on the pad opens inShop2 and not inShop. A held for 120 ticks and then B
                // mirror Enter and Back, and player 2 receives its own Glock2.
                h.Tick(Pad(Buttons.Back));
                Assert.True(h.Get<bool>("inShop2"));
                Assert.False(h.Get<bool>("inShop"));
                for (int i = 0; i < 120; i++)
                {
                    h.Tick(Pad(Buttons.A));
                }
                h.Tick(Pad(Buttons.B));
                Assert.False(h.Get<bool>("inShop2"));
                Assert.Same(h.Get<Weapon>("Glock2"), p2.CurrentWeapon);
                Assert.Equal(500, p2.Cash);
                Assert.Same(h.Get<Weapon>("Pistol"), p1.CurrentWeapon);
                Assert.Equal(1000, p1.Cash);

                // player 2's own copy of a gun is the gun: as quick on foot, as explosive (fired from the keyboard)
                p2.CurrentWeapon = h.Get<Weapon>("Lazershotty");
                // A tick is needed so that Speed is recomputed from the newly set weapon before it
                // is read.
                h.Tick();
                float speed = p2.Speed;
                p2.CurrentWeapon = h.Get<Weapon>("Lazershotty2");
                h.Tick();
                Assert.Equal(speed, p2.Speed);
                // Rocket2 is given to player 1 and fired by holding Right. The test waits up to
                // 120 ticks for any explosion to appear.
                p1.CurrentWeapon = h.Get<Weapon>("Rocket2");
                List<Explosion> blasts = h.Get<List<Explosion>>("explosion");
                h.KeyDown(Keys.Right);
                h.TickUntil(() => blasts.Count > 0, 120);
            }
        }

        [Fact]
        public void TheExileWakesHurtsByTouchTakesBlastsAndCountsInTheLifetimeStats()
        {
            using (GameHarness h = PlayTests.StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                Exile boss = WakeTheExile(h);

                // The offset of (50, 100) puts the player in contact with the boss. One tick marks
                // the player Hurt and raises the blood overlay.
                p1.Position = boss.Position + new Vector2(50, 100);
                h.Tick();
                Assert.True(p1.Hurt);
                Assert.True(h.Get<int>("bloodscreenAlpha") > 0);

                // This explosive bullet, owned by player 1, is placed on the boss. The explosion
                // it makes must carry player number 1.
                Bullet bullet = new Bullet();
                bullet.Position = boss.Position + new Vector2(100, 200);
                bullet.Damage = 5;
                bullet.explosive = true;
                bullet.PlayerNumber = 1;
                h.Get<List<Bullet>>("bullets").Add(bullet);
                h.Tick();
                Assert.Contains(h.Get<List<Explosion>>("explosion"), e => e.PlayerNumber == 1);

                int kills = h.Get<int>("kills");
                int damage = h.Get<int>("damage");
                // Health of 3 against a 5-damage bullet kills the boss in one hit. Beforehand the
                // player is moved 3000 units away. After the kill, the kill count rises by one and
                // damage grows by at least 5. The dropped gems total 5000, and awoken is cleared.
                boss.Health = 3;
                p1.Position = boss.Position + new Vector2(3000, 0);
                bullet = new Bullet();
                bullet.Position = boss.Position + new Vector2(100, 200);
                bullet.Damage = 5;
                h.Get<List<Bullet>>("bullets").Add(bullet);
                h.Tick();
                Assert.Empty(h.Get<List<Exile>>("exile"));
                Assert.Equal(kills + 1, h.Get<int>("kills"));
                Assert.True(h.Get<int>("damage") >= damage + 5);
                Assert.Equal(5000, h.Get<List<Gems>>("gems").Sum(g => g.Worth));
                Assert.False(h.Get<bool>("awoken"));
            }
        }

        [Fact]
        public void TheExileSongStopsAtGameOver()
        {
            using (GameHarness h = PlayTests.StartRound())
            {
                WakeTheExile(h);
                // Zero health ends the game on the next tick, which must stop the boss song.
                h.Get<Player>("Player1").Health = 0;
                h.Tick();
                Assert.Equal(SoundState.Stopped, h.Get<SoundEffectInstance>("ExileSongInstance").State);
            }
        }
    }
}
