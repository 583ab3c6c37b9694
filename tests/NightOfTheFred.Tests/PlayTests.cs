using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using nightofthefred;
using Xunit;

namespace NightOfTheFred.Tests
{
    /// <summary>Play (Game1.Play.cs, Game1.Enemies.cs): shooting, waves, enemies, rewards, game over.</summary>
    public class PlayTests
    {
        // A wave-mode round in play, between waves, player 1 at the level 1 spawn.
        internal static GameHarness StartRound()
        {
            GameHarness h = new GameHarness();
            h.ToMainMenu();
            h.Set("Mode48", false);
            h.Call("StartRound");
            h.Tick();
            return h;
        }

        // A zombie that stands still at the given point.
        internal static Zombie AddZombie(GameHarness h, Vector2 at, int health)
        {
            Zombie zombie = new Zombie();
            zombie.Position = at;
            zombie.Health = health;
            zombie.Cash = 100;
            zombie.playerChoice = 1;
            zombie.Character = h.Get<AnimatedSprite>("AnimZombieSouth");
            h.Get<List<Zombie>>("zombies").Add(zombie);
            return zombie;
        }

        // A still bullet in the middle of the zombie: it lands on the next tick.
        static void ShootAt(GameHarness h, Zombie zombie)
        {
            Bullet bullet = new Bullet();
            bullet.Position = zombie.Position + new Vector2(50, 100);
            bullet.Damage = 100;
            h.Get<List<Bullet>>("bullets").Add(bullet);
        }

        // What Walk does while the right arrow is held (Walk itself reads the real keyboard).
        static void HoldFire(GameHarness h, Player player)
        {
            player.Shooting = true;
            player.CurrentWeapon.Direction = 2;
            player.ShootingDirection = 2;
            player.Rotation = 0;
            h.Tick();
        }

