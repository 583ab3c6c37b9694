/*
 * Runs one tick of play. UpdatePlay stops the play songs and does nothing more once the round is
 * over. Otherwise it updates each player (shooting or melee, walking, walls, spit pools, sprite)
 * and the shop, and while either player is in the shop it returns before anything else moves.
 * Vending, exile, waves, music, enemies, shots, pickups, the swap offer, combos and effects then
 * follow in that order. BeginWave sets the wave counts and UpdateWaves spends them as it spawns; a
 * wave ends when AmountDead reaches AmountSpawned minus the 10 that BeginWave adds, while Mode48
 * skips that test and spawns on a timer that tightens every 1800 ticks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;

namespace nightofthefred
{
    /// <summary>
    /// Play (gameState 0): the players, their weapons, the waves (or Mode48's endless survival), music in play,
    /// pickups, combos and the effects. The enemies and what hits them are in Game1.Enemies.cs.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Ticks since the last wave spawn; BeginWave and each spawn reset it to 0, and Mode48
        /// never uses it.
        /// </summary>
        int spawnTimer = 0;

        void UpdatePlay(GameTime gameTime, KeyboardState keys, GamePadState pad)
        {
            // Hits as a percent of every pellet fired, e.g. 30 hits from 40 pellets gives 75; the
            // zero guard keeps it at 0 before the first shot instead of dividing by zero.
            accuracy = bulletsFired > 0 ? bulletsHit * 100f / bulletsFired : 0f;
            // Once the round is over, play freezes: each tick stops the four play songs again and
            // nothing below runs, so enemies, shots and timers stay where they were.
            if (RoundOver())
            {
                musicPlayer.Stop();
                musicPlayer2.Stop();
                Song6Instance.Stop();
                ExileSongInstance.Stop();
                return;
            }

            // Player 1 reloads with R or its pad's B; player 2 only with its own pad's B, so the
            // keyboard never reloads player 2.
            bool reload1 = keys.IsKeyDown(Keys.R) || PadOf(Player1, pad).Buttons.B == ButtonState.Pressed;
            // inShop goes in as shopping: a shopping player still gets Player.Update but no
            // weapon, walking or wall handling.
            UpdatePlayer(Player1, gameTime, keys, PadOf(Player1, pad), inShop, reload1);
            if (isCoop)
            {
                GamePadState pad2 = PadOf(Player2, pad);
                UpdatePlayer(Player2, gameTime, keys, pad2, inShop2, pad2.Buttons.B == ButtonState.Pressed);
            }
            UpdateShop(gameTime, keys, pad);
            // Either player in the shop halts every later step for both players, enemies and shots
            // included.
            if (inShop || inShop2)
            {
                return;
            }
            UpdateVending(gameTime, keys, pad);
            UpdateExile(gameTime);

            // UpdateWaves runs before UpdateEnemies, so when a wave ends the enemy step this tick
            // already sees the cleared lists.
            UpdateWaves(keys, pad);
            UpdateMusic();
            UpdateEnemies(gameTime);
            UpdateShots();
            UpdatePickups(gameTime);
            UpdateSwapOffer(keys, pad);
            UpdateCombo();
            UpdateEffects();
        }

        // As Draw's game-over test: every player dead, or wave 50 reached.
        bool RoundOver()
        {
            // CurrentWave only rises when a wave is cleared, so clearing wave 49 makes it 50 and
            // ends the round. In single play the last clause alone decides death, because the
            // first needs both players at 0 or less.
            return (Player1.Health <= 0 && Player2.Health <= 0) || CurrentWave >= 50 || (!isCoop && Player1.Health <= 0);
        }

        List<Rectangle> LevelWalls()
        {
            // Any currentlevel other than 2 uses level 1's walls; the list is fetched anew for
            // each player each tick.
            return currentlevel == 2 ? level2Walls.Walls() : level1Walls.Walls();
        }

        // The players still standing.
        List<Player> Fighters()
        {
            // A new list each call with Player1 first; Player2 counts only in co-op, so dead or
            // absent players get no pickups or combo cash.
            List<Player> fighters = new List<Player>();
            if (Player1.Health > 0)
            {
                fighters.Add(Player1);
            }
            if (isCoop && Player2.Health > 0)
            {
                fighters.Add(Player2);
            }
            return fighters;
        }

        Weapon Held(Player player)
        {
            // Any Equipped value but 2 gives CurrentWeapon, including 3 (melee), so in melee the
            // first gun is still updated and its Type still picks the sprite.
            return player.Equipped == 2 ? player.SecondWeapon : player.CurrentWeapon;
        }

        void UpdatePlayer(Player player, GameTime gameTime, KeyboardState keys, GamePadState pad, bool shopping, bool reloadKey)
        {
            player.Update(gameTime);
            // Cleared every tick before Swing may set it again, so a swing's hit box lives only
            // for the tick it lands.
            player.meleeRect = Rectangle.Empty;
            if (player.Health <= 0 || shopping)
            {
                return;
            }
            player.equipped = true;
            // The held gun updates before Shoot, and only for a living player outside the shop.
            Held(player).Update(gameTime);
            if (player.Equipped == 3)
            {
                Swing(player);
            }
            else
            {
                Shoot(player, Held(player), reloadKey);
            }
            // Walk moves first, then each side box is tested against every wall and HitWall gets a
            // side code: 1 for the right box, 3 left, 2 down, 4 up. A corner can hit two sides in
            // one tick.
            player.Walk(gameTime, keys, pad);

            foreach (Rectangle wall in LevelWalls())
            {
                if (player.BoxRIGHT.Intersects(wall))
                {
                    player.HitWall(gameTime, 1);
                }
                if (player.BoxLEFT.Intersects(wall))
                {
                    player.HitWall(gameTime, 3);
                }
                if (player.BoxDOWN.Intersects(wall))
                {
                    player.HitWall(gameTime, 2);
                }
                if (player.BoxUP.Intersects(wall))
                {
                    player.HitWall(gameTime, 4);
                }
            }

            // Only type-0 pools slow, and this loop only ever sets slowed to true.
            foreach (SpitPool pool in spitPool)
            {
                if (pool.Type == 0 && pool.Box.Intersects(player.Box))
                {
                    player.slowed = true;
                }
            }

            // The sprite is chosen after walking so it faces this tick's direction.
            SetPlayerSprite(player);
        }

        // Fires the held gun while the clip lasts; R (pad B) or an empty clip reloads it from the reserve over ReloadTime.
        void Shoot(Player player, Weapon weapon, bool reloadKey)
        {
            // Gunwait counts up even during a reload, so a gun whose reload outlasts its Wait can
            // fire on the first tick after it.
            player.Gunwait++;
            if (player.Reload)
            {
                // reloadTimer counts up to ReloadTime; the player cannot fire until then,
                // including on the tick the reload completes.
                weapon.reloadTimer++;
                if (weapon.reloadTimer >= weapon.ReloadTime)
                {
                    // AmmoUsed is rounds spent from the clip and AmmoUsed2 rounds spent from the
                    // MaxAmmo reserve. A reload moves what the reserve still has into the clip:
                    // Ammo 12, AmmoUsed 12, MaxAmmo 60 and AmmoUsed2 54 give refill min(12, 6) =
                    // 6, leaving a clip of 6 and an empty reserve.
                    int refill = Math.Min(weapon.AmmoUsed, weapon.MaxAmmo - weapon.AmmoUsed2);
                    weapon.AmmoUsed -= refill;
                    weapon.AmmoUsed2 += refill;
                    weapon.reloadTimer = 0;
                    player.Reload = false;
                }
                return;
            }
            int clip = weapon.Ammo - weapon.AmmoUsed;
            // With the reserve spent no reload starts, so an empty clip just stops firing until
            // ammo gems lower AmmoUsed2.
            player.cantReload = weapon.MaxAmmo - weapon.AmmoUsed2 <= 0;
            // A reload starts on the key only when the clip is not full, or by itself when the
            // clip is empty. The sound plays once, and from the next tick Shoot stays in the
            // reload branch above.
            if (((reloadKey && clip < weapon.Ammo) || clip <= 0) && !player.cantReload)
            {
                player.Reload = true;
                reload.Play();
                return;
            }
            // A shot needs the trigger held, a round in the clip and Gunwait at least Wait; Wait
            // 10 allows one shot every 10 ticks.
            if (!player.Shooting || clip <= 0 || player.Gunwait < weapon.Wait)
            {
                return;
            }
            player.Gunwait = 0;
            // One round per shot whatever BulletAmount is, so all of a shotgun's pellets come from
            // a single round.
            weapon.AmmoUsed++;
            // shots leave from the player's middle (Draw hides a bullet's first tick), so an enemy hugging the player is hit too
            Vector2 muzzle = player.WeaponPosition + player.WeaponEndPosition;
            Vector2 start = player.Position + new Vector2(45, 90);
            for (int i = 0; i < weapon.BulletAmount; i++)
            {
                // NextDouble() - 0.5 lies in [-0.5, 0.5), so Accuracy is the full spread in
                // radians; Accuracy 0.2 scatters each pellet up to 0.1 either side of Rotation.
                float angle = player.Rotation + (float)(random.NextDouble() - 0.5) * weapon.Accuracy;
                Bullet bullet = new Bullet();
                bullet.Avatar = weapon.BulletTexture;
                bullet.Position = start;
                bullet.Rotation = angle;
                // A unit vector at the pellet's angle times Velocity gives the distance it moves
                // each tick in Bullet.Update.
                bullet.velocity = new Vector2((float)Math.Cos(angle), (float)Math.Sin(angle)) * weapon.Velocity;
                bullet.Damage = weapon.Damage;
                bullet.fire = weapon.fire;
                bullet.Rainbow = weapon.Rainbow;
                bullet.explosive = weapon.explosive;
                bullet.acid = weapon.acid;
                // Any player but Player2 is credited as 1.
                bullet.PlayerNumber = player == Player2 ? 2 : 1;
                // Fire shots last 20 ticks instead of Bullet's default 60.
                if (weapon.fire)
                {
                    bullet.Range = 20;
                }
                bullets.Add(bullet);
            }
            // Counts pellets, not trigger pulls, so accuracy's denominator is per pellet.
            bulletsFired += weapon.BulletAmount;
            weapon.sound.Play();
            player.weaponSound = true;
            // The gun particles come from the muzzle, not the shot start. Zeroing the timer
            // restarts a full burst on every shot, which RunEngine with 3 keeps emitting for four
            // updates.
            GunEngine.EmitterLocation = muzzle;
            playGunEngine = true;
            playGunEngineTimer = 0;
        }

        // Melee (Equipped 3): while an arrow is held, a swing lands every 20 ticks on what meleeRect covers (that tick only).
        void Swing(Player player)
        {
            // SwingTimer grows even with no arrow held, so the first swing after a rest lands at
            // once if 20 ticks have passed; a held arrow swings at most every 20 ticks.
            player.SwingTimer++;
            if (player.ShootingDirection == 0 || !player.GotMelee || player.SwingTimer < 20)
            {
                return;
            }
            player.SwingTimer = 0;
            int x = (int)player.Position.X;
            int y = (int)player.Position.Y;
            // Hit boxes are placed from the player's Position: 1 above, 2 to the right, 3 below,
            // and any other direction to the left.
            if (player.ShootingDirection == 1)
            {
                player.meleeRect = new Rectangle(x - 40, y - 60, 180, 160);
            }
            else if (player.ShootingDirection == 2)
            {
                player.meleeRect = new Rectangle(x + 60, y + 20, 160, 160);
            }
            else if (player.ShootingDirection == 3)
            {
                player.meleeRect = new Rectangle(x - 40, y + 100, 180, 160);
            }
            else
            {
                player.meleeRect = new Rectangle(x - 120, y + 20, 160, 160);
            }
        }

        // The character's walk, one-gun, shotgun or melee sprite facing the way it moves or shoots.
        void SetPlayerSprite(Player player)
        {
            // Melee sprites take priority over shooting ones. Only Dad and the default set (BigGuy
            // or any other name) treat a Pistol differently; Fred and Mom use the shotgun set and
            // Geek the one-gun set whatever the gun.
            bool melee = player.Equipped == 3;
            bool shooting = player.Shooting && !melee;
            bool pistol = Held(player).Type == "Pistol";
            AnimatedSprite[] sprites; // north, east, south, west
            switch (player.CurrentCharacter)
            {
                case "Fred":
                    sprites = melee ? new[] { WalkNorthFredMelee, WalkEastFredMelee, WalkSouthFredMelee, WalkWestFredMelee }
                        : shooting ? new[] { ShotgunNorthFred, ShotgunEastFred, ShotgunSouthFred, ShotgunWestFred }
                        : new[] { WalkNorthFred, WalkEastFred, WalkSouthFred, WalkWestFred };
                    break;
                case "Mom":
                    sprites = melee ? new[] { WalkNorthMomMelee, WalkEastMomMelee, WalkSouthMomMelee, WalkWestMomMelee }
                        : shooting ? new[] { ShotgunNorthMom, ShotgunEastMom, ShotgunSouthMom, ShotgunWestMom }
                        : new[] { WalkNorthMom, WalkEastMom, WalkSouthMom, WalkWestMom };
                    break;
                case "Geek":
                    sprites = melee ? new[] { WalkNorthGeekMelee, WalkEastGeekMelee, WalkSouthGeekMelee, WalkWestGeekMelee }
                        : shooting ? new[] { OneGunNorthGeek, OneGunEastGeek, OneGunSouthGeek, OneGunWestGeek }
                        : new[] { WalkNorthGeek, WalkEastGeek, WalkSouthGeek, WalkWestGeek };
                    break;
                case "Dad":
                    sprites = melee ? new[] { WalkNorthDadMelee, WalkEastDadMelee, WalkSouthDadMelee, WalkWestDadMelee }
                        : shooting && pistol ? new[] { OneGunNorthDad, OneGunEastDad, OneGunSouthDad, OneGunWestDad }
                        : shooting ? new[] { ShotgunNorthDad, ShotgunEastDad, ShotgunSouthDad, ShotgunWestDad }
                        : new[] { WalkNorthDad, WalkEastDad, WalkSouthDad, WalkWestDad };
                    break;
                default:
                    sprites = melee ? new[] { WalkNorthBigMelee, WalkEastBigMelee, WalkSouthBigMelee, WalkWestBigMelee }
                        : shooting && pistol ? new[] { OneGunNorthBig, OneGunEastBig, OneGunSouthBig, OneGunWestBig }
                        : shooting ? new[] { ShotgunNorthBig, ShotgunEastBig, ShotgunSouthBig, ShotgunWestBig }
                        : new[] { WalkNorthBig, WalkEastBig, WalkSouthBig, WalkWestBig };
                    break;
            }
            // Aiming takes priority over walking, and the value is clamped to 1..4: with both
            // directions 0 the player faces north, and a 7 would face west.
            int direction = player.ShootingDirection != 0 ? player.ShootingDirection : player.Direction;
            player.Character = sprites[Math.Max(1, Math.Min(4, direction)) - 1];
            // Frames advance only while moving or aiming; otherwise the pose holds. Players with
            // the same character share one sprite object, and its Tick check keeps it from
            // advancing twice in a tick.
            if (player.Moving || player.ShootingDirection != 0)
            {
                player.Character.Update();
            }
            // All four melee weapon sprites advance together so they stay in step whichever one is
            // drawn.
            if (melee && player.Swinging)
            {
                player.MeleeWeaponN.Update();
                player.MeleeWeaponE.Update();
                player.MeleeWeaponS.Update();
                player.MeleeWeaponW.Update();
            }
        }

        // Between waves a 15 s countdown, then Enter (pad A) begins the next; a wave ends when all its enemies are dead.
        void UpdateWaves(KeyboardState keys, GamePadState pad)
        {
            if (betweenWave)
            {
                // Before the first wave the prompt stays fully opaque; once waves begin it fades
                // by 1 a tick during each wave below.
                if (!gameBegan)
                {
                    buttonAlpha = 255;
                }
                waveTimer++;
                // Integer division means Enter counts only from waveTimer 960 on: at 959, 15 - 959
                // / 60 = 0, and at 960 it is -1.
                if (15 - waveTimer / 60 < 0 && (keys.IsKeyDown(Keys.Enter) || pad.Buttons.A == ButtonState.Pressed))
                {
                    BeginWave();
                }
                return;
            }
            if (buttonAlpha > 0)
            {
                buttonAlpha--;
            }

            if (Mode48)
            {
                UpdateSurvival();
                return;
            }

            // The strict test spawns every Math.Max(10, 60 - CurrentWave) + 1 ticks: every 61 at
            // wave 1 and every 41 at wave 20. The live-enemy cap is 25 + CurrentWave.
            spawnTimer++;
            // The index order here is the kind number passed to SpawnEnemy and must match the
            // decrements below.
            int[] left = { zombieAmount, zombieAmountSticks, zombieAmountSpit, zombieAmountBrute, zombieAmountBoom,
                zombieAmountScream, zombieAmountRegen, zombieAmountInfect, zombieAmountTank };
            if (spawnTimer > Math.Max(10, 60 - CurrentWave) && left.Sum() > 0 && EnemyCount() < 25 + CurrentWave)
            {
                spawnTimer = 0;
                // A random start, then the next kind with any left; the loop ends because the sum
                // is above 0. Empty kinds pass their share on: with only kinds 0 and 2 left,
                // starts 1 and 2 both give 2.
                int kind = random.Next(left.Length);
                while (left[kind] == 0)
                {
                    kind = (kind + 1) % left.Length;
                }
                SpawnEnemy(kind, CurrentWave);
                if (kind == 0) { zombieAmount--; }
                if (kind == 1) { zombieAmountSticks--; }
                if (kind == 2) { zombieAmountSpit--; }
                if (kind == 3) { zombieAmountBrute--; }
                if (kind == 4) { zombieAmountBoom--; }
                if (kind == 5) { zombieAmountScream--; }
                if (kind == 6) { zombieAmountRegen--; }
                if (kind == 7) { zombieAmountInfect--; }
                if (kind == 8) { zombieAmountTank--; }
            }

            // Draw shows "Remaining" as AmountSpawned - 10 - AmountDead (and ends a timed-out tank round by adding 100 dead)
            if (AmountDead >= AmountSpawned - 10)
            {
                // BeginWave added 10 to AmountSpawned, so this runs once every enemy of the wave
                // is dead; wave 1 has 8 plain zombies, AmountSpawned 18, and ends at 8 dead.
                // Unspawned counts are left for BeginWave to overwrite.
                waves++;
                CurrentWave++;
                betweenWave = true;
                waveTimer = 0;
                tankRound = false;
                specialWave = "";
                zombies.Clear();
                spitters.Clear();
                tank.Clear();
                brutes.Clear();
                sticks.Clear();
                booms.Clear();
                regens.Clear();
                Screams.Clear();
                infects.Clear();
            }
        }

        // A wave's counts of each kind (still to come), rising with CurrentWave; the special waves bring one kind only.
        void BeginWave()
        {
            betweenWave = false;
            gameBegan = true;
            waveTimer = 0;
            spawnTimer = 0;
            // maxWave keeps the highest wave begun.
            maxWave = Math.Max(maxWave, CurrentWave);
            int w = CurrentWave;
            // Wave 12, for example, gives 30 plain, 6 sticks, 4 spit, 3 brute, 2 boom, 2 scream, 1
            // regen, 1 infect and no tank, 49 in all.
            zombieAmount = 6 + w * 2;
            zombieAmountSticks = w / 2;
            zombieAmountSpit = w / 3;
            zombieAmountBrute = w / 4;
            zombieAmountBoom = w / 5;
            zombieAmountScream = w / 6;
            zombieAmountRegen = w / 7;
            zombieAmountInfect = w / 8;
            zombieAmountTank = w / 20;
            // Waves 5, 15, 25 and 35 bring one kind and waves 10, 30 and 45 are tank rounds; waves
            // 20 and 40 stay normal and get w / 20 tanks, 1 and 2.
            specialWave = w == 5 ? "Spitter" : w == 15 ? "Boom" : w == 25 ? "Scream" : w == 35 ? "Infect" : w == 10 || w == 30 || w == 45 ? "Tank" : "";
            tankRound = specialWave == "Tank";
            if (specialWave != "")
            {
                // A single-kind wave holds 5 + w / 2 of that kind, e.g. 12 booms at wave 15. A
                // tank round zeroes every other kind and brings 2 + w / 15 tanks: 2 at wave 10, 4
                // at 30, 5 at 45.
                int count = 5 + w / 2;
                zombieAmount = 0;
                zombieAmountSticks = 0;
                zombieAmountBrute = 0;
                zombieAmountRegen = 0;
                zombieAmountSpit = specialWave == "Spitter" ? count : 0;
                zombieAmountBoom = specialWave == "Boom" ? count : 0;
                zombieAmountScream = specialWave == "Scream" ? count : 0;
                zombieAmountInfect = specialWave == "Infect" ? count : 0;
                zombieAmountTank = tankRound ? 2 + w / 15 : 0;
            }
            // The Max fields keep the starting counts while the zombieAmount fields count down
            // with each spawn.
            MaxAmount = zombieAmount;
            MaxAmountSticks = zombieAmountSticks;
            MaxAmountSpit = zombieAmountSpit;
            MaxAmountBrute = zombieAmountBrute;
            MaxAmountBoom = zombieAmountBoom;
            MaxAmountScream = zombieAmountScream;
            MaxAmountRegen = zombieAmountRegen;
            MaxAmountInfect = zombieAmountInfect;
            MaxAmountTank = zombieAmountTank;
            AmountDead = 0;
            // The extra 10 is matched by the - 10 in UpdateWaves' end test; wave 12 gives 59.
            AmountSpawned = 10 + MaxAmount + MaxAmountSticks + MaxAmountSpit + MaxAmountBrute + MaxAmountBoom
                + MaxAmountScream + MaxAmountRegen + MaxAmountInfect + MaxAmountTank;
        }

        // Mode48: the survival clock runs and enemies keep coming, faster, harder and more of them every 30 s.
        void UpdateSurvival()
        {
            // Two clocks run side by side, each counting ticks and rolling into its minute counter
            // at 3600.
            seconds++;
            if (seconds >= 60 * 60)
            {
                seconds = 0;
                minute++;
            }
            seconds2++;
            if (seconds2 >= 60 * 60)
            {
                seconds2 = 0;
                minute2++;
            }
            // Zero or less falls back to a spawn every 90 ticks and at most 15 live enemies.
            if (Mode48TimerMax <= 0)
            {
                Mode48TimerMax = 90;
            }
            if (mode48Amount <= 0)
            {
                mode48Amount = 15;
            }
            // Every 1800 ticks the stage Mode48Timer3 rises, the spawn interval drops by 10 to a
            // floor of 15 and the cap rises by 5: after three stages that is 60 ticks and 30
            // enemies, and the floor is reached at stage 8.
            Mode48Timer2++;
            if (Mode48Timer2 >= 30 * 60)
            {
                Mode48Timer2 = 0;
                Mode48Timer3++;
                Mode48TimerMax = Math.Max(15, Mode48TimerMax - 10);
                mode48Amount += 5;
            }
            Mode48Timer++;
            if (Mode48Timer >= Mode48TimerMax && EnemyCount() < mode48Amount)
            {
                Mode48Timer = 0;
                // Half the spawns are kind 0; the rest draw from the first Mode48Timer3 + 1 kinds,
                // at most all 9, so stage 0 spawns only kind 0. The stage plus 1 goes to
                // SpawnEnemy as the wave number.
                int kind = random.Next(2) == 0 ? 0 : random.Next(Math.Min(9, Mode48Timer3 + 1));
                SpawnEnemy(kind, 1 + Mode48Timer3);
                // This only counts up; Mode48 returns before the wave-end test.
                AmountSpawned++;
            }
        }

        // Wave songs through the two music players (odd waves, even waves), Song6 between waves; none when music is off.
        void UpdateMusic()
        {
            // Odd waves use musicPlayer and even waves musicPlayer2. The other player is stopped
            // every tick, so a new wave swaps songs.
            Music waveMusic = CurrentWave % 2 == 1 ? musicPlayer : musicPlayer2;
            Music otherMusic = CurrentWave % 2 == 1 ? musicPlayer2 : musicPlayer;
            otherMusic.Stop();
            // With music off or awoken set, both the wave song and Song6 are silent.
            if (!music || awoken)
            {
                waveMusic.Stop();
                Song6Instance.Stop();
            }
            else if (betweenWave)
            {
                waveMusic.Stop();
                // Started only when not already playing, so it is not restarted every tick but
                // does start again after it stops.
                if (Song6Instance.State != SoundState.Playing)
                {
                    Song6Instance.Play();
                }
            }
            else
            {
                Song6Instance.Stop();
                waveMusic.Play(music);
            }
        }

        // Gems (cash, or ammo for the held gun) drawn in by the magnet and picked up; health pickups; splats,
        // limbs and damage numbers age and go.
        void UpdatePickups(GameTime gameTime)
        {
            // chingTimer must pass 5 before the sound plays, so pickups close together ring at
            // most once every 6 ticks.
            chingTimer++;
            List<Player> fighters = Fighters();
            // Each list is copied with ToList so items can be removed while looping.
            foreach (Gems gem in gems.ToList())
            {
                gem.Update(gameTime);
                foreach (Player player in fighters)
                {
                    if (Collision.CheckCollisionGem(player.Position, gem.Position))
                    {
                        if (gem.ammo)
                        {
                            // An ammo gem refills the held gun's reserve by two clips, never below
                            // 0 spent: Ammo 12 and AmmoUsed2 30 give 6. In melee this is the first
                            // gun.
                            Weapon weapon = Held(player);
                            weapon.AmmoUsed2 = Math.Max(0, weapon.AmmoUsed2 - weapon.Ammo * 2);
                        }
                        else
                        {
                            // Cash goes to the player who picked it up and to both running totals.
                            player.Cash += gem.Worth;
                            moneyEarnt += gem.Worth;
                            money += gem.Worth;
                        }
                        if (chingTimer > 5)
                        {
                            ching.Play();
                            chingTimer = 0;
                        }
                        // break stops a gem from being taken twice; Player1 is checked first, so
                        // in co-op it wins ties.
                        gems.Remove(gem);
                        break;
                    }
                    if (Collision.CheckCollisionGemMagnet(player.Position, gem.Position))
                    {
                        // A gem in magnet range moves 15 units a tick toward the point 100, 150
                        // from the player's Position; a gem in range of both players is pulled
                        // twice in a tick.
                        Vector2 pull = player.Position + new Vector2(100, 150) - gem.Position;
                        gem.Position += Vector2.Normalize(pull) * 15;
                    }
                }
            }

            foreach (HealthR health in healthR.ToList())
            {
                foreach (Player player in fighters)
                {
                    if (health.Box.Intersects(player.Box))
                    {
                        // Healing is capped at 300 health.
                        player.Health = Math.Min(300, player.Health + health.Heal);
                        ding.Play();
                        healthR.Remove(health);
                        break;
                    }
                }
            }

            foreach (Splat splat in splats.ToList())
            {
                splat.Update(gameTime);
                if (splat.delete)
                {
                    splats.Remove(splat);
                }
            }
            foreach (Limbs limb in limbs.ToList())
            {
                // Splat runs only while Time is under 40; Splat2 and Update run every tick.
                if (limb.Time < 40)
                {
                    limb.Splat(gameTime);
                }
                limb.Splat2(gameTime);
                limb.Update(gameTime);
                if (limb.remove)
                {
                    limbs.Remove(limb);
                }
            }
            foreach (DamageText text in damagetext.ToList())
            {
                text.update(gameTime);
                if (text.timer > 40)
                {
                    damagetext.Remove(text);
                }
            }
        }

        // The flashing X now and then offered after a kill: X (pad X) swaps the held gun for ChangeGun's random one.
        void UpdateSwapOffer(KeyboardState keys, GamePadState pad)
        {
            if (!displayXbutton)
            {
                return;
            }
            xbuttonTimer++;
            // displayXbuttonPlayer 2 means Player2 and any other value Player1; only Player1 may
            // use the keyboard's X.
            Player player = displayXbuttonPlayer == 2 ? Player2 : Player1;
            bool pressed = PadOf(player, pad).Buttons.X == ButtonState.Pressed || (player == Player1 && keys.IsKeyDown(Keys.X));
            if (pressed && !showVending && player.Health > 0)
            {
                // In melee (Equipped 3) the first gun is swapped. The new gun starts with a full
                // clip and reserve, because both spent counts are zeroed and any reload is
                // cancelled.
                int which = player.Equipped == 2 ? 2 : 1;
                ChangeGun(player, which);
                Weapon weapon = which == 2 ? player.SecondWeapon : player.CurrentWeapon;
                weapon.AmmoUsed = 0;
                weapon.AmmoUsed2 = 0;
                weapon.reloadTimer = 0;
                player.Reload = false;
                Boosh.Play();
                displayXbutton = false;
            }
            else if (xbuttonTimer > 5 * 60)
            {
                displayXbutton = false;
            }
        }

        // A run of kills 3 s apart; ten or more pay comboCash to the players when it ends (wave mode, as Draw shows it).
        void UpdateCombo()
        {
            comboTimer++;
            // A combo ends once comboTimer passes 180 with kills counted.
            if (comboTimer > 180 && comboAmount > 0)
            {
                // Ten or more kills pay 50 each to every standing player: 12 kills give 600 each,
                // and in co-op both shares go into moneyEarnt and money. In Mode48 the count is
                // dropped unpaid.
                if (comboAmount >= 10 && !Mode48)
                {
                    comboAmount2 = comboAmount;
                    comboCash = comboAmount * 50;
                    comboText = comboAmount >= 50 ? "UNSTOPPABLE!" : comboAmount >= 25 ? "RAMPAGE!" : "KILLING SPREE!";
                    foreach (Player player in Fighters())
                    {
                        player.Cash += comboCash;
                        moneyEarnt += comboCash;
                        money += comboCash;
                    }
                    // comboAlpha 255 means no banner; 254 starts a fade of 2 a tick, which reaches
                    // 0 after 127 ticks and then resets the banner.
                    comboAlpha = 254;
                }
                comboAmount = 0;
            }
            if (comboAlpha < 255)
            {
                comboAlpha -= 2;
                if (comboAlpha <= 0)
                {
                    comboAlpha = 255;
                    comboAmount2 = 0;
                }
            }
        }

        // Particle engines emit while their timers run; camera shake and the blood screen fade.
        void UpdateEffects()
        {
            // Each flag keeps its engine emitting for ticks + 1 updates after it is set, e.g. 6
            // for blood.
            RunEngine(BloodEngine, ref bloodOn, ref bloodTime, 5);
            RunEngine(GunEngine, ref playGunEngine, ref playGunEngineTimer, 3);
            RunEngine(boomEngine, ref boomPlay, ref boomTimer, 10);
            RunEngine(explosionEngine, ref playExplosion, ref explosionTimer, 8);
            RunEngine(SpitEngine, ref isSpit, ref isSpitTime, 5);
            Player1HurtEngine.Update();
            // Emitting is cleared after each update, so a hurt burst lasts only as long as other
            // code keeps setting it.
            Player1HurtEngine.Emitting = false;
            Player2HurtEngine.Update();
            Player2HurtEngine.Emitting = false;

            // Shake moves the camera by random offsets from -15 to 15 for 15 ticks and zeroes them
            // on the 16th.
            if (shake)
            {
                shakeTime++;
                movecamX = random.Next(-15, 16);
                movecamY = random.Next(-15, 16);
                if (shakeTime > 15)
                {
                    shake = false;
                    shakeTime = 0;
                    movecamX = 0;
                    movecamY = 0;
                }
            }
            // Fades by 4 a tick down to 0, so 200 clears in 50 ticks.
            bloodscreenAlpha = Math.Max(0, bloodscreenAlpha - 4);
        }

        /// <summary>
        /// ref lets one helper switch off the caller's own flag and reset its timer.
        /// </summary>
        void RunEngine(ParticleEngine engine, ref bool on, ref int timer, int ticks)
        {
            engine.Emitting = on;
            engine.Update();
            if (on && ++timer > ticks)
            {
                on = false;
                timer = 0;
            }
        }
    }
}
