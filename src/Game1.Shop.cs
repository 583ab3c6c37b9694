using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace nightofthefred
{
    /// <summary>
    /// The shop (J10), the vending machines (J11), each player's own shop and machine in co-op (J14) and the
    /// Exile boss (J15). UpdatePlay calls UpdateShop, UpdateVending and UpdateExile each play tick.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        bool shopKeyHeld;
        int exileWave;
        float exileZoom;

        // Shop flag, player 1's gun, player 2's copy (there is no Gren2), the tile that holds its price
        (string Flag, Weapon Gun, Weapon Gun2, Tiles Tile)[] ShopGuns()
        {
            return new (string, Weapon, Weapon, Tiles)[]
            {
                ("BuyGlock", Glock, Glock2, GlockTile), ("BuyMagnum", Magnum, Magnum2, MagnumTile),
                ("BuyDeagle", Deagle, Deagle2, DeagleTile), ("BuySilenced", Silenced, Silenced2, SilencedTile),
                ("BuyRevolver", Revolver, Revolver2, RevolverTile), ("BuyRAF", RAF, RAF2, RafTile),
                ("BuyLazer", Lazer, Lazer2, LaserTile), ("BuyTiny", Tiny, Tiny2, TinyTile),
                ("BuySnipe", Snipe, Snipe2, SnipeTile), ("BuyAK", AK, AK2, AKTile),
                ("BuyM16", M16, M162, M16Tile), ("BuyFamas", Famas, Famas2, FamasTile),
                ("BuyM1", M1, M12, M1Tile), ("BuyPulse", Pulse, Pulse2, PulseTile),
                ("BuyScar", Scar, Scar2, ScarTile), ("BuyAuto", Auto, Auto2, AutoTile),
                ("BuyCane", Cane, Cane2, CaneTile), ("BuyBeast", Beast, Beast2, BeastTile),
                ("BuyLazerS", Lazershotty, Lazershotty2, LazerSTile), ("BuyNormS", Normal, Normal2, NormSTile),
                ("BuyRanger", Ranger, Ranger2, RangerTile), ("BuySpaz", Spaz, Spaz2, SpazTile),
                ("BuySawn", Sawn, Sawn2, SawnTile), ("BuyMP40", mp40, mp402, MP40Tile),
                ("BuyMP5", mp5, mp52, MP5Tile), ("BuyLazerSub", Lazersub, Lazersub2, LazerSubTile),
                ("BuyP90", RCP90, RCP902, P90Tile), ("BuySkorp", Skorp, Skorp2, SkorpTile),
                ("BuyUzi", Uzi, Uzi2, UziTile), ("BuyBarret", Barret, Barret2, BarretTile),
                ("BuyIntervention", Intervention, Intervention2, InterventionTile), ("BuyCannon", Cannon, Cannon2, CannonTile),
                ("BuySnipersmg", Snipersmg, Snipersmg2, SnipersmgTile), ("BuyLazersniper", Lazersniper, Lazersniper2, LazersniperTile),
                ("BuyGatling", Gatling, Gatling2, GatlingTile), ("BuyGatlingShotty", Gatlingshotty, Gatlingshotty2, GatlingShottyTile),
                ("BuyRocket", Rocket, Rocket2, RocketTile), ("BuyJavalin", Jav, Jav2, JavalinTile),
                ("BuyFlak", Flak, Flak2, FlakTile), ("BuyBigCannon", BigCannon, BigCannon2, BigCannonTile),
                ("BuyBeastR", BeastR, BeastR2, BeastRTile), ("BuyGren", Gren, Gren, GrenTile),
                ("BuyLmgClip", LMGclip, LMGclip2, LmgClipTile), ("BuyLmgNorm", LMGnorm, LMGnorm2, LmgNormTile),
                ("BuyLmgLazer", LMGlazer, LMGlazer2, LmgLazerTile), ("BuyPir", Pir, Pir2, PirTile),
                ("BuyRazor", Razor, Razor2, RazorTile), ("BuyHarpoon", Harpoon, Harpoon2, HarpoonTile),
                ("BuyCross", Cross, Cross2, CrossTile), ("BuyAcid", Acid, Acid2, AcidTile),
                ("BuyHyper", Hyper, Hyper2, HyperTile), ("BuyBrick", Brick, Brick2, BrickTile),
                ("BuyFlame", Flame, Flame2, FlameTile), ("BuyToast", Toast, Toast2, ToastTile),
                ("BuyNerf", Nerf, Nerf2, NerfTile), ("BuyRay", Ray, Ray2, RayTile),
                ("BuyWater", Water, Water2, WaterTile), ("BuyRain", Rain, Rain2, RainTile),
            };
        }

        // Shop flag and the melee sprites north, south, east, west
        (string Flag, AnimatedSprite N, AnimatedSprite S, AnimatedSprite E, AnimatedSprite W)[] ShopMelee()
        {
            return new (string, AnimatedSprite, AnimatedSprite, AnimatedSprite, AnimatedSprite)[]
            {
                ("BuyAxe", AxeNorth, AxeSouth, AxeEast, AxeWest),
                ("BuyGolf", GolfNorth, GolfSouth, GolfEast, GolfWest),
                ("BuyCricket", CricketNorth, CricketSouth, CricketEast, CricketWest),
                ("BuyMachete", MacheteNorth, MacheteSouth, MacheteEast, MacheteWest),
                ("BuyRPG", RPGNorth, RPGSouth, RPGEast, RPGWest),
            };
        }

        bool TakeShopFlag(string flag)
        {
            FieldInfo field = typeof(Shop).GetField(flag);
            if (!(bool)field.GetValue(shop))
            {
                return false;
            }
            field.SetValue(shop, false);
            bought++;
            return true;
        }

        // a player's own pad: controlNumber (set at press start and character select) names it; pad is pad one;
        // in co-op a keyboard player 1 (controlNumber 0) reads none, pad one being player 2's
        GamePadState PadOf(Player player, GamePadState pad)
        {
            if (player.controlNumber == 0 && isCoop)
            {
                return new GamePadState();
            }
            return player.controlNumber > 1 ? GamePad.GetState((PlayerIndex)(player.controlNumber - 1)) : pad;
        }

        void UpdateShop(GameTime gameTime, KeyboardState keys, GamePadState pad)
        {
            GamePadState pad2 = PadOf(Player2, pad);
            pad = PadOf(Player1, pad);
            bool p1Key = keys.IsKeyDown(Keys.Tab) || pad.Buttons.Back == ButtonState.Pressed;
            bool p2Key = isCoop && pad2.Buttons.Back == ButtonState.Pressed;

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
            shopKeyHeld = p1Key || p2Key;
            Player1.shop = inShop;
            Player2.shop = inShop2;

            if (!inShop && !inShop2)
            {
                return;
            }

            Player player = inShop ? Player1 : Player2;
            shop.playerCash = player.Cash;
            shop.Update(gameTime, keys, inShop ? pad : pad2);

            if (shop.takeCash)
            {
                player.Cash -= shop.takeCashAmount;
                shop.takeCash = false;
            }

            foreach (var gun in ShopGuns())
            {
                if (TakeShopFlag(gun.Flag))
                {
                    Weapon weapon = inShop ? gun.Gun : gun.Gun2;
                    weapon.AmmoUsed = 0;
                    weapon.AmmoUsed2 = 0;
                    if (player.Equipped == 2)
                    {
                        player.SecondWeapon = weapon;
                        player.SecondPrice = gun.Tile.Price;
                    }
                    else
                    {
                        player.CurrentWeapon = weapon;
                        player.CurrentPrice = gun.Tile.Price;
                    }
                }
            }

            foreach (var melee in ShopMelee())
            {
                if (TakeShopFlag(melee.Flag))
                {
                    player.MeleeWeaponN = melee.N;
                    player.MeleeWeaponS = melee.S;
                    player.MeleeWeaponE = melee.E;
                    player.MeleeWeaponW = melee.W;
                }
            }

            if (shop.closeShop)
            {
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
                    machine.Position = Player1.Position + (numMachines % 2 == 0 ? new Vector2(-600, -500) : new Vector2(500, 300));
                    vending.Add(machine);
                    numMachines++;
                }
                spawnMachines = true;
            }

            showVending = false;
            if (inShop || inShop2)
            {
                return;
            }
            GamePadState pad2 = PadOf(Player2, pad);
            pad = PadOf(Player1, pad);
            Vend(Player1, 1, keys.IsKeyDown(Keys.X) || pad.Buttons.X == ButtonState.Pressed, keys.IsKeyDown(Keys.Y) || pad.Buttons.Y == ButtonState.Pressed);
            if (isCoop)
            {
                Vend(Player2, 2, pad2.Buttons.X == ButtonState.Pressed, pad2.Buttons.Y == ButtonState.Pressed);
            }
        }

        // near an unused machine: show its prices, sell ammo for a quarter of the gun's price or health for $5000
        void Vend(Player player, int number, bool ammoKey, bool healthKey)
        {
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

            Weapon weapon = player.Equipped == 4 ? player.CurrentWeapon : player.Equipped == 2 ? player.SecondWeapon : null;
            int price = player.Equipped == 4 ? player.CurrentPrice / 4 : player.SecondPrice / 4;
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
                player.Health = 300;
                machine.Used = true;
            }
        }

        void UpdateExile(GameTime gameTime)
        {
            // the Exile comes at waves 20 and 40 (the fives that are not special waves); in Mode48 at 5 and 10 minutes
            int wave = Mode48 ? minute : CurrentWave;
            bool due = Mode48 ? wave == 5 || wave == 10 : wave == 20 || wave == 40;
            if (!betweenWave && due && exileWave != wave && exile.Count == 0)
            {
                exileWave = wave;
                spawnExile = true;
                Exile boss = new Exile();
                boss.Position = currentlevel == 2 ? exileLoc + new Vector2(0, 500) : exileLoc;
                boss.still = still;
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
            if (betweenWave && exileWave != 0 && exile.Count == 0)
            {
                exileWave = 0;
                spawnExile = false;
            }

            // Draw pans to the Exile and zooms in while awokenTimer < 3 s; it wakes then, and the camera returns after 6 s
            if (awoken && awokenTimer <= 6 * 60)
            {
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
                ExileSongInstance.Stop();
            }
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
                if (boss.awake)
                {
                    boss.Attack(gameTime, target.Position);
                    boss.CheckDistance(gameTime, target.Position);
                    AnimatedSprite[] sprites = { ExilebackAnim, ExilerightAnim, ExilefrontAnim, ExileleftAnim };
                    boss.Character = sprites[boss.Dir];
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

                Rectangle body = new Rectangle((int)boss.Position.X, (int)boss.Position.Y, 240, 400);
                foreach (Player player in new[] { Player1, Player2 })
                {
                    if (boss.awake && !boss.teleport && player.Health > 0 && (player == Player1 || isCoop) && !player.Hurt && body.Intersects(player.Box))
                    {
                        HurtPlayer(player);
                    }
                }
                int dealt = HitsOn(boss, body);
                if (dealt > 0)
                {
                    boss.Health -= dealt;
                    boss.hurt = true;
                }

                if (boss.Health <= 0)
                {
                    exile.Remove(boss);
                    Reward(boss.Position, boss.Cash);
                    awoken = false;
                    awokenTimer = 0;
                    ExileSongInstance.Stop();
                }
            }
        }
    }
}