        [Fact]
        public void AShotKillsAZombieWhoseGemPaysThePlayer()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                Zombie zombie = AddZombie(h, p1.Position + new Vector2(300, 0), 1);
                for (int i = 0; i < 120 && zombie.Health > 0; i++)
                {
                    HoldFire(h, p1);
                }
                Assert.DoesNotContain(zombie, h.Get<List<Zombie>>("zombies"));
                Assert.Equal(1, h.Get<int>("killed"));
                Assert.True(h.Get<int>("bulletsFired") >= 1 && h.Get<int>("bulletsHit") == 1);
                h.TickUntil(() => p1.Cash == 1100, 200);
                Assert.Equal(100, h.Get<int>("moneyEarnt"));
            }
        }

        [Fact]
        public void AWaveEndsWhenAllItsEnemiesDieAndTheNextBeginsOnEnter()
        {
            using (GameHarness h = StartRound())
            {
                h.Set("waveTimer", 16 * 60);
                h.Tick(Keys.Enter);
                Assert.False(h.Get<bool>("betweenWave"));
                Assert.Equal(8, h.Get<int>("zombieAmount") + h.Get<List<Zombie>>("zombies").Count);
                for (int i = 0; i < 3000 && !h.Get<bool>("betweenWave"); i++)
                {
                    foreach (Zombie zombie in h.Get<List<Zombie>>("zombies"))
                    {
                        ShootAt(h, zombie);
                    }
                    h.Tick();
                }
                Assert.True(h.Get<bool>("betweenWave"));
                Assert.Equal(2, h.Get<int>("CurrentWave"));
                Assert.Equal(8, h.Get<int>("killed"));
                h.Tick(Keys.Enter);
                Assert.True(h.Get<bool>("betweenWave"));
                h.Set("waveTimer", 16 * 60);
                h.Tick(Keys.Enter);
                Assert.False(h.Get<bool>("betweenWave"));
                Assert.Equal(10, h.Get<int>("MaxAmount"));
            }
        }

        [Fact]
        public void AnEnemyTouchingAPlayerHurtsIt()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                AddZombie(h, p1.Position, 50);
                for (int i = 0; i < 15; i++)
                {
                    h.Tick();
                }
                Assert.Equal(270, p1.Health);
                Assert.True(h.Get<int>("bloodscreenAlpha") > 0);
            }
        }

        [Fact]
        public void ARoundEndingSavesItsStats()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                ShootAt(h, AddZombie(h, p1.Position + new Vector2(600, 0), 5));
                h.Tick();
                p1.Health = 0;
                h.Tick();
                h.Call("SaveStats");
                string[] saved = File.ReadAllLines(Path.Combine(h.SaveRoot, "NightoftheFred", "stats.txt"));
                Assert.Equal("1", saved[0]);
                Assert.Equal("100", saved[1]);
                Assert.Equal("0", saved[6]);
            }
        }

        [Fact]
        public void AReloadFillsTheClipFromTheReserveAndAnEmptyGunStaysEmpty()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                Weapon ak = h.Get<Weapon>("AK");
                ak.AmmoUsed = 0;
                p1.CurrentWeapon = ak;
                for (int i = 0; i < 3 * ak.Wait + 3; i++)
                {
                    HoldFire(h, p1);
                }
                Assert.Equal(3, ak.AmmoUsed);
                h.Tick(Keys.R);
                Assert.True(p1.Reload);
                for (int i = 0; i < ak.ReloadTime; i++)
                {
                    h.Tick();
                }
                Assert.False(p1.Reload);
                Assert.Equal(0, ak.AmmoUsed);
                Assert.Equal(3, ak.AmmoUsed2);

                ak.AmmoUsed = ak.Ammo;
                ak.AmmoUsed2 = ak.MaxAmmo;
                int fired = h.Get<int>("bulletsFired");
                for (int i = 0; i < ak.Wait + 2; i++)
                {
                    HoldFire(h, p1);
                }
                Assert.False(p1.Reload);
                Assert.Equal(fired, h.Get<int>("bulletsFired"));
            }
        }

        [Fact]
        public void Gore1LeavesNoLimbsOrSplats()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                h.Set("gore", 1);
                ShootAt(h, AddZombie(h, p1.Position + new Vector2(600, 0), 5));
                h.Tick();
                Assert.Equal(1, h.Get<int>("killed"));
                Assert.Empty(h.Get<List<Splat>>("splats"));
                Assert.Empty(h.Get<List<Limbs>>("limbs"));

                h.Set("gore", 2);
                ShootAt(h, AddZombie(h, p1.Position + new Vector2(600, 0), 5));
                h.Tick();
                Assert.NotEmpty(h.Get<List<Splat>>("splats"));
                Assert.NotEmpty(h.Get<List<Limbs>>("limbs"));
            }
        }

        [Fact]
        public void AWallPushesBackAPlayerWhoseBoxReachesIt()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                Rectangle wall = ((List<Rectangle>)h.Call("LevelWalls"))[0];
                p1.Position = new Vector2(wall.Center.X - 50, wall.Bottom - 90);
                h.Tick();
                Assert.Equal(wall.Bottom - 90 + p1.Speed, p1.Position.Y);
                for (int i = 0; i < 10; i++)
                {
                    h.Tick();
                }
                Assert.False(p1.BoxUP.Intersects(wall));
            }
        }

        [Fact]
        public void ADeadPlayerInSoloEndsTheRound()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                h.Set("waveTimer", 16 * 60);
                h.Tick(Keys.Enter);
                List<Zombie> zombies = h.Get<List<Zombie>>("zombies");
                h.TickUntil(() => zombies.Count > 0, 200);
                p1.Health = 0;
                Vector2 at = zombies[0].Position;
                int count = zombies.Count;
                for (int i = 0; i < 120; i++)
                {
                    h.Tick();
                }
                Assert.Equal(at, zombies[0].Position);
                Assert.Equal(count, zombies.Count);
                Assert.True((bool)h.Call("RoundOver"));
            }
        }
    }
}
