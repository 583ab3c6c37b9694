using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using nightofthefred;
using Xunit;

namespace NightOfTheFred.Tests
{
    /// <summary>The shop, the vending machines, co-op buying and the Exile boss (Game1.Shop.cs).</summary>
    public class ShopTests
    {
        static GameHarness StartRound(bool coop)
        {
            GameHarness h = new GameHarness();
            h.ToMainMenu();
            h.Set("Mode48", false);
            h.Set("isCoop", coop);
            h.Call("StartRound");
            h.Tick();
            return h;
        }

        // Tab opens player 1's shop; Enter held walks into the pistols, picks the first (Glock) and confirms.
        static void BuyGlock(GameHarness h, bool player2)
        {
            if (player2)
            {
                h.Set("inShop2", true);
            }
            else
            {
                h.Tick(Keys.Tab);
                Assert.True(h.Get<bool>("inShop"));
            }
            for (int i = 0; i < 120; i++)
            {
                h.Tick(Keys.Enter);
            }
            h.Tick(Keys.Back);
            Assert.False(h.Get<bool>("inShop") || h.Get<bool>("inShop2"));
        }

        static Vending StandAtMachine(GameHarness h, Player player)
        {
            Vending machine = h.Get<List<Vending>>("vending")[0];
            player.Position = machine.Position;
            return machine;
        }

        [Fact]
        public void BuyingAGunEquipsItAndTakesThePrice()
        {
            using (GameHarness h = StartRound(false))
            {
                Player p1 = h.Get<Player>("Player1");
                p1.Cash = 2500;
                BuyGlock(h, false);
                Assert.Same(h.Get<Weapon>("Glock"), p1.CurrentWeapon);
                Assert.Equal(500, p1.Cash);
                Assert.Equal(2000, p1.CurrentPrice);
            }
        }

        [Fact]
        public void InCoopThePurchaseGoesToPlayer2()
        {
            using (GameHarness h = StartRound(true))
            {
                Player p1 = h.Get<Player>("Player1");
                Player p2 = h.Get<Player>("Player2");
                p2.Cash = 2500;
                BuyGlock(h, true);
                Assert.Same(h.Get<Weapon>("Glock2"), p2.CurrentWeapon);
                Assert.Equal(500, p2.Cash);
                Assert.Same(h.Get<Weapon>("Pistol"), p1.CurrentWeapon);
                Assert.Equal(1000, p1.Cash);
            }
        }

        [Fact]
        public void AVendingRefillRestoresAmmoAndTakesAQuarterOfThePrice()
        {
            using (GameHarness h = StartRound(false))
            {
                Player p1 = h.Get<Player>("Player1");
                Vending machine = StandAtMachine(h, p1);
                p1.CurrentWeapon.AmmoUsed = 5;
                p1.CurrentWeapon.AmmoUsed2 = 40;
                h.Tick(Keys.X);
                Assert.Equal(0, p1.CurrentWeapon.AmmoUsed);
                Assert.Equal(0, p1.CurrentWeapon.AmmoUsed2);
                Assert.Equal(750, p1.Cash);
                Assert.True(machine.Used);
            }
        }

        [Fact]
        public void TooLittleCashBuysNothingAtTheShopOrTheMachine()
        {
            using (GameHarness h = StartRound(false))
            {
                Player p1 = h.Get<Player>("Player1");
                p1.Cash = 1900;
                BuyGlock(h, false);
                Assert.Same(h.Get<Weapon>("Pistol"), p1.CurrentWeapon);
                Assert.Equal(1900, p1.Cash);

                Vending machine = StandAtMachine(h, p1);
                p1.Health = 100;
                h.Tick(Keys.Y);
                Assert.Equal(100, p1.Health);
                Assert.Equal(1900, p1.Cash);
                Assert.False(machine.Used);
                Assert.True(h.Get<bool>("showVending"));
            }
        }

        [Fact]
        public void AUsedMachineSellsNothingUntilTheNextWave()
        {
            using (GameHarness h = StartRound(false))
            {
                Player p1 = h.Get<Player>("Player1");
                p1.Cash = 20000;
                Vending machine = StandAtMachine(h, p1);
                p1.Health = 100;
                h.Tick(Keys.Y);
                Assert.Equal(300, p1.Health);
                p1.Health = 100;
                h.Tick(Keys.Y);
                Assert.Equal(100, p1.Health);
                Assert.Equal(15000, p1.Cash);

                h.Set("CurrentWave", 2);
                p1.Position = machine.Position;
                h.Tick(Keys.Y);
                Assert.Equal(300, p1.Health);
                Assert.Equal(10000, p1.Cash);
            }
        }

        [Fact]
        public void TheExileAppearsWakesAndCanBeKilled()
        {
            using (GameHarness h = StartRound(false))
            {
                List<Exile> exile = h.Get<List<Exile>>("exile");
                h.Set("CurrentWave", 20);
                h.Set("betweenWave", false);
                h.Tick();
                Assert.Single(exile);
                Assert.True(h.Get<bool>("awoken"));
                Exile boss = exile[0];
                Assert.False(boss.awake);
                h.TickUntil(() => boss.awake, 200);

                boss.Health = 3;
                Bullet bullet = new Bullet();
                bullet.Position = boss.Position + new Vector2(100, 200);
                bullet.Damage = 5;
                h.Get<List<Bullet>>("bullets").Add(bullet);
                h.Tick();
                Assert.Empty(exile);
                Assert.Contains(h.Get<List<Gems>>("gems"), g => g.Worth == 5000);
                Assert.False(h.Get<bool>("awoken"));
            }
        }
    }
}
