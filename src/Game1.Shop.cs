/*
 * Runs buying, the vending machines and the Exile boss each play tick. UpdateShop opens the one
 * shared shop for a single player on a fresh press. It feeds that player's cash in, takes what the
 * shop charges and turns the shop's Buy flags into weapons through TakePurchases, BuyGun and
 * BuyMelee. inShop and inShop2 record which player owns the open shop, and BuyGun uses them to
 * pick the weapon copy. UpdateVending places the machines once per round and lets each nearby
 * player buy ammo or health. UpdateExile spawns the boss on its waves and runs its wake-up timer
 * and zoom restore. Its fight uses HitsOn, HurtPlayer and Reward from the enemy code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace nightofthefred
{
    /// <summary>
    /// The shop, the vending machines, each player's own shop and machine in co-op and the Exile boss.
    /// UpdatePlay calls UpdateShop, UpdateVending and UpdateExile each play tick.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Holds last tick's shop key state. The shop opens only while this is false, so a held key
        /// does not reopen it right after closing.
        /// </summary>
        bool shopKeyHeld;
        /// <summary>
        /// Holds the wave, or minute in Mode48, at which the current Exile spawned, with 0 meaning
        /// none. It stops a second spawn in the same wave.
        /// </summary>
        int exileWave;
        /// <summary>
        /// Holds the zoom saved when the Exile spawns. 0 means there is nothing to restore.
        /// </summary>
        float exileZoom;

        // Each Buy flag the shop sets gives its gun (player 2's own copy; there is no Gren2) or melee sprites.
        void TakePurchases(Player player)
        {
            // Each flag is cleared before its purchase, so a buy applies once. If several gun
            // flags are set in one tick, each replaces the last and every one adds to bought.
            if (shop.BuyGlock)
            {
                shop.BuyGlock = false;
                BuyGun(player, Glock, Glock2, GlockTile);
            }
            if (shop.BuyMagnum)
            {
                shop.BuyMagnum = false;
                BuyGun(player, Magnum, Magnum2, MagnumTile);
            }
            if (shop.BuyDeagle)
            {
                shop.BuyDeagle = false;
                BuyGun(player, Deagle, Deagle2, DeagleTile);
            }
            if (shop.BuySilenced)
            {
                shop.BuySilenced = false;
                BuyGun(player, Silenced, Silenced2, SilencedTile);
            }
            if (shop.BuyRevolver)
            {
                shop.BuyRevolver = false;
                BuyGun(player, Revolver, Revolver2, RevolverTile);
            }
            if (shop.BuyRAF)
            {
                shop.BuyRAF = false;
                BuyGun(player, RAF, RAF2, RafTile);
            }
            if (shop.BuyLazer)
            {
                shop.BuyLazer = false;
                BuyGun(player, Lazer, Lazer2, LaserTile);
            }
            if (shop.BuyTiny)
            {
                shop.BuyTiny = false;
                BuyGun(player, Tiny, Tiny2, TinyTile);
            }
            if (shop.BuySnipe)
            {
                shop.BuySnipe = false;
                BuyGun(player, Snipe, Snipe2, SnipeTile);
            }
            if (shop.BuyAK)
            {
                shop.BuyAK = false;
                BuyGun(player, AK, AK2, AKTile);
            }
            if (shop.BuyM16)
            {
                shop.BuyM16 = false;
                BuyGun(player, M16, M162, M16Tile);
            }
            if (shop.BuyFamas)
            {
                shop.BuyFamas = false;
                BuyGun(player, Famas, Famas2, FamasTile);
            }
            if (shop.BuyM1)
            {
                shop.BuyM1 = false;
                BuyGun(player, M1, M12, M1Tile);
            }
            if (shop.BuyPulse)
            {
                shop.BuyPulse = false;
                BuyGun(player, Pulse, Pulse2, PulseTile);
            }
            if (shop.BuyScar)
            {
                shop.BuyScar = false;
                BuyGun(player, Scar, Scar2, ScarTile);
            }
            if (shop.BuyAuto)
            {
                shop.BuyAuto = false;
                BuyGun(player, Auto, Auto2, AutoTile);
            }
            if (shop.BuyCane)
            {
                shop.BuyCane = false;
                BuyGun(player, Cane, Cane2, CaneTile);
            }
            if (shop.BuyBeast)
            {
                shop.BuyBeast = false;
                BuyGun(player, Beast, Beast2, BeastTile);
            }
            if (shop.BuyLazerS)
            {
                shop.BuyLazerS = false;
                BuyGun(player, Lazershotty, Lazershotty2, LazerSTile);
            }
            if (shop.BuyNormS)
            {
                shop.BuyNormS = false;
                BuyGun(player, Normal, Normal2, NormSTile);
            }
            if (shop.BuyRanger)
            {
                shop.BuyRanger = false;
                BuyGun(player, Ranger, Ranger2, RangerTile);
            }
            if (shop.BuySpaz)
            {
                shop.BuySpaz = false;
                BuyGun(player, Spaz, Spaz2, SpazTile);
            }
            if (shop.BuySawn)
            {
                shop.BuySawn = false;
                BuyGun(player, Sawn, Sawn2, SawnTile);
            }
            if (shop.BuyMP40)
            {
                shop.BuyMP40 = false;
                BuyGun(player, mp40, mp402, MP40Tile);
            }
            if (shop.BuyMP5)
            {
                shop.BuyMP5 = false;
                BuyGun(player, mp5, mp52, MP5Tile);
            }
            if (shop.BuyLazerSub)
            {
                shop.BuyLazerSub = false;
                BuyGun(player, Lazersub, Lazersub2, LazerSubTile);
            }
            if (shop.BuyP90)
            {
                shop.BuyP90 = false;
                BuyGun(player, RCP90, RCP902, P90Tile);
            }
            if (shop.BuySkorp)
            {
                shop.BuySkorp = false;
                BuyGun(player, Skorp, Skorp2, SkorpTile);
            }
            if (shop.BuyUzi)
            {
                shop.BuyUzi = false;
                BuyGun(player, Uzi, Uzi2, UziTile);
            }
            if (shop.BuyBarret)
            {
                shop.BuyBarret = false;
                BuyGun(player, Barret, Barret2, BarretTile);
            }
            if (shop.BuyIntervention)
            {
                shop.BuyIntervention = false;
                BuyGun(player, Intervention, Intervention2, InterventionTile);
            }
            if (shop.BuyCannon)
            {
                shop.BuyCannon = false;
                BuyGun(player, Cannon, Cannon2, CannonTile);
            }
            if (shop.BuySnipersmg)
            {
                shop.BuySnipersmg = false;
                BuyGun(player, Snipersmg, Snipersmg2, SnipersmgTile);
            }
            if (shop.BuyLazersniper)
            {
                shop.BuyLazersniper = false;
                BuyGun(player, Lazersniper, Lazersniper2, LazersniperTile);
            }
            if (shop.BuyGatling)
            {
                shop.BuyGatling = false;
                BuyGun(player, Gatling, Gatling2, GatlingTile);
            }
            if (shop.BuyGatlingShotty)
            {
                shop.BuyGatlingShotty = false;
                BuyGun(player, Gatlingshotty, Gatlingshotty2, GatlingShottyTile);
            }
            if (shop.BuyRocket)
            {
                shop.BuyRocket = false;
                BuyGun(player, Rocket, Rocket2, RocketTile);
            }
            if (shop.BuyJavalin)
            {
                shop.BuyJavalin = false;
                BuyGun(player, Jav, Jav2, JavalinTile);
            }
            if (shop.BuyFlak)
            {
                shop.BuyFlak = false;
                BuyGun(player, Flak, Flak2, FlakTile);
            }
            if (shop.BuyBigCannon)
            {
                shop.BuyBigCannon = false;
                BuyGun(player, BigCannon, BigCannon2, BigCannonTile);
            }
            if (shop.BuyBeastR)
            {
                shop.BuyBeastR = false;
                BuyGun(player, BeastR, BeastR2, BeastRTile);
            }
            if (shop.BuyGren)
            {
                shop.BuyGren = false;
                BuyGun(player, Gren, Gren, GrenTile);
            }
            if (shop.BuyLmgClip)
            {
                shop.BuyLmgClip = false;
                BuyGun(player, LMGclip, LMGclip2, LmgClipTile);
            }
            if (shop.BuyLmgNorm)
            {
                shop.BuyLmgNorm = false;
                BuyGun(player, LMGnorm, LMGnorm2, LmgNormTile);
            }
            if (shop.BuyLmgLazer)
            {
                shop.BuyLmgLazer = false;
                BuyGun(player, LMGlazer, LMGlazer2, LmgLazerTile);
            }
            if (shop.BuyPir)
            {
                shop.BuyPir = false;
                BuyGun(player, Pir, Pir2, PirTile);
            }
            if (shop.BuyRazor)
            {
                shop.BuyRazor = false;
                BuyGun(player, Razor, Razor2, RazorTile);
            }
            if (shop.BuyHarpoon)
            {
                shop.BuyHarpoon = false;
                BuyGun(player, Harpoon, Harpoon2, HarpoonTile);
            }
            if (shop.BuyCross)
            {
                shop.BuyCross = false;
                BuyGun(player, Cross, Cross2, CrossTile);
            }
            if (shop.BuyAcid)
            {
                shop.BuyAcid = false;
                BuyGun(player, Acid, Acid2, AcidTile);
            }
            if (shop.BuyHyper)
            {
                shop.BuyHyper = false;
                BuyGun(player, Hyper, Hyper2, HyperTile);
            }
            if (shop.BuyBrick)
            {
                shop.BuyBrick = false;
                BuyGun(player, Brick, Brick2, BrickTile);
            }
            if (shop.BuyFlame)
            {
                shop.BuyFlame = false;
                BuyGun(player, Flame, Flame2, FlameTile);
            }
            if (shop.BuyToast)
            {
                shop.BuyToast = false;
                BuyGun(player, Toast, Toast2, ToastTile);
            }
            if (shop.BuyNerf)
            {
                shop.BuyNerf = false;
                BuyGun(player, Nerf, Nerf2, NerfTile);
            }
            if (shop.BuyRay)
            {
                shop.BuyRay = false;
                BuyGun(player, Ray, Ray2, RayTile);
            }
            if (shop.BuyWater)
            {
                shop.BuyWater = false;
                BuyGun(player, Water, Water2, WaterTile);
            }
            if (shop.BuyRain)
            {
                shop.BuyRain = false;
                BuyGun(player, Rain, Rain2, RainTile);
            }
            if (shop.BuyAxe)
            {
                shop.BuyAxe = false;
                // A melee purchase sets all four direction sprites at once and leaves the guns
                // alone.
                BuyMelee(player, AxeNorth, AxeSouth, AxeEast, AxeWest);
            }
            if (shop.BuyGolf)
            {
                shop.BuyGolf = false;
                BuyMelee(player, GolfNorth, GolfSouth, GolfEast, GolfWest);
            }
            if (shop.BuyCricket)
            {
                shop.BuyCricket = false;
                BuyMelee(player, CricketNorth, CricketSouth, CricketEast, CricketWest);
            }
            if (shop.BuyMachete)
            {
                shop.BuyMachete = false;
                BuyMelee(player, MacheteNorth, MacheteSouth, MacheteEast, MacheteWest);
            }
            if (shop.BuyRPG)
            {
                shop.BuyRPG = false;
                BuyMelee(player, RPGNorth, RPGSouth, RPGEast, RPGWest);
            }
        }

        // A bought gun replaces the held one (the second gun while that is equipped), full, at its tile's price.
        void BuyGun(Player player, Weapon gun, Weapon gun2, Tiles tile)
        {
            // inShop is player 1's shop, so player 2's purchases take the second copy.
            Weapon weapon = inShop ? gun : gun2;
            weapon.AmmoUsed = 0;
            weapon.AmmoUsed2 = 0;
            // An Equipped value of 2 fills the second slot. Any other value replaces the current
            // weapon.
            if (player.Equipped == 2)
            {
                player.SecondWeapon = weapon;
                // The stored price sets the vending ammo cost later. A tile price of 2000 makes
                // ammo 500.
                player.SecondPrice = tile.Price;
            }
            else
            {
                player.CurrentWeapon = weapon;
                player.CurrentPrice = tile.Price;
            }
            bought++;
        }

        /// <summary>
        /// Callers pass north, south, east, west, which differs from UpdateEnemy's north, east,
        /// south, west order.
        /// </summary>
        void BuyMelee(Player player, AnimatedSprite north, AnimatedSprite south, AnimatedSprite east, AnimatedSprite west)
        {
            player.MeleeWeaponN = north;
            player.MeleeWeaponS = south;
            player.MeleeWeaponE = east;
            player.MeleeWeaponW = west;
            bought++;
        }

        // a player's own pad: controlNumber (set at press start and character select) names it; pad is pad one;
        // in co-op a keyboard player 1 (controlNumber 0) reads none, pad one being player 2's
        GamePadState PadOf(Player player, GamePadState pad)
        {
            // A new GamePadState reports no buttons pressed, so this player reads as idle on the
            // pad.
            if (player.controlNumber == 0 && isCoop)
            {
                return new GamePadState();
            }
            // A controlNumber above 1 reads its own pad. For example, 3 becomes PlayerIndex.Three.
            // Otherwise the pad-one state passed in is used.
            return player.controlNumber > 1 ? GamePad.GetState((PlayerIndex)(player.controlNumber - 1)) : pad;
        }

        void UpdateShop(GameTime gameTime, KeyboardState keys, GamePadState pad)
        {
            // Player 2's pad is resolved first, while pad still holds pad one's raw state, because
            // the next line overwrites it.
            GamePadState pad2 = PadOf(Player2, pad);
            pad = PadOf(Player1, pad);
            bool p1Key = keys.IsKeyDown(Keys.Tab) || pad.Buttons.Back == ButtonState.Pressed;
            bool p2Key = isCoop && pad2.Buttons.Back == ButtonState.Pressed;

            // The shop opens only when it is closed and no key was held last tick. If both players
            // press together, player 1 wins. closeShop is cleared so a stale close request cannot
            // shut it at once.
            if (!inShop && !inShop2 && !shopKeyHeld)
            {
                if (p1Key && Player1.Health > 0)
                {
                    inShop = true;
                }
                else if (p2Key && Player2.Health > 0)
                {
                    inShop2 = true;
                }
                shop.closeShop = false;
            }
            // This is updated every tick, open or not, so a key held through opening and closing
            // never retriggers.
            shopKeyHeld = p1Key || p2Key;
            Player1.shop = inShop;
            Player2.shop = inShop2;

            if (!inShop && !inShop2)
            {
                return;
            }

            Player player = inShop ? Player1 : Player2;
            // One shop object serves both players, so it is given the owner's cash every tick.
            shop.playerCash = player.Cash;
            shop.Update(gameTime, keys, inShop ? pad : pad2);

            if (shop.takeCash)
            {
                // The shop only asks for the cash. The deduction from the owning player happens
                // here.
                player.Cash -= shop.takeCashAmount;
                shop.takeCash = false;
            }

            TakePurchases(player);

            if (shop.closeShop)
            {
                // Closing clears both players' flags, whichever player had the shop open.
                shop.closeShop = false;
                inShop = false;
                inShop2 = false;
                Player1.shop = false;
                Player2.shop = false;
            }
        }

        void UpdateVending(GameTime gameTime, KeyboardState keys, GamePadState pad)
        {
            // once a round: the machines stand inside the arena, either side of where player 1 starts
            if (!spawnMachines)
            {
                vending.Clear();
                numMachines = 0;
                while (numMachines < maxMachines)
                {
                    Vending machine = new Vending();
                    // Machines alternate between the two offsets. With maxMachines of 2, one
                    // stands at (-600, -500) and the other at (+500, +300) from player 1. With
                    // more machines, later ones stack on those two spots.
                    machine.Position = Player1.Position + (numMachines % 2 == 0 ? new Vector2(-600, -500) : new Vector2(500, 300));
                    vending.Add(machine);
                    numMachines++;
                }
                spawnMachines = true;
            }

            // Reset each tick. Vend sets it for the first player found near a machine, and
            // vendNumber records which player. Nothing shows while a shop is open.
            showVending = false;
            if (inShop || inShop2)
            {
                return;
            }
            GamePadState pad2 = PadOf(Player2, pad);
            pad = PadOf(Player1, pad);
            // Player 1 uses X and Y on the keyboard or pad. Player 2 uses their own pad only.
            Vend(Player1, 1, keys.IsKeyDown(Keys.X) || pad.Buttons.X == ButtonState.Pressed, keys.IsKeyDown(Keys.Y) || pad.Buttons.Y == ButtonState.Pressed);
            if (isCoop)
            {
                Vend(Player2, 2, pad2.Buttons.X == ButtonState.Pressed, pad2.Buttons.Y == ButtonState.Pressed);
            }
        }

        // near an unused machine: show its prices, sell ammo for a quarter of the gun's price or health for $5000
        void Vend(Player player, int number, bool ammoKey, bool healthKey)
        {
            // The first unused machine within 250 is picked. Each machine serves a single sale and
            // then stays used.
            Vending machine = vending.FirstOrDefault(v => !v.Used && Vector2.Distance(v.Position, player.Position) < 250);
            if (machine == null || player.Health <= 0)
            {
                return;
            }
            if (!showVending)
            {
                showVending = true;
                vendNumber = number;
            }

            // Ammo is for the equipped gun only: slot 4 is the current weapon and slot 2 the
            // second. Any other slot gives no weapon, so no ammo sale.
            Weapon weapon = player.Equipped == 4 ? player.CurrentWeapon : player.Equipped == 2 ? player.SecondWeapon : null;
            int price = player.Equipped == 4 ? player.CurrentPrice / 4 : player.SecondPrice / 4;
            // If ammo is pressed but cannot be bought, a held health key can still buy health in
            // the same tick through the else branch.
            if (ammoKey && weapon != null && player.Cash >= price)
            {
                player.Cash -= price;
                weapon.AmmoUsed = 0;
                weapon.AmmoUsed2 = 0;
                machine.Used = true;
            }
            else if (healthKey && player.Cash >= 5000)
            {
                player.Cash -= 5000;
                // Health is set to 300, not added, so buying at high health gains little.
                player.Health = 300;
                machine.Used = true;
            }
        }

        void UpdateExile(GameTime gameTime)
        {
            // the Exile comes at waves 20 and 40 (the fives that are not special waves); in Mode48 at 5 and 10 minutes
            int wave = Mode48 ? minute : CurrentWave;
            // For example, in normal play wave 20 is due and wave 25 is not. In Mode48, minute 5
            // is due.
            bool due = Mode48 ? wave == 5 || wave == 10 : wave == 20 || wave == 40;
            // A spawn needs an active wave, a due wave not already used and no living Exile. A
            // boss still alive from wave 20 therefore blocks nothing at wave 40.
            if (!betweenWave && due && exileWave != wave && exile.Count == 0)
            {
                exileWave = wave;
                spawnExile = true;
                Exile boss = new Exile();
                boss.Position = currentlevel == 2 ? exileLoc + new Vector2(0, 500) : exileLoc;
                boss.still = still;
                // Until it wakes, the boss shows a single-frame still sprite. Its direction
                // sprites take over only when it is awake.
                boss.Character = new AnimatedSprite(still, 1, 1, 1, 1);
                boss.Health = 1000;
                boss.Speed = 6;
                boss.Damage = 30;
                boss.Cash = 5000;
                exile.Add(boss);
                AmountSpawned++;
                awoken = true;
                awokenTimer = 0;
                exileZoom = zoom;
            }
            // exileWave is cleared only between waves and once the boss is dead, so the next due
            // wave can spawn it again.
            if (betweenWave && exileWave != 0 && exile.Count == 0)
            {
                exileWave = 0;
                spawnExile = false;
            }

            // Draw pans to the Exile and zooms in while awokenTimer < 3 s; it wakes then, and the camera returns after 6 s
            if (awoken && awokenTimer <= 6 * 60)
            {
                // The timer climbs to 361 and stops. The boss wakes exactly at 180 ticks, and the
                // zoom restore below waits for the timer to pass 360.
                awokenTimer++;
                if (awokenTimer == 3 * 60)
                {
                    foreach (Exile boss in exile)
                    {
                        boss.awake = true;
                    }
                    if (music)
                    {
                        ExileSongInstance.IsLooped = true;
                        ExileSongInstance.Play();
                    }
                }
            }
            if (!music)
            {
                // With music off, the boss song is stopped every tick, even if it was never
                // started.
                ExileSongInstance.Stop();
            }
            // The saved zoom is restored once, when the intro has ended or the boss has died. The
            // value is then cleared.
            if (exileZoom > 0 && (!awoken || awokenTimer > 6 * 60))
            {
                zoom = exileZoom;
                exileZoom = 0;
            }

            foreach (Exile boss in exile.ToList())
            {
                Player target = (boss.playerChoice == 2 && isCoop && Player2.Health > 0) || Player1.Health <= 0 ? Player2 : Player1;
                boss.Target = target.Position;
                boss.Update(gameTime);
                boss.Hurting(gameTime);
                // A sleeping boss is updated and can be hurt, but it neither attacks nor turns.
                if (boss.awake)
                {
                    boss.Attack(gameTime, target.Position);
                    boss.CheckDistance(gameTime, target.Position);
                    AnimatedSprite[] sprites = { ExilebackAnim, ExilerightAnim, ExilefrontAnim, ExileleftAnim };
                    boss.Character = sprites[boss.Dir];
                    // The boss spits every time spitTimer passes 120, unless it is teleporting or
                    // more than 1500 away. The ball is slightly faster than a spitter's and
                    // rotated to face its flight.
                    if (boss.spitTimer > 120 && !boss.teleport && boss.Distance < 1500)
                    {
                        boss.spitTimer = 0;
                        Spit spit = new Spit();
                        spit.Avatar = txAcidball;
                        spit.Position = boss.Position + new Vector2(100, 150);
                        spit.Target = target.Position + new Vector2(45, 140);
                        spit.velocity = Vector2.Normalize(spit.Target - spit.Position) * 15;
                        spit.Rotation = (float)Math.Atan2(spit.velocity.Y, spit.velocity.X);
                        spits.Add(spit);
                    }
                }
                boss.Character.Update();

                // The boss's hit and touch body is a fixed 240 by 400 box from its position,
                // unlike the enemies' unions of boxes.
                Rectangle body = new Rectangle((int)boss.Position.X, (int)boss.Position.Y, 240, 400);
                foreach (Player player in new[] { Player1, Player2 })
                {
                    // Player 2 is touched only in co-op. As with enemies, a player already Hurt is
                    // skipped.
                    if (boss.awake && !boss.teleport && player.Health > 0 && (player == Player1 || isCoop) && !player.Hurt && body.Intersects(player.Box))
                    {
                        HurtPlayer(player);
                    }
                }
                // The same HitsOn as the enemies is used, so bullets, player blasts, melee and
                // acid all count, with the same numbers, blood and sounds.
                int dealt = HitsOn(boss, body);
                if (dealt > 0)
                {
                    boss.Health -= dealt;
                    boss.hurt = true;
                }

                if (boss.Health <= 0)
                {
                    exile.Remove(boss);
                    // A kill pays out through Reward. 5000 cash drops ten 500 gems, and the intro
                    // state and song are reset for the next spawn.
                    Reward(boss.Position, boss.Cash);
                    awoken = false;
                    awokenTimer = 0;
                    ExileSongInstance.Stop();
                }
            }
        }
    }
}
