/*
 * Builds the game's weapon catalogue and the shop that sells it, in one pass over the content
 * pipeline. It first loads the shared gun sounds. For each gun it then loads a front and a side
 * texture, fills a new Weapon with fixed stats, derives MaxAmmo from Ammo, and for most guns
 * builds a second Weapon through Clone. It next gives Player1 the original Pistol and mp5 and
 * Player2 their copies. Last, it builds a fresh Shop with its menu textures and one Tiles entry
 * per shop slot, each with a picture, a name, a price and, after the first slot of each category,
 * a screen position. Results are stored only in Game1 fields, so bullet textures, ding, blip,
 * Player1 and Player2 must be set before this runs, because their references are read at call
 * time.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using EasyStorage;
using Microsoft.Xna.Framework.Input;
namespace nightofthefred
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Takes no arguments and returns nothing; every result is written into Game1 fields,
        /// Player1, Player2 and shop. Content.Load throws when an asset is missing, and nothing
        /// here catches it, so one missing file stops the method at that point and leaves every
        /// later weapon, tile and both player loadouts unassigned. ContentManager caches by asset
        /// name, so a second call gets the same sound and texture objects back but still builds new
        /// Weapon, Shop and Tiles objects and overwrites the fields that held the old ones.
        /// </summary>
        public void LoadGuns()
        {
            // loadGame is raised before any asset is requested, so it is already true even if a
            // load further down throws.
            loadGame = true;
                // Asset names are relative to Content.RootDirectory and carry no file extension;
                // the pipeline resolves them to compiled content files. Each SoundEffect is loaded
                // once into a field and the same object is then handed to many weapons.
                bang = Content.Load<SoundEffect>("Sounds/Bang");
                reload = Content.Load<SoundEffect>("Sounds/Reload");
                gunSound1 = Content.Load<SoundEffect>("Sounds/handgun");

                // These, with puff and water, are the only values given to Weapon.sound below.
                // Several are heavily shared: shotgun goes to every gun from the Shotgun folder
                // and also to four snipers and four heavy guns, and puff to Brick, Flame, Blade,
                // Nerf, Razor, Acid and Hyper.
                largePistol1 = Content.Load<SoundEffect>("Sounds/Gun/largepistol");
                lazer = Content.Load<SoundEffect>("Sounds/Gun/lazer");
                quietPistol1 = Content.Load<SoundEffect>("Sounds/Gun/quietpistol");
                aksound = Content.Load<SoundEffect>("Sounds/Gun/aksound");
                alien = Content.Load<SoundEffect>("Sounds/Gun/alien");
                shotgun = Content.Load<SoundEffect>("Sounds/Gun/shotgun");
                puff = Content.Load<SoundEffect>("Sounds/Gun/Puff");
                water = Content.Load<SoundEffect>("Sounds/Gun/water");

                // Every gun block keeps the same order: load the front and side textures, create
                // the Weapon, set its stats, compute MaxAmmo, then make the second copy. Character
                // always takes the side texture and CharacterFront the front one, so swapping the
                // two loads would swap what is shown.
                BrickFront = Content.Load<Texture2D>("Guns/What/BrickFront");
                BrickSide = Content.Load<Texture2D>("Guns/What/BrickSide");
                // Brick and Blade get identical stats and differ only in their textures and bullet
                // texture; changing one does not change the other, because each block writes its
                // own literal values.
                Brick = new Weapon();
                Brick.Name = "Brick";
                Brick.Ammo = 15;
                Brick.Damage = 1;
                Brick.BulletAmount = 1;
                Brick.Accuracy = 0.3f;
                Brick.Velocity = 30;
                Brick.Wait = 15;
                Brick.sound = puff;
                // Type is a plain string, so the compiler cannot catch a misspelling; the only
                // values this method uses are Pistol, Shotgun, Sniper, Big and Big2.
                Brick.Type = "Pistol";
                Brick.ReloadTime = 120;
                // brickTX is not assigned anywhere in this method, so whatever it holds when
                // LoadGuns runs is what Brick keeps; the same holds for every tx field used as a
                // BulletTexture below.
                Brick.BulletTexture = brickTX;
                Brick.Character = BrickSide;
                Brick.CharacterFront = BrickFront;
                Brick.Mobility = 8;
                // MaxAmmo is read from Ammo as it stands on this line, so Ammo must be set first:
                // here 15 * 15 = 225. Setting Ammo after this line would leave MaxAmmo built from
                // the earlier value.
                Brick.MaxAmmo = Brick.Ammo * 15;

                // Brick2 is a separate object from Brick. Clone is called on the new object with
                // the source first and the target second.
                Brick2 = new Weapon();
                // Clone runs only after every Brick field is set; a field given to Brick after
                // this call is not yet there when Clone reads Brick.
                Brick2.Clone(Brick, Brick2);

                FlameFront = Content.Load<Texture2D>("Guns/What/FlameFront");
                FlameSide = Content.Load<Texture2D>("Guns/What/FlameSide");
                Flame = new Weapon();
                Flame.Name = "Flame";
                Flame.Ammo = 100;
                Flame.Damage = 2;
                Flame.BulletAmount = 1;
                Flame.Accuracy = 0.7f;
                Flame.Velocity = 20;
                // Flame has one of the smallest Wait values in the catalogue: 3, matched only by
                // Water and beaten only by Hyper's 1.
                Flame.Wait = 3;
                Flame.sound = puff;
                Flame.Type = "Pistol";
                Flame.ReloadTime = 220;
                Flame.BulletTexture = FlameTX;
                Flame.Character = FlameSide;
                Flame.CharacterFront = FlameFront;
                Flame.Mobility = 8;
                // 100 * 12 = 1200.
                Flame.MaxAmmo = Flame.Ammo * 12;
                // Flame2 is created before fire is set, but Clone is not called until after, so
                // Clone reads a Flame that already has fire true. Moving the fire line below Clone
                // would change what Clone sees.
                Flame2 = new Weapon();
                Flame.fire = true;
                Flame2.Clone(Flame, Flame2);

                BladeFront = Content.Load<Texture2D>("Guns/What/BladeFront");
                BladeSide = Content.Load<Texture2D>("Guns/What/BladeSide");
                Blade = new Weapon();
                Blade.Name = "Blade";
                Blade.Ammo = 15;
                Blade.Damage = 1;
                Blade.BulletAmount = 1;
                Blade.Accuracy = 0.3f;
                Blade.Velocity = 30;
                Blade.Wait = 15;
                Blade.sound = puff;
                Blade.Type = "Pistol";
                Blade.ReloadTime = 120;
                Blade.BulletTexture = bladeTX;
                Blade.Character = BladeSide;
                Blade.CharacterFront = BladeFront;
                Blade.Mobility = 8;
                // Same stats as Brick, so MaxAmmo is again 15 * 15 = 225.
                Blade.MaxAmmo = Blade.Ammo * 15;

                Blade2 = new Weapon();
                Blade2.Clone(Blade, Blade2);

                ToastFront = Content.Load<Texture2D>("Guns/What/ToastFront");
                ToastSide = Content.Load<Texture2D>("Guns/What/ToastSide");
                Toast = new Weapon();
                Toast.Name = "Toast";
                Toast.Ammo = 20;
                Toast.Damage = 2;
                Toast.BulletAmount = 1;
                Toast.Accuracy = 0.2f;
                Toast.Velocity = 30;
                Toast.Wait = 15;
                Toast.sound = gunSound1;
                Toast.Type = "Pistol";
                Toast.ReloadTime = 60;
                // txBread, like the other tx fields, is read from Game1 as it is at this moment.
                Toast.BulletTexture = txBread;
                Toast.Character = ToastSide;
                Toast.CharacterFront = ToastFront;
                // Mobility in this method ranges only from 7 to 10; Toast is at the low end.
                Toast.Mobility = 7;
                // 20 * 15 = 300.
                Toast.MaxAmmo = Toast.Ammo * 15;

                Toast2 = new Weapon();
                Toast2.Clone(Toast, Toast2);

                RayFront = Content.Load<Texture2D>("Guns/What/RayFront");
                RaySide = Content.Load<Texture2D>("Guns/What/RaySide");
                Ray = new Weapon();
                Ray.Name = "Ray";
                Ray.Ammo = 10;
                Ray.Damage = 25;
                Ray.BulletAmount = 1;
                // An Accuracy of exactly 0.0f is used by Ray and by several other guns, including
                // Razor, Harpoon, Cross, Snipe, M1, BoomLazer, BigCannon and every Sniper-type gun
                // except Cannon, which uses 0.01f.
                Ray.Accuracy = 0.0f;
                Ray.Velocity = 60;
                Ray.Wait = 20;
                Ray.sound = lazer;
                Ray.Type = "Pistol";
                Ray.ReloadTime = 120;
                Ray.BulletTexture = txLazer;
                Ray.Character = RaySide;
                Ray.CharacterFront = RayFront;
                Ray.Mobility = 8;
                // 10 * 10 = 100.
                Ray.MaxAmmo = Ray.Ammo * 10;

                Ray2 = new Weapon();
                Ray2.Clone(Ray, Ray2);

                // The content folder does not decide a gun's Type: Nerf's textures come from
                // Guns/Big while its Type is Pistol. Folder and Type must be edited separately.
                NerfFront = Content.Load<Texture2D>("Guns/Big/NerfFront");
                NerfSide = Content.Load<Texture2D>("Guns/Big/NerfSide");
                Nerf = new Weapon();
                Nerf.Name = "Nerf";
                Nerf.Ammo = 60;
                Nerf.Damage = 8;
                Nerf.BulletAmount = 1;
                Nerf.Accuracy = 0.1f;
                Nerf.Velocity = 30;
                Nerf.Wait = 20;
                Nerf.sound = puff;
                Nerf.Type = "Pistol";
                Nerf.ReloadTime = 30;
                Nerf.BulletTexture = txToy;
                Nerf.Character = NerfSide;
                Nerf.CharacterFront = NerfFront;
                Nerf.Mobility = 8;
                // 60 * 15 = 900.
                Nerf.MaxAmmo = Nerf.Ammo * 15;
                Nerf2 = new Weapon();
                Nerf2.Clone(Nerf, Nerf2);

                WaterFront = Content.Load<Texture2D>("Guns/What/WaterFront");
                WaterSide = Content.Load<Texture2D>("Guns/What/WaterSide");
                Water = new Weapon();
                Water.Name = "Water";
                Water.Ammo = 100;
                // A Damage of 0 is set on purpose for Water, Rain and Acid; these three carry it
                // alongside their other stats, and Acid and Rain also get extra flags.
                Water.Damage = 0;
                Water.BulletAmount = 1;
                Water.Accuracy = 0.2f;
                Water.Velocity = 25;
                Water.Wait = 3;
                Water.sound = water;
                Water.Type = "Pistol";
                Water.ReloadTime = 60;
                Water.BulletTexture = txWaterball;
                Water.Character = WaterSide;
                Water.CharacterFront = WaterFront;
                Water.Mobility = 8;
                // 100 * 12 = 1200.
                Water.MaxAmmo = Water.Ammo * 12;

                Water2 = new Weapon();
                Water2.Clone(Water, Water2);

                RainFront = Content.Load<Texture2D>("Guns/What/RainFront");
                RainSide = Content.Load<Texture2D>("Guns/What/RainSide");
                Rain = new Weapon();
                Rain.Name = "Rain";
                Rain.Ammo = 110;
                Rain.Damage = 0;
                // Rain fires 2 per shot by BulletAmount, against 1 for most guns in this group.
                Rain.BulletAmount = 2;
                Rain.Accuracy = 0.05f;
                Rain.Velocity = 30;
                Rain.Wait = 5;
                Rain.sound = lazer;
                // Big2 is used for Rain, Acid and most of the Big-folder guns, while the
                // LMG-folder guns and Gatling use Big; the two strings are distinct values.
                Rain.Type = "Big2";
                Rain.ReloadTime = 120;
                Rain.BulletTexture = txRainbow;
                Rain.Character = RainSide;
                Rain.CharacterFront = RainFront;
                Rain.Mobility = 9;
                // 110 * 10 = 1100.
                Rain.MaxAmmo = Rain.Ammo * 10;
                // Rainbow is set after MaxAmmo but before Clone, so the flag is already on Rain
                // when Rain2 is cloned from it.
                Rain.Rainbow = true;

                Rain2 = new Weapon();
                Rain2.Clone(Rain, Rain2);

                RazorFront = Content.Load<Texture2D>("Guns/Big/RazorFront");
                RazorSide = Content.Load<Texture2D>("Guns/Big/RazorSide");
                Razor = new Weapon();
                Razor.Name = "Razor";
                Razor.Ammo = 30;
                Razor.Damage = 20;
                // Razor has BulletAmount 5 with Damage 20 and a long ReloadTime of 240.
                Razor.BulletAmount = 5;
                Razor.Accuracy = 0.0f;
                Razor.Velocity = 30;
                Razor.Wait = 30;
                Razor.sound = puff;
                Razor.Type = "Pistol";
                Razor.ReloadTime = 240;
                Razor.BulletTexture = txSaw;
                Razor.Character = RazorSide;
                Razor.CharacterFront = RazorFront;
                Razor.Mobility = 7;
                // 30 * 12 = 360.
                Razor.MaxAmmo = Razor.Ammo * 12;
                Razor2 = new Weapon();
                Razor2.Clone(Razor, Razor2);

                AcidFront = Content.Load<Texture2D>("Guns/Big/AcidFront");
                AcidSide = Content.Load<Texture2D>("Guns/Big/AcidSide");
            Acid = new Weapon();
            Acid.Name = "Acid";
            Acid.Ammo = 102;
            Acid.Damage = 0;
            Acid.BulletAmount = 1;
            Acid.Accuracy = 0.4f;
            Acid.Velocity = 30;
            Acid.Wait = 6;
            Acid.sound = puff;
            Acid.Type = "Big2";
            Acid.ReloadTime = 240;
            Acid.BulletTexture = txAcidball;
            Acid.Character = AcidSide;
            Acid.CharacterFront = AcidFront;
            // acid is set on Acid before the Clone call further down, so Clone reads a source with
            // the flag already true.
            Acid.acid = true;
            Acid.Mobility = 7;
            // 102 * 12 = 1224.
            Acid.MaxAmmo = Acid.Ammo * 12;

                Acid2 = new Weapon();
                // Clone reads Acid with acid already true.
                Acid2.Clone(Acid, Acid2);
                // acid is then written on Acid2 directly, so Acid2 ends with the flag true
                // whatever Clone did with that field.
                Acid2.acid = true;

                HyperFront = Content.Load<Texture2D>("Guns/Big/HyperFront");
                HyperSide = Content.Load<Texture2D>("Guns/Big/HyperSide");
                Hyper = new Weapon();
                Hyper.Name = "Hyper";
                Hyper.Ammo = 120;
                Hyper.Damage = 1;
                Hyper.BulletAmount = 1;
                Hyper.Accuracy = 0.02f;
                Hyper.Velocity = 40;
                // Wait 1 is the smallest value in the method; every other gun waits 3 or more.
                Hyper.Wait = 1;
                Hyper.sound = puff;
                Hyper.Type = "Pistol";
                Hyper.ReloadTime = 240;
                Hyper.BulletTexture = txLazer;
                Hyper.Character = HyperSide;
                Hyper.CharacterFront = HyperFront;
                Hyper.Mobility = 7;
                // 120 * 8 = 960.
                Hyper.MaxAmmo = Hyper.Ammo * 8;

                Hyper2 = new Weapon();
                Hyper2.Clone(Hyper, Hyper2);

                HarpoonFront = Content.Load<Texture2D>("Guns/What/HarpoonFront");
                HarpoonSide = Content.Load<Texture2D>("Guns/What/HarpoonSide");
                Harpoon = new Weapon();
                Harpoon.Name = "Harpoon";
                Harpoon.Ammo = 20;
                Harpoon.Damage = 18;
                // Harpoon's Type is Shotgun even though its textures come from Guns/What;
                // BulletAmount is 3.
                Harpoon.BulletAmount = 3;
                Harpoon.Accuracy = 0.0f;
                Harpoon.Velocity = 70;
                Harpoon.Wait = 60;
                Harpoon.sound = gunSound1;
                Harpoon.Type = "Shotgun";
                Harpoon.ReloadTime = 120;
                Harpoon.BulletTexture = txSpear;
                Harpoon.Character = HarpoonSide;
                Harpoon.CharacterFront = HarpoonFront;
                Harpoon.Mobility = 7;
                // 20 * 12 = 240.
                Harpoon.MaxAmmo = Harpoon.Ammo * 12;

                Harpoon2 = new Weapon();
                Harpoon2.Clone(Harpoon, Harpoon2);

                CrossFront = Content.Load<Texture2D>("Guns/What/CrossFront");
                CrossSide = Content.Load<Texture2D>("Guns/What/CrossSide");
                Cross = new Weapon();
                Cross.Name = "Cross";
                Cross.Ammo = 6;
                // Damage 60 is the highest in the catalogue; the next highest are Jav and
                // BigCannon at 30.
                Cross.Damage = 60;
                Cross.BulletAmount = 1;
                Cross.Accuracy = 0.0f;
                Cross.Velocity = 70;
                Cross.Wait = 45;
                Cross.sound = gunSound1;
                Cross.Type = "Shotgun";
                Cross.ReloadTime = 180;
                Cross.BulletTexture = txSpear;
                Cross.Character = CrossSide;
                Cross.CharacterFront = CrossFront;
                Cross.Mobility = 7;
                // 6 * 12 = 72.
                Cross.MaxAmmo = Cross.Ammo * 12;

                Cross2 = new Weapon();
                Cross2.Clone(Cross, Cross2);



                PistolFront = Content.Load<Texture2D>("Guns/Pistol/PistolFront");
                // The side texture asset is named PistolLeft, not PistolSide like the other guns;
                // renaming the file means changing this string.
                PistolSide = Content.Load<Texture2D>("Guns/Pistol/PistolLeft");
                Pistol = new Weapon();
                Pistol.Name = "Pistol";
                Pistol.Ammo = 10;
                Pistol.Damage = 2;
                Pistol.BulletAmount = 1;
                Pistol.Accuracy = 0.2f;
                Pistol.Velocity = 35;
                Pistol.Wait = 15;
                Pistol.sound = gunSound1;
                Pistol.Type = "Pistol";
                Pistol.ReloadTime = 60;
                Pistol.BulletTexture = txBullet;
                Pistol.Character = PistolSide;
                Pistol.CharacterFront = PistolFront;
                Pistol.Mobility = 10;
                // The factor 4000 makes this 10 * 4000 = 40000, far above every other gun; the
                // next largest is Gatlingshotty at 300 * 6 = 1800.
                Pistol.MaxAmmo = Pistol.Ammo * 4000;

                // Pistol2 is the copy that Player2 starts with at the end of this method, while
                // Player1 gets Pistol itself.
                Pistol2 = new Weapon();
                Pistol2.Clone(Pistol, Pistol2);

                DeagleFront = Content.Load<Texture2D>("Guns/Pistol/DeagleFront");
                DeagleSide = Content.Load<Texture2D>("Guns/Pistol/DeagleSide");
                Deagle = new Weapon();
                Deagle.Name = "Deagle";
                Deagle.Ammo = 8;
                Deagle.Damage = 11;
                Deagle.BulletAmount = 1;
                Deagle.Accuracy = 0.1f;
                Deagle.Velocity = 40;
                Deagle.Wait = 40;
                // largePistol1 is shared by Deagle, Magnum, Revolver, Snipe, M1 and several heavy
                // guns.
                Deagle.sound = largePistol1;
                Deagle.Type = "Pistol";
                Deagle.ReloadTime = 60;
                Deagle.BulletTexture = txBullet;
                Deagle.Character = DeagleSide;
                Deagle.CharacterFront = DeagleFront;
                Deagle.Mobility = 9;
                // 8 * 15 = 120.
                Deagle.MaxAmmo = Deagle.Ammo * 15;

                Deagle2 = new Weapon();
                Deagle2.Clone(Deagle, Deagle2);

                SilencedFront = Content.Load<Texture2D>("Guns/Pistol/SilencedFront");
                SilencedSide = Content.Load<Texture2D>("Guns/Pistol/SilencedSide");
                Silenced = new Weapon();
                Silenced.Name = "Silenced";
                Silenced.Ammo = 12;
                Silenced.Damage = 2;
                Silenced.BulletAmount = 1;
                Silenced.Accuracy = 0.1f;
                Silenced.Velocity = 35;
                Silenced.Wait = 25;
                // quietPistol1 goes only to Silenced and RAF.
                Silenced.sound = quietPistol1;
                Silenced.Type = "Pistol";
                Silenced.ReloadTime = 60;
                Silenced.BulletTexture = txBullet;
                Silenced.Character = SilencedSide;
                Silenced.CharacterFront = SilencedFront;
                Silenced.Mobility = 10;
                // 12 * 18 = 216; 18 is the largest factor after Pistol's.
                Silenced.MaxAmmo = Silenced.Ammo * 18;

                Silenced2 = new Weapon();
                Silenced2.Clone(Silenced, Silenced2);

                GlockFront = Content.Load<Texture2D>("Guns/Pistol/GlockFront");
                GlockSide = Content.Load<Texture2D>("Guns/Pistol/GlockSide");
                Glock = new Weapon();
                Glock.Name = "Glock";
                Glock.Ammo = 14;
                Glock.Damage = 2;
                Glock.BulletAmount = 1;
                Glock.Accuracy = 0.1f;
                Glock.Velocity = 35;
                Glock.Wait = 10;
                Glock.sound = gunSound1;
                Glock.Type = "Pistol";
                // ReloadTime 50 is shared with RAF.
                Glock.ReloadTime = 50;
                Glock.BulletTexture = txBullet;
                Glock.Character = GlockSide;
                Glock.CharacterFront = GlockFront;
                Glock.Mobility = 10;
                // 14 * 15 = 210.
                Glock.MaxAmmo = Glock.Ammo * 15;

                Glock2 = new Weapon();
                Glock2.Clone(Glock, Glock2);

                MagnumFront = Content.Load<Texture2D>("Guns/Pistol/MagnumFront");
                MagnumSide = Content.Load<Texture2D>("Guns/Pistol/MagnumSide");
                Magnum = new Weapon();
                Magnum.Name = "Magnum";
                Magnum.Ammo = 8;
                Magnum.Damage = 15;
                Magnum.BulletAmount = 1;
                Magnum.Accuracy = 0.1f;
                Magnum.Velocity = 40;
                Magnum.Wait = 45;
                Magnum.sound = largePistol1;
                Magnum.Type = "Pistol";
                Magnum.ReloadTime = 80;
                Magnum.BulletTexture = txBullet;
                Magnum.Character = MagnumSide;
                Magnum.CharacterFront = MagnumFront;
                Magnum.Mobility = 9;
                // 8 * 15 = 120, the same as Deagle.
                Magnum.MaxAmmo = Magnum.Ammo * 15;

                Magnum2 = new Weapon();
                Magnum2.Clone(Magnum, Magnum2);

                RevolverFront = Content.Load<Texture2D>("Guns/Pistol/RevolverFront");
                RevolverSide = Content.Load<Texture2D>("Guns/Pistol/RevolverSide");
                Revolver = new Weapon();
                Revolver.Name = "Revolver";
                Revolver.Ammo = 12;
                Revolver.Damage = 10;
                Revolver.BulletAmount = 1;
                Revolver.Accuracy = 0.1f;
                Revolver.Velocity = 40;
                Revolver.Wait = 40;
                Revolver.sound = largePistol1;
                Revolver.Type = "Pistol";
                Revolver.ReloadTime = 70;
                Revolver.BulletTexture = txBullet;
                Revolver.Character = RevolverSide;
                Revolver.CharacterFront = RevolverFront;
                Revolver.Mobility = 9;
                // 12 * 13 = 156.
                Revolver.MaxAmmo = Revolver.Ammo * 13;

                Revolver2 = new Weapon();
                Revolver2.Clone(Revolver, Revolver2);

                RAFFront = Content.Load<Texture2D>("Guns/Pistol/RAFFront");
                RAFSide = Content.Load<Texture2D>("Guns/Pistol/RAFSide");
                RAF = new Weapon();
                RAF.Name = "RAF";
                RAF.Ammo = 15;
                RAF.Damage = 7;
                RAF.BulletAmount = 1;
                RAF.Accuracy = 0.2f;
                RAF.Velocity = 30;
                RAF.Wait = 10;
                RAF.sound = quietPistol1;
                RAF.Type = "Pistol";
                RAF.ReloadTime = 50;
                RAF.BulletTexture = txBullet;
                RAF.Character = RAFSide;
                RAF.CharacterFront = RAFFront;
                RAF.Mobility = 10;
                // 15 * 12 = 180.
                RAF.MaxAmmo = RAF.Ammo * 12;

                RAF2 = new Weapon();
                RAF2.Clone(RAF, RAF2);

                LazerFront = Content.Load<Texture2D>("Guns/Pistol/LazerFront");
                LazerSide = Content.Load<Texture2D>("Guns/Pistol/LazerSide");
                Lazer = new Weapon();
                Lazer.Name = "Lazer";
                Lazer.Ammo = 10;
                Lazer.Damage = 4;
                Lazer.BulletAmount = 1;
                Lazer.Accuracy = 0.2f;
                Lazer.Velocity = 40;
                Lazer.Wait = 25;
                Lazer.sound = lazer;
                Lazer.Type = "Pistol";
                // ReloadTime 20 is the shortest in the catalogue, matched only by Skorp.
                Lazer.ReloadTime = 20;
                Lazer.BulletTexture = txLazer;
                Lazer.Character = LazerSide;
                Lazer.CharacterFront = LazerFront;
                Lazer.Mobility = 9;
                // 10 * 15 = 150.
                Lazer.MaxAmmo = Lazer.Ammo * 15;

                Lazer2 = new Weapon();
                Lazer2.Clone(Lazer, Lazer2);

                TinyFront = Content.Load<Texture2D>("Guns/Pistol/TinyFront");
                TinySide = Content.Load<Texture2D>("Guns/Pistol/TinySide");
                Tiny = new Weapon();
                Tiny.Name = "Tiny";
                Tiny.Ammo = 14;
                Tiny.Damage = 9;
                Tiny.BulletAmount = 1;
                Tiny.Accuracy = 0.2f;
                Tiny.Velocity = 32;
                Tiny.Wait = 22;
                Tiny.sound = gunSound1;
                Tiny.Type = "Pistol";
                Tiny.ReloadTime = 30;
                Tiny.BulletTexture = txBullet;
                Tiny.Character = TinySide;
                Tiny.CharacterFront = TinyFront;
                Tiny.Mobility = 10;
                // 14 * 17 = 238.
                Tiny.MaxAmmo = Tiny.Ammo * 17;

                Tiny2 = new Weapon();
                Tiny2.Clone(Tiny, Tiny2);

                SnipeFront = Content.Load<Texture2D>("Guns/Pistol/SnipeFront");
                SnipeSide = Content.Load<Texture2D>("Guns/Pistol/SnipeSide");
                Snipe = new Weapon();
                Snipe.Name = "Snipe";
                Snipe.Ammo = 10;
                Snipe.Damage = 8;
                Snipe.BulletAmount = 1;
                Snipe.Accuracy = 0.0f;
                // Velocity 80 is the highest value here; the next is 70, used by Harpoon, Cross,
                // M1 and three snipers.
                Snipe.Velocity = 80;
                Snipe.Wait = 35;
                Snipe.sound = largePistol1;
                Snipe.Type = "Pistol";
                Snipe.ReloadTime = 60;
                Snipe.BulletTexture = txBullet;
                Snipe.Character = SnipeSide;
                Snipe.CharacterFront = SnipeFront;
                Snipe.Mobility = 9;
                // 10 * 13 = 130.
                Snipe.MaxAmmo = Snipe.Ammo * 13;

                Snipe2 = new Weapon();
                Snipe2.Clone(Snipe, Snipe2);

                // All six Assault-folder guns (AK, Famas, M1, M16, Pulse, Scar) are given Type
                // Shotgun.
                AKFront = Content.Load<Texture2D>("Guns/Assault/AKFront");
                AKSide = Content.Load<Texture2D>("Guns/Assault/AKSide");
                AK = new Weapon();
                AK.Name = "AK";
                AK.Ammo = 36;
                AK.Damage = 3;
                AK.BulletAmount = 1;
                AK.Accuracy = 0.3f;
                AK.Velocity = 50;
                AK.Wait = 10;
                AK.sound = aksound;
                AK.Type = "Shotgun";
                AK.ReloadTime = 120;
                AK.BulletTexture = txBullet;
                AK.Character = AKSide;
                AK.CharacterFront = AKFront;
                AK.Mobility = 8;
                // 36 * 12 = 432.
                AK.MaxAmmo = AK.Ammo * 12;

                AK2 = new Weapon();
                AK2.Clone(AK, AK2);

                FamasFront = Content.Load<Texture2D>("Guns/Assault/FamasFront");
                FamasSide = Content.Load<Texture2D>("Guns/Assault/FamasSide");
                Famas = new Weapon();
                Famas.Name = "Famas";
                Famas.Ammo = 42;
                Famas.Damage = 5;
                Famas.BulletAmount = 1;
                Famas.Accuracy = 0.2f;
                Famas.Velocity = 50;
                Famas.Wait = 10;
                Famas.sound = aksound;
                Famas.Type = "Shotgun";
                Famas.ReloadTime = 100;
                Famas.BulletTexture = txBullet;
                Famas.Character = FamasSide;
                Famas.CharacterFront = FamasFront;
                Famas.Mobility = 8;
                // 42 * 12 = 504.
                Famas.MaxAmmo = Famas.Ammo * 12;

                Famas2 = new Weapon();
                Famas2.Clone(Famas, Famas2);

                M1Front = Content.Load<Texture2D>("Guns/Assault/M1Front");
                M1Side = Content.Load<Texture2D>("Guns/Assault/M1Side");
                M1 = new Weapon();
                M1.Name = "M1";
                M1.Ammo = 18;
                M1.Damage = 15;
                M1.BulletAmount = 1;
                M1.Accuracy = 0.0f;
                M1.Velocity = 70;
                M1.Wait = 30;
                M1.sound = largePistol1;
                M1.Type = "Shotgun";
                M1.ReloadTime = 100;
                M1.BulletTexture = txBullet;
                M1.Character = M1Side;
                M1.CharacterFront = M1Front;
                M1.Mobility = 8;
                // 18 * 10 = 180.
                M1.MaxAmmo = M1.Ammo * 10;

                M12 = new Weapon();
                M12.Clone(M1, M12);

                M16Front = Content.Load<Texture2D>("Guns/Assault/M16Front");
                M16Side = Content.Load<Texture2D>("Guns/Assault/M16Side");
                M16 = new Weapon();
                M16.Name = "M16";
                M16.Ammo = 48;
                M16.Damage = 8;
                M16.BulletAmount = 1;
                M16.Accuracy = 0.2f;
                M16.Velocity = 50;
                M16.Wait = 8;
                M16.sound = aksound;
                M16.Type = "Shotgun";
                M16.ReloadTime = 90;
                M16.BulletTexture = txBullet;
                M16.Character = M16Side;
                M16.CharacterFront = M16Front;
                M16.Mobility = 7;
                // 48 * 10 = 480.
                M16.MaxAmmo = M16.Ammo * 10;

                M162 = new Weapon();
                M162.Clone(M16, M162);

                PulseFront = Content.Load<Texture2D>("Guns/Assault/PulseFront");
                PulseSide = Content.Load<Texture2D>("Guns/Assault/PulseSide");
                Pulse = new Weapon();
                Pulse.Name = "Pulse";
                Pulse.Ammo = 60;
                Pulse.Damage = 3;
                Pulse.BulletAmount = 3;
                Pulse.Accuracy = 0.1f;
                Pulse.Velocity = 60;
                Pulse.Wait = 16;
                // alien is given only to Pulse.
                Pulse.sound = alien;
                Pulse.Type = "Shotgun";
                Pulse.ReloadTime = 120;
                Pulse.BulletTexture = txLazer;
                Pulse.Character = PulseSide;
                Pulse.CharacterFront = PulseFront;
                Pulse.Mobility = 7;
                // 60 * 12 = 720.
                Pulse.MaxAmmo = Pulse.Ammo * 12;

                Pulse2 = new Weapon();
                Pulse2.Clone(Pulse, Pulse2);

                ScarFront = Content.Load<Texture2D>("Guns/Assault/ScarFront");
                ScarSide = Content.Load<Texture2D>("Guns/Assault/ScarSide");
                Scar = new Weapon();
                Scar.Name = "Scar";
                Scar.Ammo = 42;
                Scar.Damage = 6;
                Scar.BulletAmount = 1;
                Scar.Accuracy = 0.1f;
                Scar.Velocity = 50;
                Scar.Wait = 6;
                Scar.sound = aksound;
                Scar.Type = "Shotgun";
                Scar.ReloadTime = 100;
                Scar.BulletTexture = txBullet;
                Scar.Character = ScarSide;
                Scar.CharacterFront = ScarFront;
                Scar.Mobility = 7;
                // 42 * 12 = 504, the same as Famas, since both have Ammo 42 and factor 12.
                Scar.MaxAmmo = Scar.Ammo * 12;

                Scar2 = new Weapon();
                Scar2.Clone(Scar, Scar2);

                // The Shotgun folder holds Normal, Auto, Beast, Boomstick, Cane, Ranger,
                // Lazershotty, Sawn and Spaz, all with Type Shotgun and all but Lazershotty using
                // the shotgun sound and txBullet.
                NormalFront = Content.Load<Texture2D>("Guns/Shotgun/NormalFront");
                NormalSide = Content.Load<Texture2D>("Guns/Shotgun/NormalSide");

                Normal = new Weapon();
                Normal.Name = "Normal";
                Normal.Ammo = 28;
                Normal.Damage = 2;
                Normal.BulletAmount = 4;
                Normal.Accuracy = 0.1f;
                Normal.Velocity = 40;
                Normal.Wait = 30;
                Normal.sound = shotgun;
                Normal.Type = "Shotgun";
                Normal.ReloadTime = 60;
                Normal.BulletTexture = txBullet;
                Normal.Character = NormalSide;
                Normal.CharacterFront = NormalFront;
                Normal.Mobility = 8;
                // 28 * 12 = 336.
                Normal.MaxAmmo = Normal.Ammo * 12;

                Normal2 = new Weapon();
                Normal2.Clone(Normal, Normal2);

                AutoFront = Content.Load<Texture2D>("Guns/Shotgun/AutoFront");
                AutoSide = Content.Load<Texture2D>("Guns/Shotgun/AutoSide");
                Auto = new Weapon();
                Auto.Name = "Auto";
                Auto.Ammo = 40;
                Auto.Damage = 5;
                Auto.BulletAmount = 4;
                Auto.Accuracy = 0.3f;
                Auto.Velocity = 40;
                Auto.Wait = 15;
                Auto.sound = shotgun;
                Auto.Type = "Shotgun";
                Auto.ReloadTime = 180;
                Auto.BulletTexture = txBullet;
                Auto.Character = AutoSide;
                Auto.CharacterFront = AutoFront;
                Auto.Mobility = 7;
                // 40 * 10 = 400.
                Auto.MaxAmmo = Auto.Ammo * 10;

                Auto2 = new Weapon();
                Auto2.Clone(Auto, Auto2);

                BeastFront = Content.Load<Texture2D>("Guns/Shotgun/BeastFront");
                BeastSide = Content.Load<Texture2D>("Guns/Shotgun/BeastSide");
                Beast = new Weapon();
                Beast.Name = "Beast";
                Beast.Ammo = 50;
                Beast.Damage = 15;
                // BulletAmount 10 is the largest value here, shared with Gatlingshotty and Flak.
                Beast.BulletAmount = 10;
                Beast.Accuracy = 0.1f;
                Beast.Velocity = 60;
                Beast.Wait = 30;
                Beast.sound = shotgun;
                Beast.Type = "Shotgun";
                Beast.ReloadTime = 180;
                Beast.BulletTexture = txBullet;
                Beast.Character = BeastSide;
                Beast.CharacterFront = BeastFront;
                Beast.Mobility = 7;
                // 50 * 8 = 400.
                Beast.MaxAmmo = Beast.Ammo * 8;

                Beast2 = new Weapon();
                Beast2.Clone(Beast, Beast2);

                BoomstickFront = Content.Load<Texture2D>("Guns/Shotgun/BoomstickFront");
                BoomstickSide = Content.Load<Texture2D>("Guns/Shotgun/BoomstickSide");
                Boomstick = new Weapon();
                Boomstick.Name = "Boomstick";
                Boomstick.Ammo = 35;
                Boomstick.Damage = 5;
                Boomstick.BulletAmount = 5;
                Boomstick.Accuracy = 0.1f;
                Boomstick.Velocity = 40;
                Boomstick.Wait = 30;
                Boomstick.sound = shotgun;
                Boomstick.Type = "Shotgun";
                Boomstick.ReloadTime = 60;
                Boomstick.BulletTexture = txBullet;
                Boomstick.Character = BoomstickSide;
                Boomstick.CharacterFront = BoomstickFront;
                Boomstick.Mobility = 7;
                // 35 * 8 = 280.
                Boomstick.MaxAmmo = Boomstick.Ammo * 8;

                Boomstick2 = new Weapon();
                Boomstick2.Clone(Boomstick, Boomstick2);

                CaneFront = Content.Load<Texture2D>("Guns/Shotgun/CaneFront");
                CaneSide = Content.Load<Texture2D>("Guns/Shotgun/CaneSide");
                Cane = new Weapon();
                Cane.Name = "Cane";
                Cane.Ammo = 36;
                Cane.Damage = 5;
                Cane.BulletAmount = 3;
                Cane.Accuracy = 0.1f;
                Cane.Velocity = 50;
                Cane.Wait = 25;
                Cane.sound = shotgun;
                Cane.Type = "Shotgun";
                Cane.ReloadTime = 80;
                Cane.BulletTexture = txBullet;
                Cane.Character = CaneSide;
                Cane.CharacterFront = CaneFront;
                Cane.Mobility = 8;
                // 36 * 10 = 360.
                Cane.MaxAmmo = Cane.Ammo * 10;

                Cane2 = new Weapon();
                Cane2.Clone(Cane, Cane2);

                RangerFront = Content.Load<Texture2D>("Guns/Shotgun/RangerFront");
                RangerSide = Content.Load<Texture2D>("Guns/Shotgun/RangerSide");
                Ranger = new Weapon();
                Ranger.Name = "Ranger";
                Ranger.Ammo = 21;
                Ranger.Damage = 7;
                Ranger.BulletAmount = 3;
                Ranger.Accuracy = 0.1f;
                Ranger.Velocity = 50;
                Ranger.Wait = 25;
                Ranger.sound = shotgun;
                Ranger.Type = "Shotgun";
                Ranger.ReloadTime = 40;
                Ranger.BulletTexture = txBullet;
                Ranger.Character = RangerSide;
                Ranger.CharacterFront = RangerFront;
                Ranger.Mobility = 7;
                // 21 * 10 = 210.
                Ranger.MaxAmmo = Ranger.Ammo * 10;
                Ranger2 = new Weapon();
                Ranger2.Clone(Ranger, Ranger2);

                LazershottyFront = Content.Load<Texture2D>("Guns/Shotgun/LazershottyFront");
                LazershottySide = Content.Load<Texture2D>("Guns/Shotgun/LazershottySide");
                Lazershotty = new Weapon();
                Lazershotty.Name = "Lazershotty";
                Lazershotty.Ammo = 40;
                Lazershotty.Damage = 6;
                Lazershotty.BulletAmount = 4;
                Lazershotty.Accuracy = 0.1f;
                Lazershotty.Velocity = 55;
                Lazershotty.Wait = 30;
                Lazershotty.sound = lazer;
                Lazershotty.Type = "Shotgun";
                Lazershotty.ReloadTime = 180;
                // Lazershotty is the only Shotgun-folder gun with txLazer and the lazer sound
                // instead of txBullet and shotgun.
                Lazershotty.BulletTexture = txLazer;
                Lazershotty.Character = LazershottySide;
                Lazershotty.CharacterFront = LazershottyFront;
                Lazershotty.Mobility =7;
                // 40 * 9 = 360.
                Lazershotty.MaxAmmo = Lazershotty.Ammo * 9;

                Lazershotty2 = new Weapon();
                Lazershotty2.Clone(Lazershotty, Lazershotty2);

                SawnFront = Content.Load<Texture2D>("Guns/Shotgun/SawnFront");
                SawnSide = Content.Load<Texture2D>("Guns/Shotgun/SawnSide");

                Sawn = new Weapon();
                Sawn.Name = "Sawn";
                Sawn.Ammo = 30;
                Sawn.Damage = 2;
                Sawn.BulletAmount = 5;
                Sawn.Accuracy = 0.2f;
                Sawn.Velocity = 40;
                Sawn.Wait = 30;
                Sawn.sound = shotgun;
                Sawn.Type = "Shotgun";
                Sawn.ReloadTime = 50;
                Sawn.BulletTexture = txBullet;
                Sawn.Character = SawnSide;
                Sawn.CharacterFront = SawnFront;
                Sawn.Mobility = 8;
                // 30 * 8 = 240.
                Sawn.MaxAmmo = Sawn.Ammo * 8;

                Sawn2 = new Weapon();
                Sawn2.Clone(Sawn, Sawn2);

                SpazFront = Content.Load<Texture2D>("Guns/Shotgun/SpazFront");
                SpazSide = Content.Load<Texture2D>("Guns/Shotgun/SpazSide");
                Spaz = new Weapon();
                Spaz.Name = "Spaz";
                Spaz.Ammo = 40;
                Spaz.Damage = 5;
                Spaz.BulletAmount = 8;
                Spaz.Accuracy = 0.15f;
                Spaz.Velocity = 50;
                Spaz.Wait = 35;
                Spaz.sound = shotgun;
                Spaz.Type = "Shotgun";
                Spaz.ReloadTime = 80;
                Spaz.BulletTexture = txBullet;
                Spaz.Character = SpazSide;
                Spaz.CharacterFront = SpazFront;
                Spaz.Mobility = 7;
                // 40 * 8 = 320.
                Spaz.MaxAmmo = Spaz.Ammo * 8;

                Spaz2 = new Weapon();
                Spaz2.Clone(Spaz, Spaz2);

                // The Sniper folder's six guns all get Type Sniper and the txLong bullet texture.
                InterventionFront = Content.Load<Texture2D>("Guns/Sniper/InterventionFront");
                InterventionSide = Content.Load<Texture2D>("Guns/Sniper/InterventionSide");
                Intervention = new Weapon();
                Intervention.Name = "Intervention";
                Intervention.Ammo = 10;
                Intervention.Damage = 12;
                Intervention.BulletAmount = 2;
                Intervention.Accuracy = 0.0f;
                Intervention.Velocity = 70;
                Intervention.Wait = 60;
                Intervention.sound = shotgun;
                Intervention.Type = "Sniper";
                Intervention.ReloadTime = 120;
                Intervention.BulletTexture = txLong;
                Intervention.Character = InterventionSide;
                Intervention.CharacterFront = InterventionFront;
                Intervention.Mobility = 7;
                // 10 * 6 = 60.
                Intervention.MaxAmmo = Intervention.Ammo * 6;

                Intervention2 = new Weapon();
                Intervention2.Clone(Intervention, Intervention2);

                SnipersmgFront = Content.Load<Texture2D>("Guns/Sniper/SnipersmgFront");
                SnipersmgSide = Content.Load<Texture2D>("Guns/Sniper/SnipersmgSide");
                Snipersmg = new Weapon();
                Snipersmg.Name = "Snipersmg";
                Snipersmg.Ammo = 20;
                Snipersmg.Damage = 6;
                Snipersmg.BulletAmount = 1;
                Snipersmg.Accuracy = 0.0f;
                Snipersmg.Velocity = 70;
                Snipersmg.Wait = 15;
                Snipersmg.sound = gunSound1;
                Snipersmg.Type = "Sniper";
                Snipersmg.ReloadTime = 80;
                Snipersmg.BulletTexture = txLong;
                Snipersmg.Character = SnipersmgSide;
                Snipersmg.CharacterFront = SnipersmgFront;
                Snipersmg.Mobility = 7;
                // 20 * 6 = 120.
                Snipersmg.MaxAmmo = Snipersmg.Ammo * 6;

                Snipersmg2 = new Weapon();
                Snipersmg2.Clone(Snipersmg, Snipersmg2);

                BarretFront = Content.Load<Texture2D>("Guns/Sniper/BarretFront");
                BarretSide = Content.Load<Texture2D>("Guns/Sniper/BarretSide");
                Barret = new Weapon();
                Barret.Name = "Barret";
                Barret.Ammo = 24;
                Barret.Damage = 15;
                Barret.BulletAmount = 3;
                Barret.Accuracy = 0.0f;
                Barret.Velocity = 60;
                Barret.Wait = 50;
                Barret.sound = shotgun;
                Barret.Type = "Sniper";
                Barret.ReloadTime = 120;
                Barret.BulletTexture = txLong;
                Barret.Character = BarretSide;
                Barret.CharacterFront = BarretFront;
                Barret.Mobility = 7;
                // 24 * 5 = 120.
                Barret.MaxAmmo = Barret.Ammo * 5;

                Barret2 = new Weapon();
                Barret2.Clone(Barret, Barret2);

                LazersniperFront = Content.Load<Texture2D>("Guns/Sniper/LazersniperFront");
                LazersniperSide = Content.Load<Texture2D>("Guns/Sniper/LazersniperSide");
                Lazersniper = new Weapon();
                Lazersniper.Name = "Lazersniper";
                Lazersniper.Ammo = 9;
                Lazersniper.Damage = 15;
                Lazersniper.BulletAmount = 3;
                Lazersniper.Accuracy = 0.0f;
                Lazersniper.Velocity = 70;
                Lazersniper.Wait = 50;
                Lazersniper.sound = lazer;
                Lazersniper.Type = "Sniper";
                Lazersniper.ReloadTime = 120;
                Lazersniper.BulletTexture = txLong;
                Lazersniper.Character = LazersniperSide;
                Lazersniper.CharacterFront = LazersniperFront;
                Lazersniper.Mobility = 7;
                // 9 * 5 = 45.
                Lazersniper.MaxAmmo = Lazersniper.Ammo * 5;

                Lazersniper2 = new Weapon();
                Lazersniper2.Clone(Lazersniper, Lazersniper2);

                CannonFront = Content.Load<Texture2D>("Guns/Sniper/CannonFront");
                CannonSide = Content.Load<Texture2D>("Guns/Sniper/CannonSide");
                Cannon = new Weapon();
                Cannon.Name = "Cannon";
                Cannon.Ammo = 50;
                Cannon.Damage = 20;
                Cannon.BulletAmount = 5;
                // Cannon is the only Sniper-type gun whose Accuracy is not exactly zero.
                Cannon.Accuracy = 0.01f;
                Cannon.Velocity = 60;
                Cannon.Wait = 70;
                Cannon.sound = shotgun;
                Cannon.Type = "Sniper";
                Cannon.ReloadTime = 180;
                Cannon.BulletTexture = txLong;
                Cannon.Character = CannonSide;
                Cannon.CharacterFront = CannonFront;
                Cannon.Mobility = 7;
                // 50 * 6 = 300.
                Cannon.MaxAmmo = Cannon.Ammo * 6;

                Cannon2 = new Weapon();
                Cannon2.Clone(Cannon, Cannon2);

                BoomSniperFront = Content.Load<Texture2D>("Guns/Sniper/BoomSniperFront");
                BoomSniperSide = Content.Load<Texture2D>("Guns/Sniper/BoomSniperSide");
                BoomSniper = new Weapon();
                BoomSniper.Name = "BoomSniper";
                BoomSniper.Ammo = 9;
                BoomSniper.Damage = 10;
                BoomSniper.BulletAmount = 3;
                BoomSniper.Accuracy = 0.0f;
                BoomSniper.Velocity = 60;
                // Wait 75 is the longest in the catalogue, and ReloadTime 202 is set just below.
                BoomSniper.Wait = 75;
                BoomSniper.sound = shotgun;
                BoomSniper.Type = "Sniper";
                BoomSniper.ReloadTime = 202;
                BoomSniper.BulletTexture = txLong;
                BoomSniper.Character = BoomSniperSide;
                BoomSniper.CharacterFront = BoomSniperFront;
                // explosive is set on six guns in this method: BoomSniper, Rocket, Gren, Jav,
                // BeastR and BoomLazer.
                BoomSniper.explosive = true;
                BoomSniper.Mobility = 7;
                // 9 * 4 = 36.
                BoomSniper.MaxAmmo = BoomSniper.Ammo * 4;

                BoomSniper2 = new Weapon();
                BoomSniper2.Clone(BoomSniper, BoomSniper2);

                // The SMG folder's guns all get Type Shotgun except Uzi, which is given Pistol.
                mp5Front = Content.Load<Texture2D>("Guns/SMG/mp5Front");
                mp5Side = Content.Load<Texture2D>("Guns/SMG/mp5Side");
                mp5 = new Weapon();
                mp5.Name = "mp5";
                mp5.Ammo = 22;
                mp5.Damage = 3;
                mp5.BulletAmount = 1;
                mp5.Accuracy = 0.1f;
                mp5.Velocity = 50;
                mp5.Wait = 8;
                mp5.sound = gunSound1;
                mp5.Type = "Shotgun";
                mp5.ReloadTime = 30;
                mp5.BulletTexture = txBullet;
                mp5.Character = mp5Side;
                mp5.CharacterFront = mp5Front;
                mp5.Mobility = 9;
                // 22 * 14 = 308.
                mp5.MaxAmmo = mp5.Ammo * 14;

                // mp52 is the copy Player2 starts with as a second weapon; Player1 gets mp5
                // itself.
                mp52 = new Weapon();
                mp52.Clone(mp5, mp52);

                mp40Front = Content.Load<Texture2D>("Guns/SMG/mp40Front");
                mp40Side = Content.Load<Texture2D>("Guns/SMG/mp40Side");
                mp40 = new Weapon();
                mp40.Name = "mp40";
                mp40.Ammo = 22;
                mp40.Damage = 2;
                mp40.BulletAmount = 1;
                mp40.Accuracy = 0.1f;
                mp40.Velocity = 50;
                mp40.Wait = 10;
                mp40.sound = gunSound1;
                mp40.Type = "Shotgun";
                mp40.ReloadTime = 40;
                mp40.BulletTexture = txBullet;
                mp40.Character = mp40Side;
                mp40.CharacterFront = mp40Front;
                mp40.Mobility = 9;
                // 22 * 14 = 308, the same as mp5.
                mp40.MaxAmmo = mp40.Ammo * 14;

                mp402 = new Weapon();
                mp402.Clone(mp40, mp402);

                P9Front = Content.Load<Texture2D>("Guns/SMG/P9Front");
                P9Side = Content.Load<Texture2D>("Guns/SMG/P9Side");
                P9 = new Weapon();
                P9.Name = "P9";
                P9.Ammo = 30;
                P9.Damage = 2;
                P9.BulletAmount = 1;
                P9.Accuracy = 0.2f;
                P9.Velocity = 50;
                P9.Wait = 5;
                P9.sound = gunSound1;
                P9.Type = "Shotgun";
                P9.ReloadTime = 60;
                P9.BulletTexture = txBullet;
                P9.Character = P9Side;
                P9.CharacterFront = P9Front;
                P9.Mobility = 9;
                // 30 * 14 = 420.
                P9.MaxAmmo = P9.Ammo * 14;

                P92 = new Weapon();
                P92.Clone(P9, P92);

                SkorpFront = Content.Load<Texture2D>("Guns/SMG/SkorpFront");
                SkorpSide = Content.Load<Texture2D>("Guns/SMG/SkorpSide");
                Skorp = new Weapon();
                Skorp.Name = "Skorp";
                Skorp.Ammo = 20;
                Skorp.Damage = 1;
                Skorp.BulletAmount = 1;
                Skorp.Accuracy = 0.15f;
                Skorp.Velocity = 50;
                Skorp.Wait = 8;
                Skorp.sound = gunSound1;
                Skorp.Type = "Shotgun";
                Skorp.ReloadTime = 20;
                Skorp.BulletTexture = txBullet;
                Skorp.Character = SkorpSide;
                Skorp.CharacterFront = SkorpFront;
                Skorp.Mobility = 9;
                // 20 * 12 = 240.
                Skorp.MaxAmmo = Skorp.Ammo * 12;

                Skorp2 = new Weapon();
                Skorp2.Clone(Skorp, Skorp2);

                UziFront = Content.Load<Texture2D>("Guns/SMG/UziFront");
                UziSide = Content.Load<Texture2D>("Guns/SMG/UziSide");
                Uzi = new Weapon();
                Uzi.Name = "Uzi";
                Uzi.Ammo = 22;
                Uzi.Damage = 1;
                Uzi.BulletAmount = 1;
                Uzi.Accuracy = 0.1f;
                Uzi.Velocity = 60;
                Uzi.Wait = 5;
                Uzi.sound = gunSound1;
                // Uzi is the one SMG-folder gun given Type Pistol.
                Uzi.Type = "Pistol";
                Uzi.ReloadTime = 30;
                Uzi.BulletTexture = txBullet;
                Uzi.Character = UziSide;
                Uzi.CharacterFront = UziFront;
                Uzi.Mobility = 9;
                // 22 * 14 = 308.
                Uzi.MaxAmmo = Uzi.Ammo * 14;

                Uzi2 = new Weapon();
                Uzi2.Clone(Uzi, Uzi2);

                RCP90Front = Content.Load<Texture2D>("Guns/SMG/RCP90Front");
                RCP90Side = Content.Load<Texture2D>("Guns/SMG/RCP90Side");
                RCP90 = new Weapon();
                RCP90.Name = "RCP90";
                RCP90.Ammo = 32;
                RCP90.Damage = 5;
                RCP90.BulletAmount = 1;
                RCP90.Accuracy = 0.15f;
                RCP90.Velocity = 60;
                RCP90.Wait = 5;
                RCP90.sound = gunSound1;
                RCP90.Type = "Shotgun";
                RCP90.ReloadTime = 40;
                RCP90.BulletTexture = txBullet;
                RCP90.Character = RCP90Side;
                RCP90.CharacterFront = RCP90Front;
                RCP90.Mobility = 9;
                // 32 * 12 = 384.
                RCP90.MaxAmmo = RCP90.Ammo * 12;
                RCP902 = new Weapon();
                RCP902.Clone(RCP90, RCP902);

                LazersubFront = Content.Load<Texture2D>("Guns/SMG/LazersubFront");
                LazersubSide = Content.Load<Texture2D>("Guns/SMG/LazersubSide");
                Lazersub = new Weapon();
                Lazersub.Name = "Lazersub";
                Lazersub.Ammo = 24;
                Lazersub.Damage = 2;
                Lazersub.BulletAmount = 3;
                Lazersub.Accuracy = 0.1f;
                Lazersub.Velocity = 50;
                Lazersub.Wait = 10;
                Lazersub.sound = lazer;
                Lazersub.Type = "Shotgun";
                Lazersub.ReloadTime = 60;
                Lazersub.BulletTexture = txLazer;
                Lazersub.Character = LazersubSide;
                Lazersub.CharacterFront = LazersubFront;
                Lazersub.Mobility = 8;
                // 24 * 14 = 336.
                Lazersub.MaxAmmo = Lazersub.Ammo * 14;
                Lazersub2 = new Weapon();
                Lazersub2.Clone(Lazersub, Lazersub2);

                // The Big-folder heavy guns from here to Flak all use Type Big2 except Gatling,
                // which uses Big.
                RocketFront = Content.Load<Texture2D>("Guns/Big/RocketFront");
                RocketSide = Content.Load<Texture2D>("Guns/Big/RocketSide");
                Rocket = new Weapon();
                Rocket.Name = "Rocket";
                Rocket.Ammo = 5;
                Rocket.Damage = 15;
                Rocket.BulletAmount = 1;
                Rocket.Accuracy = 0.05f;
                Rocket.Velocity = 50;
                Rocket.Wait = 60;
                Rocket.sound = shotgun;
                Rocket.Type = "Big2";
                Rocket.ReloadTime = 180;
                Rocket.BulletTexture = txRocket;
                Rocket.Character = RocketSide;
                Rocket.CharacterFront = RocketFront;
                // 5 * 4 = 20. MaxAmmo comes before explosive and Mobility here, which makes no
                // difference because none of these lines reads another.
                Rocket.MaxAmmo = Rocket.Ammo * 4;
                Rocket.explosive = true;
                Rocket.Mobility = 7;
                Rocket2 = new Weapon();
                Rocket2.Clone(Rocket, Rocket2);

                GrenFront = Content.Load<Texture2D>("Guns/Big/GrenFront");
                GrenSide = Content.Load<Texture2D>("Guns/Big/GrenSide");
                Gren = new Weapon();
                Gren.Name = "Gren";
                Gren.Ammo = 7;
                Gren.Damage = 20;
                Gren.BulletAmount = 1;
                Gren.Accuracy = 0.07f;
                Gren.Velocity = 40;
                Gren.Wait = 20;
                Gren.sound = shotgun;
                Gren.Type = "Big2";
                Gren.ReloadTime = 240;
                // Gren uses txBullet, while Rocket, Jav and BeastR use txRocket.
                Gren.BulletTexture = txBullet;
                Gren.Character = GrenSide;
                Gren.CharacterFront = GrenFront;
                // 7 * 5 = 35.
                Gren.MaxAmmo = Gren.Ammo * 5;
                Gren.explosive = true;
                Gren.Mobility = 7;

                JavFront = Content.Load<Texture2D>("Guns/Big/JavFront");
                JavSide = Content.Load<Texture2D>("Guns/Big/JavSide");
                Jav = new Weapon();
                Jav.Name = "Jav";
                // Ammo 4 is the smallest in the catalogue.
                Jav.Ammo = 4;
                Jav.Damage = 30;
                Jav.BulletAmount = 1;
                Jav.Accuracy = 0.05f;
                Jav.Velocity = 50;
                Jav.Wait = 60;
                Jav.sound = shotgun;
                Jav.Type = "Big2";
                Jav.ReloadTime = 200;
                Jav.BulletTexture = txRocket;
                Jav.Character = JavSide;
                Jav.CharacterFront = JavFront;
                // 4 * 3 = 12, the smallest MaxAmmo in the method.
                Jav.MaxAmmo = Jav.Ammo * 3;
                Jav.explosive = true;
                Jav.Mobility = 7;
                Jav2 = new Weapon();
                Jav2.Clone(Jav, Jav2);


                // These assets come from Guns/Big, while the shotgun Beast loads from Guns/Shotgun
                // with the same file names; the folder keeps them as two separate assets.
                BeastRFront = Content.Load<Texture2D>("Guns/Big/BeastFront");
                BeastRSide = Content.Load<Texture2D>("Guns/Big/BeastSide");
                BeastR = new Weapon();
                BeastR.Name = "BeastR";
                BeastR.Ammo = 5;
                BeastR.Damage = 10;
                BeastR.BulletAmount = 1;
                BeastR.Accuracy = 0.2f;
                BeastR.Velocity = 50;
                // A short Wait of 6 is paired with the second longest ReloadTime, 260, set just
                // below.
                BeastR.Wait = 6;
                BeastR.sound = shotgun;
                BeastR.Type = "Big2";
                BeastR.ReloadTime = 260;
                BeastR.BulletTexture = txRocket;
                BeastR.Character = BeastRSide;
                BeastR.CharacterFront = BeastRFront;
                // 5 * 5 = 25.
                BeastR.MaxAmmo = BeastR.Ammo * 5;
                BeastR.explosive = true;
                BeastR.Mobility = 7;
                BeastR2 = new Weapon();
                BeastR2.Clone(BeastR, BeastR2);

                BoomLazerFront = Content.Load<Texture2D>("Guns/Big/BoomLazerFront");
                BoomLazerSide = Content.Load<Texture2D>("Guns/Big/BoomLazerSide");
                BoomLazer = new Weapon();
                BoomLazer.Name = "BoomLazer";
                BoomLazer.Ammo = 8;
                BoomLazer.Damage = 22;
                BoomLazer.BulletAmount = 1;
                BoomLazer.Accuracy = 0.0f;
                BoomLazer.Velocity = 50;
                BoomLazer.Wait = 60;
                BoomLazer.sound = lazer;
                BoomLazer.Type = "Big2";
                BoomLazer.ReloadTime = 180;
                BoomLazer.BulletTexture = txLazer;
                BoomLazer.Character = BoomLazerSide;
                BoomLazer.CharacterFront = BoomLazerFront;
                // 8 * 3 = 24.
                BoomLazer.MaxAmmo = BoomLazer.Ammo * 3;
                BoomLazer.explosive = true;
                BoomLazer.Mobility = 7;
                BoomLazer2 = new Weapon();
                BoomLazer2.Clone(BoomLazer, BoomLazer2);

                GatlingFront = Content.Load<Texture2D>("Guns/Big/GatlingFront");
                GatlingSide = Content.Load<Texture2D>("Guns/Big/GatlingSide");
                Gatling = new Weapon();
                Gatling.Name = "Gatling";
                // Gatling and the four LMG-folder guns are the only weapons with Type Big.
                Gatling.Ammo = 220;
                Gatling.Damage = 3;
                Gatling.BulletAmount = 1;
                Gatling.Accuracy = 0.15f;
                Gatling.Velocity = 60;
                Gatling.Wait = 5;
                Gatling.sound = aksound;
                Gatling.Type = "Big";
                Gatling.ReloadTime = 240;
                Gatling.BulletTexture = txBullet;
                Gatling.Character = GatlingSide;
                Gatling.CharacterFront = GatlingFront;
                Gatling.Mobility = 7;
                // 220 * 7 = 1540.
                Gatling.MaxAmmo = Gatling.Ammo * 7;
                Gatling2 = new Weapon();
                Gatling2.Clone(Gatling, Gatling2);

                GatlingshottyFront = Content.Load<Texture2D>("Guns/Big/GatlingshottyFront");
                GatlingshottySide = Content.Load<Texture2D>("Guns/Big/GatlingshottySide");
                Gatlingshotty = new Weapon();
                Gatlingshotty.Name = "Gatlingshotty";
                // Ammo 300 with BulletAmount 10; ReloadTime 300 just below is the longest in the
                // catalogue, shared with BigCannon.
                Gatlingshotty.Ammo = 300;
                Gatlingshotty.Damage = 2;
                Gatlingshotty.BulletAmount = 10;
                Gatlingshotty.Accuracy = 0.15f;
                Gatlingshotty.Velocity = 60;
                Gatlingshotty.Wait = 12;
                Gatlingshotty.sound = largePistol1;
                Gatlingshotty.Type = "Big2";
                Gatlingshotty.ReloadTime = 300;
                Gatlingshotty.BulletTexture = txBullet;
                Gatlingshotty.Character = GatlingshottySide;
                Gatlingshotty.CharacterFront = GatlingshottyFront;
                Gatlingshotty.Mobility = 7;
                // 300 * 6 = 1800.
                Gatlingshotty.MaxAmmo = Gatlingshotty.Ammo * 6;

                Gatlingshotty2 = new Weapon();
                Gatlingshotty2.Clone(Gatlingshotty, Gatlingshotty2);

                // These load Guns/Big/CannonFront and CannonSide, not the Guns/Sniper assets used
                // by the sniper Cannon, so each gun has its own look.
                BigCannonFront = Content.Load<Texture2D>("Guns/Big/CannonFront");
                BigCannonSide = Content.Load<Texture2D>("Guns/Big/CannonSide");
                BigCannon = new Weapon();
                BigCannon.Name = "BigCannon";
                BigCannon.Ammo = 6;
                BigCannon.Damage = 30;
                BigCannon.BulletAmount = 2;
                BigCannon.Accuracy = 0.0f;
                BigCannon.Velocity = 60;
                BigCannon.Wait = 60;
                BigCannon.sound = largePistol1;
                BigCannon.Type = "Big2";
                BigCannon.ReloadTime = 300;
                // txCannonball is used only here.
                BigCannon.BulletTexture = txCannonball;
                BigCannon.Character = BigCannonSide;
                BigCannon.CharacterFront = BigCannonFront;
                BigCannon.Mobility = 7;
                // 6 * 8 = 48.
                BigCannon.MaxAmmo = BigCannon.Ammo * 8;
                BigCannon2 = new Weapon();
                BigCannon2.Clone(BigCannon, BigCannon2);

                PirFront = Content.Load<Texture2D>("Guns/Big/PirFront");
                PirSide = Content.Load<Texture2D>("Guns/Big/PirSide");
                Pir = new Weapon();
                Pir.Name = "Pir";
                Pir.Ammo = 50;
                Pir.Damage = 6;
                Pir.BulletAmount = 1;
                Pir.Accuracy = 0.15f;
                Pir.Velocity = 60;
                Pir.Wait = 18;
                Pir.sound = largePistol1;
                Pir.Type = "Big2";
                Pir.ReloadTime = 120;
                // txFish is used only by Pir.
                Pir.BulletTexture = txFish;
                Pir.Character = PirSide;
                Pir.CharacterFront = PirFront;
                Pir.Mobility = 7;
                // 50 * 7 = 350.
                Pir.MaxAmmo = Pir.Ammo * 7;
                Pir2 = new Weapon();
                Pir2.Clone(Pir, Pir2);

                FlakFront = Content.Load<Texture2D>("Guns/Big/FlakFront");
                FlakSide = Content.Load<Texture2D>("Guns/Big/FlakSide");
                Flak = new Weapon();
                Flak.Name = "Flak";
                Flak.Ammo = 40;
                Flak.Damage = 8;
                Flak.BulletAmount = 10;
                Flak.Accuracy = 0.3f;
                Flak.Velocity = 60;
                Flak.Wait = 60;
                Flak.sound = largePistol1;
                Flak.Type = "Big2";
                Flak.ReloadTime = 180;
                Flak.BulletTexture = txBullet;
                Flak.Character = FlakSide;
                Flak.CharacterFront = FlakFront;
                Flak.Mobility = 7;
                // 40 * 7 = 280.
                Flak.MaxAmmo = Flak.Ammo * 7;
                Flak2 = new Weapon();
                Flak2.Clone(Flak, Flak2);

                // The LMG-folder guns all get Type Big and the smallest MaxAmmo factors in the
                // method, 2 or 3.
                LMGclipFront = Content.Load<Texture2D>("Guns/LMG/LMGclipFront");
                LMGclipSide = Content.Load<Texture2D>("Guns/LMG/LMGclipSide");
                LMGclip = new Weapon();
                LMGclip.Name = "LMGclip";
                LMGclip.Ammo = 300;
                LMGclip.Damage = 3;
                LMGclip.BulletAmount = 1;
                LMGclip.Accuracy = 0.2f;
                LMGclip.Velocity = 60;
                LMGclip.Wait = 8;
                LMGclip.sound = aksound;
                LMGclip.Type = "Big";
                LMGclip.ReloadTime = 240;
                LMGclip.BulletTexture = txBullet;
                LMGclip.Character = LMGclipSide;
                LMGclip.CharacterFront = LMGclipFront;
                LMGclip.Mobility = 7;
                // 300 * 2 = 600.
                LMGclip.MaxAmmo = LMGclip.Ammo * 2;
                LMGclip2 = new Weapon();
                LMGclip2.Clone(LMGclip, LMGclip2);

                LMGnormFront = Content.Load<Texture2D>("Guns/LMG/LMGnormFront");
                LMGnormSide = Content.Load<Texture2D>("Guns/LMG/LMGnormSide");
                LMGnorm = new Weapon();
                LMGnorm.Name = "LMGnorm";
                LMGnorm.Ammo = 120;
                LMGnorm.Damage = 2;
                LMGnorm.BulletAmount = 1;
                LMGnorm.Accuracy = 0.2f;
                LMGnorm.Velocity = 60;
                LMGnorm.Wait = 8;
                LMGnorm.sound = aksound;
                LMGnorm.Type = "Big";
                LMGnorm.ReloadTime = 200;
                LMGnorm.BulletTexture = txBullet;
                LMGnorm.Character = LMGnormSide;
                LMGnorm.CharacterFront = LMGnormFront;
                LMGnorm.Mobility = 7;
                // 120 * 3 = 360.
                LMGnorm.MaxAmmo = LMGnorm.Ammo * 3;
                LMGnorm2 = new Weapon();
                LMGnorm2.Clone(LMGnorm, LMGnorm2);

                LMGbigFront = Content.Load<Texture2D>("Guns/LMG/LMGbigFront");
                LMGbigSide = Content.Load<Texture2D>("Guns/LMG/LMGbigSide");
                LMGbig = new Weapon();
                LMGbig.Name = "LMGbig";
                LMGbig.Ammo = 100;
                LMGbig.Damage = 5;
                LMGbig.BulletAmount = 1;
                LMGbig.Accuracy = 0.1f;
                LMGbig.Velocity = 60;
                LMGbig.Wait = 12;
                LMGbig.sound = aksound;
                LMGbig.Type = "Big";
                LMGbig.ReloadTime = 240;
                LMGbig.BulletTexture = txBullet;
                LMGbig.Character = LMGbigSide;
                LMGbig.CharacterFront = LMGbigFront;
                LMGbig.Mobility = 7;
                // 100 * 2 = 200.
                LMGbig.MaxAmmo = LMGbig.Ammo * 2;
                LMGbig2 = new Weapon();
                LMGbig2.Clone(LMGbig, LMGbig2);

                LMGlazerFront = Content.Load<Texture2D>("Guns/LMG/LMGlazerFront");
                LMGlazerSide = Content.Load<Texture2D>("Guns/LMG/LMGlazerSide");
                LMGlazer = new Weapon();
                LMGlazer.Name = "LMGlazer";
                LMGlazer.Ammo = 150;
                LMGlazer.Damage = 5;
                LMGlazer.BulletAmount = 1;
                LMGlazer.Accuracy = 0.3f;
                LMGlazer.Velocity = 60;
                LMGlazer.Wait = 10;
                LMGlazer.sound = lazer;
                LMGlazer.Type = "Big";
                LMGlazer.ReloadTime = 100;
                LMGlazer.BulletTexture = txLazer;
                LMGlazer.Character = LMGlazerSide;
                LMGlazer.CharacterFront = LMGlazerFront;
                LMGlazer.Mobility = 7;
                // 150 * 2 = 300.
                LMGlazer.MaxAmmo = LMGlazer.Ammo * 2;

                LMGlazer2 = new Weapon();
                LMGlazer2.Clone(LMGlazer, LMGlazer2);
                // Player1 and Player2 must already exist, because their properties are written
                // here. Player1 gets the original Pistol and mp5, and Player2 gets the separately
                // built Pistol2 and mp52. Writing a field such as Ammo on one player's Weapon
                // object therefore leaves the other player's object as it was.
                Player1.CurrentWeapon = Pistol;
                Player1.SecondWeapon = mp5;
                Player2.CurrentWeapon = Pistol2;
                Player2.SecondWeapon = mp52;

                //IT'S THE DAMN SHOP
                Texture2D leftshop = Content.Load<Texture2D>("Shop/ShopMainMenu");
                // The asset name contains a space, so the string must match the content item name
                // exactly, space included.
                Texture2D sel = Content.Load<Texture2D>("Shop/WhatAreYaBuying Shop");
                // A new Shop is built on every call, and every texture, sound and tile below is
                // attached to this one object.
                shop = new Shop();
                shop.LeftMenu = leftshop;
                shop.Whatbuying = sel;
                // ding and blip are Game1 fields not loaded in this method; the shop receives
                // whatever they hold when LoadGuns runs.
                shop.ding = ding;
                shop.blip = blip;
                Texture2D over=Content.Load<Texture2D>("Shop/OverSelection");
                shop.Selection = over;
                Texture2D sele = Content.Load<Texture2D>("Shop/tileSelect");
                shop.TileSelection = sele;
                // Shop/Sure is always loaded first. When usingGamepad is false, Shop/Sure2 is
                // loaded as well and replaces it, so AreSure depends on the input mode at load
                // time. Changing usingGamepad later leaves AreSure as it is until this method runs
                // again.
                Texture2D Sures=Content.Load<Texture2D>("Shop/Sure");
                if (!usingGamepad)
                {
                    Sures = Content.Load<Texture2D>("Shop/Sure2");
                }
                shop.AreSure = Sures;

                //tiles time
                Texture2D glockpic = Content.Load<Texture2D>("Shop/Pistols/Glock");
                // Each shop tile follows the same steps: load its picture, create a Tiles object,
                // set Texture and Name, place it in a numbered shop slot, and give it a Position
                // and a Price. The first tile of every category, Glock here, gets no Position in
                // this method.
                GlockTile = new Tiles();
                GlockTile.Texture = glockpic;
                // Tile names are their own strings and do not always match the weapon Name: for
                // example Raf against RAF, Laser against Lazer, P90 against RCP90 and Javalin
                // against Jav.
                GlockTile.Name = "Glock";
              
                shop.Pistol1 = GlockTile;
                GlockTile.Price = 2000;

                Texture2D maggiepic = Content.Load<Texture2D>("Shop/Pistols/Magnum");
                MagnumTile = new Tiles();
                MagnumTile.Texture = maggiepic;
                MagnumTile.Name = "Magnum";
                shop.Pistol2 = MagnumTile;
                // Slots after the first share x = 320 and step down in y by 244 or 245: 350, 595,
                // 840, 1084, 1328, 1572, 1816 and 2060 for slots 2 to 9.
                MagnumTile.Position = new Vector2(320, 350);

                MagnumTile.Price = 6500;

                Texture2D deaglepic = Content.Load<Texture2D>("Shop/Pistols/Deagle");
                DeagleTile = new Tiles();
                DeagleTile.Texture = deaglepic;
                DeagleTile.Name = "Deagle";
                shop.Pistol3 = DeagleTile;
                // Slot 3 is at y 595, 245 below slot 2.
                DeagleTile.Position = new Vector2(320, 595);
               
                DeagleTile.Price = 7500;

                Texture2D silencedpic = Content.Load<Texture2D>("Shop/Pistols/Silenced");
                SilencedTile = new Tiles();
                SilencedTile.Texture = silencedpic;
                SilencedTile.Name = "Silenced";
                shop.Pistol4 = SilencedTile;
                // Slot 4 is at y 840; from slot 5 on, the step is 244.
                SilencedTile.Position = new Vector2(320, 840);
                SilencedTile.Price = 1500;

                Texture2D revolverpic = Content.Load<Texture2D>("Shop/Pistols/Revolver");
                RevolverTile = new Tiles();
                RevolverTile.Texture = revolverpic;
                RevolverTile.Name = "Revolver";
                shop.Pistol5 = RevolverTile;
                // Slot 5 is at y 1084.
                RevolverTile.Position = new Vector2(320, 1084);
                RevolverTile.Price = 4500;

                Texture2D raspic = Content.Load<Texture2D>("Shop/Pistols/Raf");
                RafTile = new Tiles();
                RafTile.Texture = raspic;
                RafTile.Name = "Raf";
                shop.Pistol6 = RafTile;
                // Slot 6 is at y 1328.
                RafTile.Position = new Vector2(320, 1328);
             
                RafTile.Price = 5500;

                Texture2D lazerpic = Content.Load<Texture2D>("Shop/Pistols/Laser");
                LaserTile = new Tiles();
                LaserTile.Texture = lazerpic;
                LaserTile.Name = "Laser";
                shop.Pistol7 = LaserTile;
                // Slot 7 is at y 1572.
                LaserTile.Position = new Vector2(320, 1572);
              
                LaserTile.Price = 3500;

                Texture2D tinypic = Content.Load<Texture2D>("Shop/Pistols/Tiny");
                TinyTile = new Tiles();
                TinyTile.Texture = tinypic;
                TinyTile.Name = "Tiny";
                shop.Pistol8 = TinyTile;
                // Slot 8 is at y 1816.
                TinyTile.Position = new Vector2(320, 1816);
              
                TinyTile.Price = 6000;

                Texture2D snipepic = Content.Load<Texture2D>("Shop/Pistols/Snipe");
                SnipeTile = new Tiles();
                SnipeTile.Texture = snipepic;
                SnipeTile.Name = "Snipe";
                shop.Pistol9 = SnipeTile;
                // Slot 9, at y 2060, is the largest y used in the shop, and the pistol row is the
                // only category that fills nine slots.
                SnipeTile.Position = new Vector2(320, 2060);
               
                SnipeTile.Price = 8500;

                // The assault category begins with AK in Assault1, which again gets no Position.
                Texture2D aktilepic = Content.Load<Texture2D>("Shop/Assault/AKTile");
                AKTile = new Tiles();
                AKTile.Texture = aktilepic;
                AKTile.Name = "AK";
                shop.Assault1 = AKTile;
                AKTile.Price = 3000;

                Texture2D m16tilepic = Content.Load<Texture2D>("Shop/Assault/M16Tile");
                M16Tile = new Tiles();
                M16Tile.Texture = m16tilepic;
                M16Tile.Name = "M16";
                shop.Assault2 = M16Tile;
              
                M16Tile.Price = 4500;

                Texture2D famastilepic = Content.Load<Texture2D>("Shop/Assault/FamasTile");
                // M16Tile's Position is set here, after the Famas picture has loaded, and still
                // gives slot 2 the usual y of 350.
                M16Tile.Position = new Vector2(320, 350);
                FamasTile = new Tiles();
                FamasTile.Texture = famastilepic;
                FamasTile.Name = "Famas";
                shop.Assault3 = FamasTile;
                FamasTile.Position = new Vector2(320, 595);
              
                FamasTile.Price = 4000;

                Texture2D m1tilepic = Content.Load<Texture2D>("Shop/Assault/M1Tile");
                M1Tile = new Tiles();
                M1Tile.Texture = m1tilepic;
                M1Tile.Name = "M1";
                shop.Assault4 = M1Tile;
                M1Tile.Position = new Vector2(320, 840);
               
                Texture2D pulsetilepic = Content.Load<Texture2D>("Shop/Assault/PulseTile");
                PulseTile = new Tiles();
                PulseTile.Texture = pulsetilepic;
                PulseTile.Name = "Pulse";
                shop.Assault5 = PulseTile;
                PulseTile.Position = new Vector2(320, 1084);

                Texture2D scartilepic = Content.Load<Texture2D>("Shop/Assault/ScarTile");
                ScarTile = new Tiles();
                ScarTile.Texture = scartilepic;
                ScarTile.Name = "Scar";
                shop.Assault6 = ScarTile;
                ScarTile.Position = new Vector2(320, 1328);
                // The prices for Pulse, M1 and Scar are set together once all three tiles exist.
                PulseTile.Price = 5000;
                M1Tile.Price = 4000;
                ScarTile.Price = 4500;

                // The first LMG picture comes from Shop/Assault, while the other two LMG pictures
                // come from Shop/Big under the file names SMGnormTile and SMGLazerTile.
                Texture2D clipimg = Content.Load<Texture2D>("Shop/Assault/LmgClipTile");
                LmgClipTile = new Tiles();
                LmgClipTile.Texture = clipimg;
                LmgClipTile.Name = "LmgClip";
                shop.LMG1 = LmgClipTile;
               
                LmgClipTile.Price = 6500;

                Texture2D normimg = Content.Load<Texture2D>("Shop/Big/SMGnormTile");
                LmgNormTile = new Tiles();
                LmgNormTile.Texture = normimg;
                LmgNormTile.Name = "LmgNorm";
                shop.LMG2 = LmgNormTile;
                // LmgNormTile's price is not set here; it is assigned in the price block near the
                // end of the method.
                LmgNormTile.Position = new Vector2(320, 350);
              

                Texture2D lazimg = Content.Load<Texture2D>("Shop/Big/SMGLazerTile");
                LmgLazerTile = new Tiles();
                LmgLazerTile.Texture = lazimg;
                LmgLazerTile.Name = "LmgLazer";
                shop.LMG3 = LmgLazerTile;
                LmgLazerTile.Position = new Vector2(320, 595);
               
                // The shotgun category starts with AutoTile in Shotgun1, with no Position.
                Texture2D to = Content.Load<Texture2D>("Shop/Shotgun/AutoTile");
                AutoTile = new Tiles();
                AutoTile.Texture = to;
                AutoTile.Name = "Auto";
                shop.Shotgun1 = AutoTile;
                
                AutoTile.Price = 7000;

                Texture2D caneimg = Content.Load<Texture2D>("Shop/Shotgun/CaneTile");
                CaneTile = new Tiles();
                CaneTile.Texture = caneimg;
                CaneTile.Name = "Cane";
                shop.Shotgun2 = CaneTile;
                CaneTile.Position = new Vector2(320, 350);
              
                CaneTile.Price = 3000;

                Texture2D bestimg = Content.Load<Texture2D>("Shop/Shotgun/BeastTile");
                BeastTile = new Tiles();
                BeastTile.Texture = bestimg;
                BeastTile.Name = "Beast";
                shop.Shotgun3 = BeastTile;
                BeastTile.Position = new Vector2(320, 595);
               
                BeastTile.Price = 12500;

                Texture2D lazerimg = Content.Load<Texture2D>("Shop/Shotgun/LazerTile");
                LazerSTile = new Tiles();
                LazerSTile.Texture = lazerimg;
                LazerSTile.Name = "LazerS";
                shop.Shotgun4 = LazerSTile;
                LazerSTile.Position = new Vector2(320, 840);
               

                // LmgLazerTile's Price is assigned again in the block near the end of the method,
                // and the later 8000 is the value it keeps. LazerSTile keeps 6000.
                LmgLazerTile.Price = 6000;
                LazerSTile.Price = 6000;

                Texture2D normSimg = Content.Load<Texture2D>("Shop/Shotgun/NormTile");
                NormSTile = new Tiles();
                NormSTile.Texture = normSimg;
                NormSTile.Name = "NormS";
                shop.Shotgun5 = NormSTile;
                NormSTile.Position = new Vector2(320, 1084);
                
                // NormSTile, the Normal shotgun's tile, is the cheapest tile in the shotgun
                // category.
                NormSTile.Price = 2500;

                Texture2D rangerimg = Content.Load<Texture2D>("Shop/Shotgun/RangerTile");
                RangerTile = new Tiles();
                RangerTile.Texture = rangerimg;
                RangerTile.Name = "Ranger";
                shop.Shotgun6 = RangerTile;
                RangerTile.Position = new Vector2(320, 1328);
               
                RangerTile.Price = 8500;

                Texture2D spazimg = Content.Load<Texture2D>("Shop/Shotgun/SpazTile");
                SpazTile = new Tiles();
                SpazTile.Texture = spazimg;
                SpazTile.Name = "Spaz";
                shop.Shotgun7 = SpazTile;
                SpazTile.Position = new Vector2(320, 1572);
               
                SpazTile.Price = 10000;

                Texture2D sawnimg = Content.Load<Texture2D>("Shop/Shotgun/SawnTile");
                SawnTile = new Tiles();
                SawnTile.Texture = sawnimg;
                SawnTile.Name = "Sawn";
                shop.Shotgun8 = SawnTile;
                // Sawn is placed at y 1817, one pixel below the 1816 used by the other slot 8
                // tiles.
                SawnTile.Position = new Vector2(320, 1817);
               
                SawnTile.Price = 3500;

                // The SMG category starts with MP40Tile in SMG1, with no Position; all six SMG
                // prices are set together after the last tile is built.
                Texture2D mp40img = Content.Load<Texture2D>("Shop/SMG/MP40Tile");
                MP40Tile = new Tiles();
                MP40Tile.Texture = mp40img;
                MP40Tile.Name = "MP40";
                shop.SMG1 = MP40Tile;

                Texture2D mp5img = Content.Load<Texture2D>("Shop/SMG/MP5Tile");
                MP5Tile = new Tiles();
                MP5Tile.Texture = mp5img;
                MP5Tile.Name = "MP5";
                shop.SMG2 = MP5Tile;
                MP5Tile.Position = new Vector2(320, 350);
               

                Texture2D smglimg = Content.Load<Texture2D>("Shop/SMG/LazerSubTile");
                LazerSubTile = new Tiles();
                LazerSubTile.Texture = smglimg;
                LazerSubTile.Name = "LazerSub";
                shop.SMG3 = LazerSubTile;
                LazerSubTile.Position = new Vector2(320, 595);
                

                Texture2D p90img = Content.Load<Texture2D>("Shop/SMG/P90Tile");
                P90Tile = new Tiles();
                P90Tile.Texture = p90img;
                P90Tile.Name = "P90";
                shop.SMG4 = P90Tile;
                P90Tile.Position = new Vector2(320, 840);
              

                Texture2D skorpimg = Content.Load<Texture2D>("Shop/SMG/SkorpTile");
                SkorpTile = new Tiles();
                SkorpTile.Texture = skorpimg;
                SkorpTile.Name = "Skorp";
                shop.SMG5 = SkorpTile;
                SkorpTile.Position = new Vector2(320, 1084);
                

                Texture2D uziimg = Content.Load<Texture2D>("Shop/SMG/UziTile");
                UziTile = new Tiles();
                UziTile.Texture = uziimg;
                UziTile.Name = "Uzi";
                shop.SMG6 = UziTile;
                UziTile.Position = new Vector2(320, 1328);
                // The SMG prices range from 1500 for Skorp to 7500 for Uzi.
                UziTile.Price = 7500;
                SkorpTile.Price = 1500;
                P90Tile.Price = 3000;
                MP40Tile.Price = 2500;
                MP5Tile.Price = 6500;
                LazerSubTile.Price = 5500;

                // The sniper category starts with BarretTile in Sniper1, with no Position; its
                // five prices are set together once all five tiles exist.
                Texture2D bartimg = Content.Load<Texture2D>("Shop/Sniper/BarretTile");
                BarretTile = new Tiles();
                BarretTile.Texture = bartimg;
                BarretTile.Name = "Barret";
                shop.Sniper1 = BarretTile;

                Texture2D interimg = Content.Load<Texture2D>("Shop/Sniper/InterventionTile");
                InterventionTile = new Tiles();
                InterventionTile.Texture = interimg;
                InterventionTile.Name = "Intervention";
                shop.Sniper2 = InterventionTile;
                InterventionTile.Position = new Vector2(320, 350);
               

                Texture2D cannonimg = Content.Load<Texture2D>("Shop/Sniper/CannonTile");
                CannonTile = new Tiles();
                CannonTile.Texture = cannonimg;
                CannonTile.Name = "Cannon";
                shop.Sniper3 = CannonTile;
                CannonTile.Position = new Vector2(320, 595);
              

                Texture2D snpimg = Content.Load<Texture2D>("Shop/Sniper/SnipersmgTile");
                SnipersmgTile = new Tiles();
                SnipersmgTile.Texture = snpimg;
                SnipersmgTile.Name = "Snipersmg";
                shop.Sniper4 = SnipersmgTile;
                SnipersmgTile.Position = new Vector2(320, 840);
               

                Texture2D lazsnimg = Content.Load<Texture2D>("Shop/Sniper/LazersniperTile");
                LazersniperTile = new Tiles();
                LazersniperTile.Texture = lazsnimg;
                LazersniperTile.Name = "Lazersniper";
                shop.Sniper5 = LazersniperTile;
                LazersniperTile.Position = new Vector2(320, 1084);
               
                SnipersmgTile.Price = 5000;
                LazersniperTile.Price = 6500;
                InterventionTile.Price = 4000;
                // 22500 is the highest price in the shop; the next are GatlingShotty and BeastR at
                // 20000.
                CannonTile.Price = 22500;
                BarretTile.Price = 8000;

                // The heavy category starts with GatlingTile in Heavy1, with no Position. Only
                // Gren is priced here; the other seven heavy tiles get their prices in the closing
                // block.
                Texture2D gattlingimg = Content.Load<Texture2D>("Shop/Big/GatlingTile");
                GatlingTile = new Tiles();
                GatlingTile.Texture = gattlingimg;
                GatlingTile.Name = "Gatling";
                shop.Heavy1 = GatlingTile;

                Texture2D gattmemeimg = Content.Load<Texture2D>("Shop/Big/GatlingShottyTile");
                GatlingShottyTile = new Tiles();
                GatlingShottyTile.Texture = gattmemeimg;
                GatlingShottyTile.Name = "GatlingShotty";
                shop.Heavy2 = GatlingShottyTile;
                GatlingShottyTile.Position = new Vector2(320, 350);
                

                Texture2D rocketllimg = Content.Load<Texture2D>("Shop/Big/RocketTile");
                RocketTile = new Tiles();
                RocketTile.Texture = rocketllimg;
                RocketTile.Name = "Rocket";
                shop.Heavy3 = RocketTile;
                RocketTile.Position = new Vector2(320, 595);
                

                Texture2D javgimg = Content.Load<Texture2D>("Shop/Big/JavalinTile");
                JavalinTile = new Tiles();
                JavalinTile.Texture = javgimg;
                // The tile's Name is spelled Javalin, while the weapon it sits beside in the
                // catalogue is named Jav.
                JavalinTile.Name = "Javalin";
                shop.Heavy4 = JavalinTile;
                JavalinTile.Position = new Vector2(320, 840);
                

                Texture2D flakimg = Content.Load<Texture2D>("Shop/Big/FlakTile");
                FlakTile = new Tiles();
                FlakTile.Texture = flakimg;
                FlakTile.Name = "Flak";
                shop.Heavy5 = FlakTile;
                FlakTile.Position = new Vector2(320, 1084);
                

                Texture2D cannonBigimg = Content.Load<Texture2D>("Shop/Big/BigCannonTile");
                BigCannonTile = new Tiles();
                BigCannonTile.Texture = cannonBigimg;
                BigCannonTile.Name = "BigCannon";
                shop.Heavy6 = BigCannonTile;
                BigCannonTile.Position = new Vector2(320, 1328);
                

                Texture2D beastRimg = Content.Load<Texture2D>("Shop/Big/BeastRTile");
                BeastRTile = new Tiles();
                BeastRTile.Texture = beastRimg;
                BeastRTile.Name = "BeastR";
                shop.Heavy7 = BeastRTile;
                BeastRTile.Position = new Vector2(320, 1572);
                

                Texture2D grenimg = Content.Load<Texture2D>("Shop/Big/GrenTile");
                GrenTile = new Tiles();
                GrenTile.Texture = grenimg;
                GrenTile.Name = "Gren";
                shop.Heavy8 = GrenTile;
                GrenTile.Position = new Vector2(320, 1816);
                // Gren fills the eighth heavy slot at y 1816 and is priced at once.
                GrenTile.Price = 6000;

               

                // The Wonderful category starts with ToastTile in Wonderful1, with no Position.
                // Its pictures all come from Shop/Big whatever folder the weapon's own textures
                // used.
                Texture2D toastimg = Content.Load<Texture2D>("Shop/Big/ToastTile");
                ToastTile = new Tiles();
                ToastTile.Texture = toastimg;
                ToastTile.Name = "Toast";
                shop.Wonderful1 = ToastTile;
                

                Texture2D nerfimg = Content.Load<Texture2D>("Shop/Big/NerfTile");
                NerfTile = new Tiles();
                NerfTile.Texture = nerfimg;
                NerfTile.Name = "Nerf";
                shop.Wonderful2 = NerfTile;
                NerfTile.Position = new Vector2(320, 350);
               

                Texture2D rayimg = Content.Load<Texture2D>("Shop/Big/RayTile");
                RayTile = new Tiles();
                RayTile.Texture = rayimg;
                RayTile.Name = "Ray";
                shop.Wonderful3 = RayTile;
                RayTile.Position = new Vector2(320, 595);
               

                Texture2D wateri = Content.Load<Texture2D>("Shop/Big/WaterTile");
                WaterTile = new Tiles();
                WaterTile.Texture = wateri;
                WaterTile.Name = "Water";
                shop.Wonderful4 = WaterTile;
                WaterTile.Position = new Vector2(320, 840);
              

                Texture2D rainimg = Content.Load<Texture2D>("Shop/Big/RainTile");
                RainTile = new Tiles();
                RainTile.Texture = rainimg;
                RainTile.Name = "Rain";
                shop.Wonderful5 = RainTile;
                RainTile.Position = new Vector2(320, 1084);
               
                // Rain is the only Wonderful tile priced here; Toast, Nerf, Ray and Water get
                // theirs in the closing block.
                RainTile.Price = 12000;

                // The Wierd category, spelled Wierd in its slot names, starts with PirTile in
                // Wierd1, with no Position.
                Texture2D pirimg = Content.Load<Texture2D>("Shop/Big/PirTile");
                PirTile = new Tiles();
                PirTile.Texture = pirimg;
                PirTile.Name = "Pir";
                shop.Wierd1 = PirTile;
                

                Texture2D razorimg = Content.Load<Texture2D>("Shop/Big/RazorTile");
                RazorTile = new Tiles();
                RazorTile.Texture = razorimg;
                RazorTile.Name = "Razor";
                shop.Wierd2 = RazorTile;
                RazorTile.Position = new Vector2(320, 350);
               

                Texture2D harpoonimg = Content.Load<Texture2D>("Shop/Big/HarpoonTile");
                HarpoonTile = new Tiles();
                HarpoonTile.Texture = harpoonimg;
                HarpoonTile.Name = "Harpoon";
                shop.Wierd3 = HarpoonTile;
                HarpoonTile.Position = new Vector2(320, 595);
               

                Texture2D crossimg = Content.Load<Texture2D>("Shop/Big/CrossTile");
                CrossTile = new Tiles();
                CrossTile.Texture = crossimg;
                CrossTile.Name = "Cross";
                shop.Wierd4 = CrossTile;
                CrossTile.Position = new Vector2(320, 840);
                

                Texture2D acidimg = Content.Load<Texture2D>("Shop/Big/AcidTile");
                AcidTile = new Tiles();
                AcidTile.Texture = acidimg;
                AcidTile.Name = "Acid";
                shop.Wierd5 = AcidTile;
                AcidTile.Position = new Vector2(320, 1084);
               

                Texture2D hyperimg = Content.Load<Texture2D>("Shop/Big/HyperTile");
                HyperTile = new Tiles();
                HyperTile.Texture = hyperimg;
                HyperTile.Name = "Hyper";
                shop.Wierd6 = HyperTile;
                HyperTile.Position = new Vector2(320, 1328);
               

                // Brick and Flame take their pictures from Shop/Assault while sitting in Wierd
                // slots 7 and 8.
                Texture2D brickimg = Content.Load<Texture2D>("Shop/Assault/BrickTile");
                BrickTile = new Tiles();
                BrickTile.Texture = brickimg;
                BrickTile.Name = "Brick";
                shop.Wierd7 = BrickTile;
                BrickTile.Position = new Vector2(320, 1572);
                

                Texture2D flameimg = Content.Load<Texture2D>("Shop/Assault/FlameTile");
                FlameTile = new Tiles();
                FlameTile.Texture = flameimg;
                FlameTile.Name = "Flame";
                shop.Wierd8 = FlameTile;
                FlameTile.Position = new Vector2(320, 1816);
                FlameTile.Price = 8500;
                // 500 is the lowest price in the shop.
                BrickTile.Price = 500;
              
            //melee

                Texture2D axeimg = Content.Load<Texture2D>("Shop/Melee/AxeTile");
                // The melee category starts with AxeTile in Melee1, with no Position. Only tiles
                // are built for melee here; no Weapon objects are made for them in this method.
                AxeTile = new Tiles();
                AxeTile.Texture = axeimg;
                AxeTile.Name = "Axe";
                shop.Melee1 = AxeTile;

                Texture2D golfimg = Content.Load<Texture2D>("Shop/Melee/GolfTile");
                GolfTile = new Tiles();
                GolfTile.Texture = golfimg;
                GolfTile.Name = "Golf";
                shop.Melee2 = GolfTile;
                GolfTile.Position = new Vector2(320, 350);
                
                Texture2D rpgiamg = Content.Load<Texture2D>("Shop/Melee/RPGTile");
                RPGTile = new Tiles();
                RPGTile.Texture = rpgiamg;
                RPGTile.Name = "RPG";
                // RPG goes into Melee5 at y 1084 before Melee3 and Melee4 are filled. The order
                // does not matter, because each tile is written to its own slot field and
                // position.
                shop.Melee5 = RPGTile;
                RPGTile.Position = new Vector2(320, 1084);
               

                Texture2D irickeimg = Content.Load<Texture2D>("Shop/Melee/CricketTile");
                CricketTile = new Tiles();
                CricketTile.Texture = irickeimg;
                CricketTile.Name = "Cricket";
                shop.Melee3 = CricketTile;
                CricketTile.Position = new Vector2(320, 595);
                

                Texture2D macheteimg = Content.Load<Texture2D>("Shop/Melee/MacheteTile");
                MacheteTile = new Tiles();
                MacheteTile.Texture = macheteimg;

                MacheteTile.Name = "Machete";
                shop.Melee4 = MacheteTile;
                MacheteTile.Position = new Vector2(320, 840);
                
                // All five melee prices are set together, from 750 for Cricket to 10000 for RPG.
                AxeTile.Price = 1500;
                RPGTile.Price = 10000;
                GolfTile.Price = 2000;
                CricketTile.Price = 750;
                MacheteTile.Price = 3500;
                

            //Premium Guns, aka Expensive


                HyperTile.Price = 9500;
                // The closing block prices every tile that was created without one earlier, and
                // reprices LmgLazerTile to 8000. Because it runs last, the values here are what
                // the shop ends with.
                WaterTile.Price = 4000;
                ToastTile.Price = 2000;
                LmgNormTile.Price = 2000;
                LmgLazerTile.Price = 8000;
                RocketTile.Price = 3000;
                RazorTile.Price = 10000;
                RayTile.Price = 6500;
                PirTile.Price = 9000;
                NerfTile.Price = 7500;
                JavalinTile.Price = 9000;
                HarpoonTile.Price = 5000;
                // GatlingTile is priced the same as the shotgun Beast's tile, 12500.
                GatlingTile.Price = 12500;
                GatlingShottyTile.Price = 20000;
                FlakTile.Price = 9000;
                CrossTile.Price = 8500;
                BigCannonTile.Price = 10000;
                // BeastRTile, at 20000, is tied with GatlingShottyTile for the second highest
                // price after CannonTile's 22500.
                BeastRTile.Price = 20000;
                AcidTile.Price = 6000;

            

                
        }
    }
}
