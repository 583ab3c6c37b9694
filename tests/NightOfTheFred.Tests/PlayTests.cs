/*
 * Plays rounds on level 1 through the harness and checks the play rules by putting objects
 * straight into Game1's private lists: zombies from AddZombie, still bullets from ShootAt,
 * explosions, and enemies made by the private SpawnEnemy. StartRound enters a waves round between
 * waves, and BeginWave skips the countdown, so a test decides when enemies spawn. Walking,
 * shooting and weapon cycling use held real keys, because Player reads the keyboard itself; other
 * input reaches UpdateGame as synthetic key or pad states. Counts of ticks stand for time at the
 * harness's fixed step of 1/60 s.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using nightofthefred;
using Xunit;

namespace NightOfTheFred.Tests
{
    /// <summary>Play (Game1.Play.cs, Game1.Enemies.cs): moving and fighting, waves, enemies, rewards, music, game over.</summary>
    public class PlayTests
    {
        // A waves round in play (through the menus), between waves, player 1 at the level 1 spawn.
        internal static GameHarness StartRound()
        {
            GameHarness h = new GameHarness();
            h.ToPlay();
            return h;
        }

        // The countdown over, Enter begins the wave.
        internal static void BeginWave(GameHarness h)
        {
            // 16 * 60 is written into waveTimer so the single Enter tick can begin the wave; the
            // assert catches an Enter that did not take.
            h.Set("waveTimer", 16 * 60);
            h.Tick(Keys.Enter);
            Assert.False(h.Get<bool>("betweenWave"));
        }

        // A zombie that stands still at the given point.
        internal static Zombie AddZombie(GameHarness h, Vector2 at, int health)
        {
            Zombie zombie = new Zombie();
            zombie.Position = at;
            zombie.Health = health;
            // Cash 100 is what the zombie's gem pays on death, which the kill test sees as player
            // cash going from 1000 to 1100.
            zombie.Cash = 100;
            zombie.playerChoice = 1;
            zombie.Character = h.Get<AnimatedSprite>("AnimZombieSouth");
            h.Get<List<Zombie>>("zombies").Add(zombie);
            return zombie;
        }

        // A still bullet in the middle of the zombie: it lands on the next tick.
        internal static void ShootAt(GameHarness h, Zombie zombie)
        {
            Bullet bullet = new Bullet();
            // The offset of 50 right and 100 down puts the bullet at the zombie's middle, and with
            // no velocity it stays there; Damage 100 is above the 5 health the other tests give
            // their targets, so one bullet kills.
            bullet.Position = zombie.Position + new Vector2(50, 100);
            bullet.Damage = 100;
            h.Get<List<Bullet>>("bullets").Add(bullet);
        }

        static int EnemyCount(GameHarness h)
        {
            // EnemyCount is a private Game1 method reached by reflection; the tests use it as the
            // total across enemy kinds.
            return (int)h.Call("EnemyCount");
        }

        [Fact]
        public void WasdMovesArrowsShootAndQCyclesTheWeapons()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                Vector2 start = p1.Position;
                // Ten ticks with D held must move player 1 more than 50 pixels right with no
                // change in Y and leave the east-walking sprite current.
                h.KeyDown(Keys.D);
                h.Ticks(10);
                h.KeyUp(Keys.D);
                Assert.True(p1.Position.X > start.X + 50);
                Assert.Equal(start.Y, p1.Position.Y);
                Assert.Same(h.Get<AnimatedSprite>("WalkEastFred"), p1.Character);

                int used = p1.CurrentWeapon.AmmoUsed;
                // Holding Up for 2 + 2 * Wait ticks allows at least two shots; every bullet must
                // have negative Y velocity, and AmmoUsed must grow by exactly bulletsFired.
                h.KeyDown(Keys.Up);
                h.Ticks(2 + 2 * p1.CurrentWeapon.Wait);
                h.KeyUp(Keys.Up);
                List<Bullet> bullets = h.Get<List<Bullet>>("bullets");
                Assert.NotEmpty(bullets);
                Assert.True(bullets.All(b => b.velocity.Y < 0));
                int fired = h.Get<int>("bulletsFired");
                Assert.True(fired >= 2);
                Assert.Equal(used + fired, p1.CurrentWeapon.AmmoUsed);

                // Sixteen idle ticks come before each real Q, and the presses move Equipped
                // through 3, 2 and 4 in that order.
                h.Ticks(16);
                h.PressReal(Keys.Q);
                Assert.Equal(3, p1.Equipped);
                h.Ticks(16);
                h.PressReal(Keys.Q);
                Assert.Equal(2, p1.Equipped);
                h.Ticks(16);
                h.PressReal(Keys.Q);
                Assert.Equal(4, p1.Equipped);
            }
        }

        [Fact]
        public void AReloadFillsTheClipFromTheReserveAndAnEmptyGunStaysEmpty()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                Weapon gun = p1.CurrentWeapon;
                int used = gun.AmmoUsed;
                h.KeyDown(Keys.Right);
                // Firing right for 2 * Wait + 2 ticks spends part of the clip; AmmoUsed must match
                // the running total including bulletsFired.
                h.Ticks(2 * gun.Wait + 2);
                h.KeyUp(Keys.Right);
                used += h.Get<int>("bulletsFired");
                Assert.Equal(used, gun.AmmoUsed);
                // One tick of R starts the reload; after ReloadTime ticks it is over, AmmoUsed is
                // back to 0 and AmmoUsed2 equals the AmmoUsed the clip had before the reload.
                h.Tick(Keys.R);
                Assert.True(p1.Reload);
                h.Ticks(gun.ReloadTime);
                Assert.False(p1.Reload);
                Assert.Equal(0, gun.AmmoUsed);
                Assert.Equal(used, gun.AmmoUsed2);

                // With the clip used up (AmmoUsed = Ammo) and the reserve spent (AmmoUsed2 =
                // MaxAmmo), holding fire neither shoots nor starts a reload; Right stays held
                // until Dispose lets it go.
                gun.AmmoUsed = gun.Ammo;
                gun.AmmoUsed2 = gun.MaxAmmo;
                int fired = h.Get<int>("bulletsFired");
                h.KeyDown(Keys.Right);
                h.Ticks(gun.Wait + 2);
                Assert.False(p1.Reload);
                Assert.Equal(fired, h.Get<int>("bulletsFired"));
            }
        }

        [Fact]
        public void AMeleeSwingHurtsOnlyOnTheTickItLands()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                // One zombie stands 100 pixels right of player 1, within reach; the other has its
                // middle, by ShootAt's offset of 50 and 100, on the world origin and must never be
                // hit.
                Zombie zombie = AddZombie(h, p1.Position + new Vector2(100, 0), 100);
                Zombie atOrigin = AddZombie(h, new Vector2(-50, -100), 100);
                // The right shoulder button cycles the weapon and the right thumbstick is held
                // right; both reach UpdateGame through the pad state.
                GamePadState shoulder = new GamePadState(Vector2.Zero, Vector2.Zero, 0, 0, Buttons.RightShoulder);
                GamePadState stickRight = new GamePadState(Vector2.Zero, new Vector2(1, 0), 0, 0, new Buttons[0]);
                h.Ticks(16);
                h.Tick(shoulder);
                Assert.Equal(3, p1.Equipped);
                // Ticking stops at the first hit, and the drop shows one landing swing takes 5 *
                // MeleeDamage; with MeleeDamage 4 health would read 80.
                for (int i = 0; i < 30 && zombie.Health == 100; i++)
                {
                    h.Tick(stickRight);
                }
                Assert.Equal(100 - 5 * p1.MeleeDamage, zombie.Health);

                // the next swing lands on the tick the shoulder button switches to a gun: it hurts once, then no more
                for (int i = 0; i < 30 && p1.SwingTimer < 19; i++)
                {
                    h.Tick(stickRight);
                }
                // The loop above stops with SwingTimer at 19 or more, so this shoulder tick is the
                // one the swing lands on.
                h.Tick(shoulder);
                Assert.Equal(2, p1.Equipped);
                Assert.Equal(100 - 10 * p1.MeleeDamage, zombie.Health);
                // Thirty more ticks leave health unchanged at 100 - 10 * MeleeDamage, and the
                // zombie at the origin stays at 100.
                h.Ticks(30);
                Assert.Equal(100 - 10 * p1.MeleeDamage, zombie.Health);
                Assert.Equal(100, atOrigin.Health);
            }
        }

        [Fact]
        public void AWaveEndsWhenAllItsEnemiesDieAndTheNextBeginsOnEnter()
        {
            using (GameHarness h = StartRound())
            {
                BeginWave(h);
                // Wave 1 holds eight enemies in all, those still to spawn in zombieAmount plus
                // those already in the list.
                Assert.Equal(8, h.Get<int>("zombieAmount") + h.Get<List<Zombie>>("zombies").Count);
                // Each tick a still bullet is dropped on every living zombie, so each dies on the
                // tick after it appears; 3000 ticks bound the wait for betweenWave.
                for (int i = 0; i < 3000 && !h.Get<bool>("betweenWave"); i++)
                {
                    foreach (Zombie zombie in h.Get<List<Zombie>>("zombies"))
                    {
                        ShootAt(h, zombie);
                    }
                    h.Tick();
                }
                Assert.True(h.Get<bool>("betweenWave"));
                // Ending wave 1 moves CurrentWave to 2 and counts all 8 kills.
                Assert.Equal(2, h.Get<int>("CurrentWave"));
                Assert.Equal(8, h.Get<int>("killed"));
                // An Enter with waveTimer not set does not begin the next wave; BeginWave then
                // starts wave 2 with MaxAmount 10, two more than wave 1.
                h.Tick(Keys.Enter);
                Assert.True(h.Get<bool>("betweenWave"));
                BeginWave(h);
                Assert.Equal(10, h.Get<int>("MaxAmount"));
            }
        }

        [Fact]
        public void Wave5BringsSpittersOnly()
        {
            using (GameHarness h = StartRound())
            {
                // CurrentWave is set to 5 before the wave begins; once three enemies are out,
                // every one EnemyCount counts is a spitter and specialWave names them.
                h.Set("CurrentWave", 5);
                BeginWave(h);
                h.TickUntil(() => EnemyCount(h) >= 3, 600);
                Assert.Equal(EnemyCount(h), h.Get<List<Spitter>>("spitters").Count);
                Assert.Equal("Spitter", h.Get<string>("specialWave"));
            }
        }

        [Fact]
        public void Mode48KeepsSpawningWhileItsClockRuns()
        {
            using (GameHarness h = new GameHarness())
            {
                // mode48: true adds a Down on the mode screen; enemies keep appearing after the
                // wave begins and seconds has counted up.
                h.ToPlay(mode48: true);
                BeginWave(h);
                h.TickUntil(() => EnemyCount(h) >= 2, 600);
                Assert.True(h.Get<int>("seconds") > 0);
            }
        }

        [Fact]
        public void AnEnemyTouchingAPlayerHurtsIt()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                // A zombie placed on the player's own position touches it at once; fifteen ticks
                // leave Health at 270 and the blood overlay's alpha above zero.
                AddZombie(h, p1.Position, 50);
                h.Ticks(15);
                Assert.Equal(270, p1.Health);
                Assert.True(h.Get<int>("bloodscreenAlpha") > 0);
            }
        }

        [Fact]
        public void ASpitterSpitLeavesAPoolThatSlowsThePlayer()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                // SpawnEnemy(2, 1) adds a spitter, which is moved 600 pixels right with Speed 0 so
                // it spits from a fixed distance.
                h.Call("SpawnEnemy", 2, 1);
                Spitter spitter = h.Get<List<Spitter>>("spitters")[0];
                spitter.Position = p1.Position + new Vector2(600, 0);
                spitter.Speed = 0;
                // Waiting for the first pool and one more tick lets it take effect; four ticks
                // with D held then cover 4 * Speed / 2, half pace, checked to one decimal place.
                h.TickUntil(() => h.Get<List<SpitPool>>("spitPool").Count > 0, 400);
                h.Tick();
                float x = p1.Position.X;
                h.KeyDown(Keys.D);
                h.Ticks(4);
                Assert.Equal(x + 4 * p1.Speed / 2, p1.Position.X, 1);
            }
        }

        [Fact]
        public void AScreamerNearbyStunsThePlayer()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                // SpawnEnemy(5, 1) adds a screamer, kept 500 pixels away with no speed; once
                // player 1 is stunned, ten ticks with D held leave Position exactly where it was.
                h.Call("SpawnEnemy", 5, 1);
                Scream screamer = h.Get<List<Scream>>("Screams")[0];
                screamer.Position = p1.Position + new Vector2(500, 0);
                screamer.Speed = 0;
                h.TickUntil(() => p1.stunned, 500);
                Vector2 at = p1.Position;
                h.KeyDown(Keys.D);
                h.Ticks(10);
                Assert.Equal(at, p1.Position);
            }
        }

        [Fact]
        public void ABoomZombieBlowsUpNextToThePlayerAndHurtsIt()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                // SpawnEnemy(4, 1) adds a boom zombie 120 pixels away and still; within 15 ticks
                // it leaves the list and Health reads 270.
                h.Call("SpawnEnemy", 4, 1);
                Boom boom = h.Get<List<Boom>>("booms")[0];
                boom.Position = p1.Position + new Vector2(120, 0);
                boom.Speed = 0;
                h.Ticks(15);
                Assert.Empty(h.Get<List<Boom>>("booms"));
                Assert.Equal(270, p1.Health);
            }
        }

        [Fact]
        public void AShotKillsAZombieWhoseGemPaysThePlayer()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                // With 1 health the zombie 300 pixels right dies to any shot, and Right is held
                // until it does.
                Zombie zombie = AddZombie(h, p1.Position + new Vector2(300, 0), 1);
                h.KeyDown(Keys.Right);
                h.TickUntil(() => zombie.Health <= 0, 120);
                h.KeyUp(Keys.Right);
                Assert.DoesNotContain(zombie, h.Get<List<Zombie>>("zombies"));
                Assert.Equal(1, h.Get<int>("killed"));
                // Cash reaches 1100, from the 1000 start, only as the gem pays out, which may take
                // up to 200 ticks, and moneyEarnt records the 100.
                h.TickUntil(() => p1.Cash == 1100, 200);
                Assert.Equal(100, h.Get<int>("moneyEarnt"));
            }
        }

        [Fact]
        public void TenKillsInARowPayAComboWhenTheRunEnds()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                for (int i = 0; i < 10; i++)
                {
                    // Ten zombies with 5 health are spread 300 pixels apart, 3000 pixels away,
                    // each with a bullet, so all die on the next tick.
                    ShootAt(h, AddZombie(h, p1.Position + new Vector2(3000, 300 * i), 5));
                }
                // After 180 ticks cash is still 1000; the next tick pays 500 at once for the ten
                // kills and sets comboText.
                h.Ticks(180);
                Assert.Equal(1000, p1.Cash);
                h.Tick();
                Assert.Equal(1500, p1.Cash);
                Assert.Equal("KILLING SPREE!", h.Get<string>("comboText"));
            }
        }

        [Fact]
        public void Gore1LeavesNoLimbsOrSplats()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                // At gore 1 the kill still counts but adds no splats or limbs; the same kill at
                // gore 2 fills both lists.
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
        public void APlayersBlastHurtsInsideItsRadiusAndNotOutside()
        {
            using (GameHarness h = StartRound())
            {
                // The blast sits 100 pixels from the middle of the inside zombie, at far plus 50
                // and 100, and 700 pixels from the outside one's middle, at far plus 850 and 100.
                Vector2 far = new Vector2(-20000, -20000);
                Zombie inside = AddZombie(h, far, 50);
                Zombie outside = AddZombie(h, far + new Vector2(800, 0), 50);
                Explosion blast = new Explosion();
                blast.Position = far + new Vector2(150, 100);
                blast.Damage = 20;
                blast.PlayerNumber = 1;
                h.Get<List<Explosion>>("explosion").Add(blast);
                // Within 12 ticks the blast deals its Damage of 20 once to the inside zombie (50
                // to 30), leaves the outside one at 50 and is removed from the list.
                h.Ticks(12);
                Assert.Equal(30, inside.Health);
                Assert.Equal(50, outside.Health);
                Assert.Empty(h.Get<List<Explosion>>("explosion"));
            }
        }

        [Fact]
        public void AWallPushesBackAPlayerWhoseBoxReachesIt()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                // The first wall from the private LevelWalls is taken, and the player is put 90
                // pixels above its bottom edge; one tick pushes it down by exactly Speed, and ten
                // more leave BoxUP clear of the wall.
                Rectangle wall = ((List<Rectangle>)h.Call("LevelWalls"))[0];
                p1.Position = new Vector2(wall.Center.X - 50, wall.Bottom - 90);
                h.Tick();
                Assert.Equal(wall.Bottom - 90 + p1.Speed, p1.Position.Y);
                h.Ticks(10);
                Assert.False(p1.BoxUP.Intersects(wall));
            }
        }

        [Fact]
        public void WhenTheLastPlayerDiesTheEnemiesStop()
        {
            using (GameHarness h = StartRound())
            {
                Player p1 = h.Get<Player>("Player1");
                BeginWave(h);
                List<Zombie> zombies = h.Get<List<Zombie>>("zombies");
                h.TickUntil(() => zombies.Count > 0, 200);
                // Once a zombie is out, Health 0 kills the only player; over 120 ticks the first
                // zombie keeps its position and the list keeps its count, so neither movement nor
                // spawning goes on.
                p1.Health = 0;
                Vector2 at = zombies[0].Position;
                int count = zombies.Count;
                h.Ticks(120);
                Assert.Equal(at, zombies[0].Position);
                Assert.Equal(count, zombies.Count);
            }
        }

        [Fact]
        public void LeavingAtGameOverAddsTheRoundToTheSavedStats()
        {
            // an earlier run saved: kills, damage, money, bought, minutes, seconds, waves, max wave, limbs
            using (GameHarness h = new GameHarness("5", "50", "500", "2", "0", "0", "3", "4", "6"))
            {
                // One kill, then death; Draw runs the game over screen, and after sixteen frames S
                // then Enter, held for real, pick the entry that returns to state 1 and saves.
                h.ToPlay();
                Player p1 = h.Get<Player>("Player1");
                BeginWave(h);
                ShootAt(h, AddZombie(h, p1.Position + new Vector2(3000, 0), 5));
                h.Tick();
                p1.Health = 0;
                h.Tick();
                for (int i = 0; i < 16; i++)
                {
                    h.Draw();
                }
                h.KeyDown(Keys.S);
                h.Draw();
                h.KeyUp(Keys.S);
                h.KeyDown(Keys.Enter);
                h.Draw();
                h.KeyUp(Keys.Enter);
                Assert.Equal(1, h.Get<int>("gameState"));
                // The round is added to the saved totals: kills 5 + 1 = 6 and damage 50 + 100 =
                // 150 from the one bullet, money stays 500, max wave stays 4 after a round that
                // never left wave 1, and limbs rise above 6.
                string[] saved = File.ReadAllLines(h.StatsFile);
                Assert.Equal("6", saved[0]);
                Assert.Equal("150", saved[1]);
                Assert.Equal("500", saved[2]);
                Assert.Equal("4", saved[7]);
                Assert.True(int.Parse(saved[8]) > 6);
            }
        }

        [Fact]
        public void WaveSongsFollowEachOtherAndMusicOffSilencesThem()
        {
            using (GameHarness h = StartRound())
            {
                // Song6Instance plays between waves; BeginWave starts Song2Instance, and once it
                // ends the next tick starts Song4Instance.
                SoundEffectInstance first = h.Get<SoundEffectInstance>("Song2Instance");
                SoundEffectInstance second = h.Get<SoundEffectInstance>("Song4Instance");
                Assert.Equal(SoundState.Playing, h.Get<SoundEffectInstance>("Song6Instance").State);
                BeginWave(h);
                h.Tick();
                Assert.Equal(SoundState.Playing, first.State);
                Thread.Sleep(500); // the placeholder song lasts 0.1 s
                h.Tick();
                Assert.Equal(SoundState.Playing, second.State);

                // From pause, Down, Down, Enter opens state 69, Up, Enter turns music off, Back
                // returns to pause and Escape resumes; within five ticks both wave songs are
                // stopped.
                h.Press(Keys.Escape, Keys.Down, Keys.Down, Keys.Enter, Keys.Up, Keys.Enter, Keys.Back, Keys.Escape);
                Assert.False(h.Get<bool>("music"));
                Assert.False(h.Get<bool>("pause"));
                h.Ticks(5);
                Assert.Equal(SoundState.Stopped, first.State);
                Assert.Equal(SoundState.Stopped, second.State);
            }
        }
    }
}
