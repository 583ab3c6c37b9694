/*
 * Loads the game's textures and sounds from the content pipeline into Game1 fields, split across
 * two routines. Load3 loads screens, menus, HUD portraits, body-part, projectile and ground
 * textures, creates sound effect instances, and hands four of them to the two music players, then
 * sets almostDone. Load2 wraps each character's sprite sheets in AnimatedSprite objects, gives
 * both players a starting sprite, health and melee weapons, copies the shared ping and Boosh
 * values into the menus, and sets NewText2. Each flag is the last statement of its method, so it
 * is reached only if every earlier load returned without throwing. Load2 reads but never sets
 * ping, Boosh and the Finger weapons, so they need their values before Load2 runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace nightofthefred
{
    public partial class Game1 : Game
    {
        /// <summary>
        /// Each Content.Load call takes an asset name relative to the content root, without a file
        /// extension. A missing or misnamed asset throws ContentLoadException and ends the method
        /// before almostDone is set. The ContentManager caches assets by name, so running Load3
        /// again returns the textures and sounds already loaded. Each CreateInstance call still
        /// makes a new instance, though, and replaces the instance the field held before.
        /// </summary>
        public void Load3()
        {
          
            // Each main menu screen has its own numbered field, so adding another screen means
            // adding a field and a load line here.
            MainmenuScreen = Content.Load<Texture2D>("Screens/mainmenuscreen");

            MainmenuScreen2 = Content.Load<Texture2D>("Screens/mainmenuscreen2");

            MainmenuScreen3 = Content.Load<Texture2D>("Screens/mainmenuscreen3");

            MainmenuScreen4 = Content.Load<Texture2D>("Screens/mainmenuscreen4");

            MainmenuScreen5 = Content.Load<Texture2D>("Screens/mainmenuscreen5");

            Plaster = Content.Load<Texture2D>("plaster");


            // Asset names must match the content project exactly, including the space in
            // "CharacterSelect Maxx", which the other four select names do not have.
            selectFred = Content.Load<Texture2D>("Select/CharacterSelectFred");
            selectMaxx = Content.Load<Texture2D>("Select/CharacterSelect Maxx");
            selectJosh = Content.Load<Texture2D>("Select/CharacterSelectJosh");
            selectLisa = Content.Load<Texture2D>("Select/CharacterSelectLisa");
            selectRand = Content.Load<Texture2D>("Select/CharacterSelectRand");


            Pausemenu = Content.Load<Texture2D>("PauseMenu");
            Pausemenu2 = Content.Load<Texture2D>("PauseMenu2");
            Pausemenu3 = Content.Load<Texture2D>("PauseMenu3");
            Pausemenu4 = Content.Load<Texture2D>("PauseMenu4");
            
            // Field numbers do not follow asset names: Song6 loads asset "5", Song2 loads "8", and
            // Song3 loads "7". When swapping a track, go by the asset path. Each SoundEffect gets
            // one instance here, and that instance, not the effect, carries looping and playback
            // state.
            Song6 = Content.Load<SoundEffect>("Sounds/Music/5");
            Song6Instance = Song6.CreateInstance();

            Song1 = Content.Load<SoundEffect>("Sounds/Music/Song1");
            Song1Instance = Song1.CreateInstance();
            // Only Song1's instance is made to loop in this method; every other instance here
            // keeps the default of playing once. Setting IsLooped right after CreateInstance,
            // before any Play, matters because XNA rejects changes to IsLooped on an instance that
            // has already been played.
            if (!Song1Instance.IsLooped)
            {
                Song1Instance.IsLooped = true;
            }
            ExileSong = Content.Load<SoundEffect>("sewers");
            ExileSongInstance = ExileSong.CreateInstance();

            Song2 = Content.Load<SoundEffect>("Sounds/Music/8");
            Song2Instance = Song2.CreateInstance();
            
            Song3 = Content.Load<SoundEffect>("Sounds/Music/7");
            Song3Instance = Song3.CreateInstance();

            Song4 = Content.Load<SoundEffect>("Sounds/Music/1light");
            Song4Instance = Song4.CreateInstance();

            Song5 = Content.Load<SoundEffect>("Sounds/Music/1dark");
            Song5Instance = Song5.CreateInstance();

            // musicPlayer's Song1 slot receives the "8" track (Game1.Song2), and its Song2 slot
            // receives "1light" (Game1.Song4). musicPlayer2 receives "7" (Song3) and "1dark"
            // (Song5). The players hold the same instance objects as Game1's fields, so stopping a
            // track or changing its volume through either side affects the one sound. This block
            // has to come after the instances above are created, or it would hand over the fields'
            // earlier values.
            musicPlayer.Song1 = Song2;
            musicPlayer.Song1Instance = Song2Instance;

            musicPlayer.Song2 = Song4;
            musicPlayer.Song2Instance = Song4Instance;

            musicPlayer2.Song1 = Song3;
            musicPlayer2.Song1Instance = Song3Instance;
            musicPlayer2.Song2 = Song5;
            musicPlayer2.Song2Instance = Song5Instance;

            // Four HUD textures are loaded for each of five character folders (BigGuy, Dad, Fred,
            // Mom, Geek). Each set is named HUD1 to HUD4, and field names follow the folder name.
            HUDbigguy1 = Content.Load<Texture2D>("Characters/BigGuy/HUD/HUD1");
            HUDbigguy2 = Content.Load<Texture2D>("Characters/BigGuy/HUD/HUD2");
            HUDbigguy3 = Content.Load<Texture2D>("Characters/BigGuy/HUD/HUD3");
            HUDbigguy4 = Content.Load<Texture2D>("Characters/BigGuy/HUD/HUD4");

            HUDDad1 = Content.Load<Texture2D>("Characters/Dad/HUD/HUD1");
            HUDDad2 = Content.Load<Texture2D>("Characters/Dad/HUD/HUD2");
            HUDDad3 = Content.Load<Texture2D>("Characters/Dad/HUD/HUD3");
            HUDDad4 = Content.Load<Texture2D>("Characters/Dad/HUD/HUD4");

            HUDFred1 = Content.Load<Texture2D>("Characters/Fred/HUD/HUD1");
            HUDFred2 = Content.Load<Texture2D>("Characters/Fred/HUD/HUD2");
            HUDFred3 = Content.Load<Texture2D>("Characters/Fred/HUD/HUD3");
            HUDFred4 = Content.Load<Texture2D>("Characters/Fred/HUD/HUD4");

            HUDMom1 = Content.Load<Texture2D>("Characters/Mom/HUD/HUD1");
            HUDMom2 = Content.Load<Texture2D>("Characters/Mom/HUD/HUD2");
            HUDMom3 = Content.Load<Texture2D>("Characters/Mom/HUD/HUD3");
            HUDMom4 = Content.Load<Texture2D>("Characters/Mom/HUD/HUD4");

            HUDGeek1 = Content.Load<Texture2D>("Characters/Geek/HUD/HUD1");
            HUDGeek2 = Content.Load<Texture2D>("Characters/Geek/HUD/HUD2");
            HUDGeek3 = Content.Load<Texture2D>("Characters/Geek/HUD/HUD3");
            HUDGeek4 = Content.Load<Texture2D>("Characters/Geek/HUD/HUD4");

            // Body-part textures; note that LIMBhand loads the asset "arm", so the field name and
            // asset name differ.
            LIMBHead = Content.Load<Texture2D>("Limbs/head");
            LIMBhand = Content.Load<Texture2D>("Limbs/arm");
            LIMBbody = Content.Load<Texture2D>("Limbs/body");
            LIMBleg = Content.Load<Texture2D>("Limbs/leg");
            LIMBkidney = Content.Load<Texture2D>("Limbs/Kidney");
            LIMBliver = Content.Load<Texture2D>("Limbs/liver");
            LIMBheart = Content.Load<Texture2D>("Limbs/heart");
            LIMBsteak = Content.Load<Texture2D>("Limbs/steak");
            LIMBbacon = Content.Load<Texture2D>("Limbs/bacon");

            // Projectile textures. Several fields and assets are named differently, for example
            // txRocket loads "RocketT" and txBread loads "ToastTx".
            txWaterball = Content.Load<Texture2D>("Waterball");
            txAcidball = Content.Load<Texture2D>("Acidball");
            txBullet = Content.Load<Texture2D>("Bullet");

            txRainbow = Content.Load<Texture2D>("Rainbow");
            txRocket = Content.Load<Texture2D>("RocketT");
            txBread = Content.Load<Texture2D>("ToastTx");
            brickTX = Content.Load<Texture2D>("brick");
            FlameTX = Content.Load<Texture2D>("flame");
            bladeTX = Content.Load<Texture2D>("blade");
            txFish = Content.Load<Texture2D>("fish");
            txLazer = Content.Load<Texture2D>("Lazer");
            txLong = Content.Load<Texture2D>("Long");
            txToy = Content.Load<Texture2D>("Toy");
            txSaw = Content.Load<Texture2D>("Saw");
            txCannonball = Content.Load<Texture2D>("Cannonball");
            txSpear = Content.Load<Texture2D>("Spear");
            // Ground and shadow textures are the last loads before the completion flag.
            Grass = Content.Load<Texture2D>("grass");
            Dirt = Content.Load<Texture2D>("dirt");
            Shadow = Content.Load<Texture2D>("shadow");
            Shadow2 = Content.Load<Texture2D>("shadow2");
            // Set only after every load above has returned, so a throw anywhere earlier leaves it
            // unchanged.
            almostDone = true;
        }

        /// <summary>
        /// The same pattern repeats for each sheet: load it into a local Texture2D, then store new
        /// AnimatedSprite(local, four numbers) in the field of the same name. After the character
        /// sheets, the method sets up both players and the menus' shared sound values.
        /// </summary>
        public void Load2()
        { 
            // These locals have the same names as Game1 fields. The "this." prefix below is what
            // sends the AnimatedSprite into the field; without it, the assignment would target the
            // Texture2D local and fail to compile.
            Texture2D WalkNorthBig = Content.Load<Texture2D>("Characters/BigGuy/Walkcycle/WalkNorth");
            Texture2D WalkSouthBig = Content.Load<Texture2D>("Characters/BigGuy/Walkcycle/WalkSouth");
            Texture2D WalkEastBig = Content.Load<Texture2D>("Characters/BigGuy/Walkcycle/WalkEast");
            Texture2D WalkWestBig = Content.Load<Texture2D>("Characters/BigGuy/Walkcycle/WalkWest");
            Texture2D WalkNorthBigMelee = Content.Load<Texture2D>("Characters/BigGuy/Melee/NorthWalk");
            Texture2D WalkSouthBigMelee = Content.Load<Texture2D>("Characters/BigGuy/Melee/SouthWalk");
            Texture2D WalkEastBigMelee = Content.Load<Texture2D>("Characters/BigGuy/Melee/EastWalk");
            Texture2D WalkWestBigMelee = Content.Load<Texture2D>("Characters/BigGuy/Melee/WestWalk");

            // Walk sheets pass 1, 8, 8, 7 for every character in this method. Melee north and
            // south pass 2, 4, 8, 7, and melee east and west pass 2, 4, 4, 7. When adding a sheet,
            // copy the numbers from a sheet of the same kind and direction, not from a
            // neighbouring line.
            this.WalkNorthBig = new AnimatedSprite(WalkNorthBig, 1, 8, 8, 7);
            this.WalkSouthBig = new AnimatedSprite(WalkSouthBig, 1, 8, 8, 7);
            this.WalkEastBig = new AnimatedSprite(WalkEastBig, 1, 8, 8, 7);
            this.WalkWestBig = new AnimatedSprite(WalkWestBig, 1, 8, 8, 7);

            this.WalkNorthBigMelee = new AnimatedSprite(WalkNorthBigMelee, 2, 4, 8, 7);
            this.WalkSouthBigMelee = new AnimatedSprite(WalkSouthBigMelee, 2, 4, 8, 7);
            this.WalkEastBigMelee = new AnimatedSprite(WalkEastBigMelee, 2, 4, 4, 7);
            this.WalkWestBigMelee = new AnimatedSprite(WalkWestBigMelee, 2, 4, 4, 7);

            Texture2D OneGunAttackSouthBig = Content.Load<Texture2D>("Characters/BigGuy/OneGun/SouthOnegun");
            // The one-gun sprites for south, east and west pass 2, 4, 8, 7.
            OneGunSouthBig = new AnimatedSprite(OneGunAttackSouthBig, 2, 4, 8, 7);

            Texture2D OneGunAttackEastBig = Content.Load<Texture2D>("Characters/BigGuy/OneGun/EastOnegun");
            OneGunEastBig = new AnimatedSprite(OneGunAttackEastBig, 2, 4, 8, 7);

            Texture2D OneGunAttackWestBig = Content.Load<Texture2D>("Characters/BigGuy/OneGun/WestOnegun");
            OneGunWestBig = new AnimatedSprite(OneGunAttackWestBig, 2, 4, 8, 7);

            Texture2D OneGunAttackNorthBig = Content.Load<Texture2D>("Characters/BigGuy/OneGun/NorthOnegun");
            // OneGunNorthBig passes 1, 8 where the other three BigGuy one-gun sprites pass 2, 4.
            OneGunNorthBig = new AnimatedSprite(OneGunAttackNorthBig, 1, 8, 8, 7);

            Texture2D ShotgunAttackSouthBig = Content.Load<Texture2D>("Characters/BigGuy/Shotgun/SouthShotgun");
            // Across characters, shotgun south and north pass 8 as the last argument, while east
            // and west pass 7.
            ShotgunSouthBig = new AnimatedSprite(ShotgunAttackSouthBig, 2, 4, 8, 8);

            Texture2D ShotgunAttackEastBig = Content.Load<Texture2D>("Characters/BigGuy/Shotgun/EastShotgun");
            ShotgunEastBig = new AnimatedSprite(ShotgunAttackEastBig, 2, 4, 8, 7);

            Texture2D ShotgunAttackWestBig = Content.Load<Texture2D>("Characters/BigGuy/Shotgun/WestShotgun");
            // BigGuy's shotgun west passes 7 as the third argument, while his east passes 8. Mom's
            // west sheet uses the same 7, 7.
            ShotgunWestBig = new AnimatedSprite(ShotgunAttackWestBig, 2, 4, 7, 7);

            Texture2D ShotgunAttackNorthBig = Content.Load<Texture2D>("Characters/BigGuy/Shotgun/NorthShotgun");
            ShotgunNorthBig = new AnimatedSprite(ShotgunAttackNorthBig, 2, 4, 8, 8);

            //Fred

            Texture2D WalkNorthFred = Content.Load<Texture2D>("Characters/Fred/WalkNorth");
            Texture2D WalkSouthFred = Content.Load<Texture2D>("Characters/Fred/WalkSouth");
            Texture2D WalkEastFred = Content.Load<Texture2D>("Characters/Fred/WalkEast");
            Texture2D WalkWestFred = Content.Load<Texture2D>("Characters/Fred/WalkWest");

            // Fred's set has walk, melee and shotgun sprites; no one-gun sheets are loaded for him
            // here.
            this.WalkNorthFred = new AnimatedSprite(WalkNorthFred, 1, 8, 8, 7);
            this.WalkSouthFred = new AnimatedSprite(WalkSouthFred, 1, 8, 8, 7);
            this.WalkEastFred = new AnimatedSprite(WalkEastFred, 1, 8, 8, 7);
            this.WalkWestFred = new AnimatedSprite(WalkWestFred, 1, 8, 8, 7);

            Texture2D WalkNorthFredMelee = Content.Load<Texture2D>("Characters/Fred/Melee/North");
            Texture2D WalkSouthFredMelee = Content.Load<Texture2D>("Characters/Fred/Melee/South");
            Texture2D WalkEastFredMelee = Content.Load<Texture2D>("Characters/Fred/Melee/East");
            Texture2D WalkWestFredMelee = Content.Load<Texture2D>("Characters/Fred/Melee/West");

            this.WalkNorthFredMelee = new AnimatedSprite(WalkNorthFredMelee, 2, 4, 8, 7);
            this.WalkSouthFredMelee = new AnimatedSprite(WalkSouthFredMelee, 2, 4, 8, 7);
            this.WalkEastFredMelee = new AnimatedSprite(WalkEastFredMelee, 2, 4, 4, 7);
            this.WalkWestFredMelee = new AnimatedSprite(WalkWestFredMelee, 2, 4, 4, 7);


            Texture2D ShotgunAttackSouthFred = Content.Load<Texture2D>("Characters/Fred/Shotgun/South");
            ShotgunSouthFred = new AnimatedSprite(ShotgunAttackSouthFred, 2, 4, 8, 8);

            Texture2D ShotgunAttackEastFred = Content.Load<Texture2D>("Characters/Fred/Shotgun/East");
            ShotgunEastFred = new AnimatedSprite(ShotgunAttackEastFred, 2, 4, 8, 7);

            Texture2D ShotgunAttackWestFred = Content.Load<Texture2D>("Characters/Fred/Shotgun/West");
            // Fred's shotgun west passes 8, 7, unlike the 7, 7 used for BigGuy's and Mom's west
            // sheets.
            ShotgunWestFred = new AnimatedSprite(ShotgunAttackWestFred, 2, 4, 8, 7);

            Texture2D ShotgunAttackNorthFred = Content.Load<Texture2D>("Characters/Fred/Shotgun/North");
            ShotgunNorthFred = new AnimatedSprite(ShotgunAttackNorthFred, 2, 4, 8, 8);

            //Dad

            Texture2D WalkNorthDad = Content.Load<Texture2D>("Characters/Dad/Walkcycle/WalkNorth");
            Texture2D WalkSouthDad = Content.Load<Texture2D>("Characters/Dad/Walkcycle/WalkSouth");
            Texture2D WalkEastDad = Content.Load<Texture2D>("Characters/Dad/Walkcycle/WalkEast");
            Texture2D WalkWestDad = Content.Load<Texture2D>("Characters/Dad/Walkcycle/WalkWest");

            // In this section, Dad gets walk, one-gun and shotgun sprites. His melee sheets are
            // loaded near the end of the method.
            this.WalkNorthDad = new AnimatedSprite(WalkNorthDad, 1, 8, 8, 7);
            this.WalkSouthDad = new AnimatedSprite(WalkSouthDad, 1, 8, 8, 7);
            this.WalkEastDad = new AnimatedSprite(WalkEastDad, 1, 8, 8, 7);
            this.WalkWestDad = new AnimatedSprite(WalkWestDad, 1, 8, 8, 7);

            Texture2D OneGunAttackSouthDad = Content.Load<Texture2D>("Characters/Dad/OneGun/South");
            OneGunSouthDad = new AnimatedSprite(OneGunAttackSouthDad, 2, 4, 8, 7);

            Texture2D OneGunAttackEastDad = Content.Load<Texture2D>("Characters/Dad/OneGun/East");
            OneGunEastDad = new AnimatedSprite(OneGunAttackEastDad, 2, 4, 8, 7);

            Texture2D OneGunAttackWestDad = Content.Load<Texture2D>("Characters/Dad/OneGun/West");
            OneGunWestDad = new AnimatedSprite(OneGunAttackWestDad, 2, 4, 8, 7);

            Texture2D OneGunAttackNorthDad = Content.Load<Texture2D>("Characters/Dad/OneGun/North");
            // Dad's one-gun north passes 2, 4 like his other directions, unlike BigGuy's north
            // sheet.
            OneGunNorthDad = new AnimatedSprite(OneGunAttackNorthDad, 2, 4, 8, 7);

            Texture2D ShotgunAttackSouthDad = Content.Load<Texture2D>("Characters/Dad/Shotgun/South");
            ShotgunSouthDad = new AnimatedSprite(ShotgunAttackSouthDad, 2, 4, 8, 8);

            Texture2D ShotgunAttackEastDad = Content.Load<Texture2D>("Characters/Dad/Shotgun/East");
            ShotgunEastDad = new AnimatedSprite(ShotgunAttackEastDad, 2, 4, 8, 7);

            Texture2D ShotgunAttackWestDad = Content.Load<Texture2D>("Characters/Dad/Shotgun/West");
            ShotgunWestDad = new AnimatedSprite(ShotgunAttackWestDad, 2, 4, 8, 7);

            Texture2D ShotgunAttackNorthDad = Content.Load<Texture2D>("Characters/Dad/Shotgun/North");
            ShotgunNorthDad = new AnimatedSprite(ShotgunAttackNorthDad, 2, 4, 8, 8);

            //Geek

            Texture2D WalkNorthGeek = Content.Load<Texture2D>("Characters/Geek/Walkcycles/WalkNorth");
            Texture2D WalkSouthGeek = Content.Load<Texture2D>("Characters/Geek/Walkcycles/WalkSouth");
            Texture2D WalkEastGeek = Content.Load<Texture2D>("Characters/Geek/Walkcycles/WalkEast");
            Texture2D WalkWestGeek = Content.Load<Texture2D>("Characters/Geek/Walkcycles/WalkWest");

            // Geek gets walk, one-gun and melee sprites here, with no shotgun sheets.
            this.WalkNorthGeek = new AnimatedSprite(WalkNorthGeek, 1, 8, 8, 7);
            this.WalkSouthGeek = new AnimatedSprite(WalkSouthGeek, 1, 8, 8, 7);
            this.WalkEastGeek = new AnimatedSprite(WalkEastGeek, 1, 8, 8, 7);
            this.WalkWestGeek = new AnimatedSprite(WalkWestGeek, 1, 8, 8, 7);

            Texture2D OneGunAttackSouthGeek = Content.Load<Texture2D>("Characters/Geek/OneGun/South");
            OneGunSouthGeek = new AnimatedSprite(OneGunAttackSouthGeek, 2, 4, 8, 7);

            Texture2D OneGunAttackEastGeek = Content.Load<Texture2D>("Characters/Geek/OneGun/East");
            OneGunEastGeek = new AnimatedSprite(OneGunAttackEastGeek, 2, 4, 8, 7);

            Texture2D OneGunAttackWestGeek = Content.Load<Texture2D>("Characters/Geek/OneGun/West");
            OneGunWestGeek = new AnimatedSprite(OneGunAttackWestGeek, 2, 4, 8, 7);

            Texture2D OneGunAttackNorthGeek = Content.Load<Texture2D>("Characters/Geek/OneGun/North");
            OneGunNorthGeek = new AnimatedSprite(OneGunAttackNorthGeek, 2, 4, 8, 7);

            Texture2D WalkNorthGeekMelee = Content.Load<Texture2D>("Characters/Geek/Melee/North");
            Texture2D WalkSouthGeekMelee = Content.Load<Texture2D>("Characters/Geek/Melee/South");
            Texture2D WalkEastGeekMelee = Content.Load<Texture2D>("Characters/Geek/Melee/East");
            Texture2D WalkWestGeekMelee = Content.Load<Texture2D>("Characters/Geek/Melee/West");

            this.WalkNorthGeekMelee = new AnimatedSprite(WalkNorthGeekMelee, 2, 4, 8, 7);
            this.WalkSouthGeekMelee = new AnimatedSprite(WalkSouthGeekMelee, 2, 4, 8, 7);
            this.WalkEastGeekMelee = new AnimatedSprite(WalkEastGeekMelee, 2, 4, 4, 7);
            this.WalkWestGeekMelee = new AnimatedSprite(WalkWestGeekMelee, 2, 4, 4, 7);

            //Mom

            Texture2D WalkNorthMom = Content.Load<Texture2D>("Characters/Mom/WalkCycles/WalkNorth");
            Texture2D WalkSouthMom = Content.Load<Texture2D>("Characters/Mom/WalkCycles/WalkSouth");
            Texture2D WalkEastMom = Content.Load<Texture2D>("Characters/Mom/WalkCycles/WalkEast");
            Texture2D WalkWestMom = Content.Load<Texture2D>("Characters/Mom/WalkCycles/WalkWest");

            // Mom gets walk, shotgun and melee sprites here, with no one-gun sheets.
            this.WalkNorthMom = new AnimatedSprite(WalkNorthMom, 1, 8, 8, 7);
            this.WalkSouthMom = new AnimatedSprite(WalkSouthMom, 1, 8, 8, 7);
            this.WalkEastMom = new AnimatedSprite(WalkEastMom, 1, 8, 8, 7);
            this.WalkWestMom = new AnimatedSprite(WalkWestMom, 1, 8, 8, 7);

             Texture2D ShotgunAttackSouthMom = Content.Load<Texture2D>("Characters/Mom/Shotgun/SouthShotgun");
            ShotgunSouthMom = new AnimatedSprite(ShotgunAttackSouthMom, 2, 4, 8, 8);

            Texture2D ShotgunAttackEastMom = Content.Load<Texture2D>("Characters/Mom/Shotgun/EastShotgun");
            ShotgunEastMom = new AnimatedSprite(ShotgunAttackEastMom, 2, 4, 8, 7);

            Texture2D ShotgunAttackWestMom = Content.Load<Texture2D>("Characters/Mom/Shotgun/WestShotgun");
            ShotgunWestMom = new AnimatedSprite(ShotgunAttackWestMom, 2, 4, 7, 7);

            Texture2D ShotgunAttackNorthMom = Content.Load<Texture2D>("Characters/Mom/Shotgun/NorthShotgun");
            ShotgunNorthMom = new AnimatedSprite(ShotgunAttackNorthMom, 2, 4, 8, 8);

            Texture2D WalkNorthMomMelee = Content.Load<Texture2D>("Characters/Mom/Melee/North");
            Texture2D WalkSouthMomMelee = Content.Load<Texture2D>("Characters/Mom/Melee/South");
            Texture2D WalkEastMomMelee = Content.Load<Texture2D>("Characters/Mom/Melee/East");
            Texture2D WalkWestMomMelee = Content.Load<Texture2D>("Characters/Mom/Melee/West");

            this.WalkNorthMomMelee = new AnimatedSprite(WalkNorthMomMelee, 2, 4, 8, 7);
            this.WalkSouthMomMelee = new AnimatedSprite(WalkSouthMomMelee, 2, 4, 8, 7);
            this.WalkEastMomMelee = new AnimatedSprite(WalkEastMomMelee, 2, 4, 4, 7);
            this.WalkWestMomMelee = new AnimatedSprite(WalkWestMomMelee, 2, 4, 4, 7);
            // Player setup reads OneGunEastBig, so it has to stay after that field is assigned
            // earlier in this method; moved above that point, it would store whatever the field
            // held before.
            Player1.Position = new Vector2(0, 0);
            // CurrentCharacter and Character are set separately, so one does not update the other.
            // Player2 is marked "Dad" below but is also handed OneGunEastBig.
            Player1.Character = OneGunEastBig;
            Player1.CurrentCharacter = "BigGuy";
            Player1.Health = 300;
            // The Finger fields are read here, not loaded. Assignment copies their current values,
            // so they must be set before Load2 runs. Reassigning a Finger field later does not
            // reach either player.
            Player1.MeleeWeaponE = FingerEast;
            Player1.MeleeWeaponW = FingerWest;
            Player1.MeleeWeaponN = FingerNorth;
            Player1.MeleeWeaponS = FingerSouth;

            // Player2 starts 10 units right and 10 down from Player1, with the same 300 health.
            Player2.Position = new Vector2(10, 10);
            Player2.Character = OneGunEastBig;
            Player2.CurrentCharacter = "Dad";
            Player2.Health = 300;
            Player2.MeleeWeaponE = FingerEast;
            Player2.MeleeWeaponW = FingerWest;
            Player2.MeleeWeaponN = FingerNorth;
            Player2.MeleeWeaponS = FingerSouth;

            // ping is copied into seven menu objects and Boosh into six; optionsmenu receives ping
            // but not Boosh in this method. Like the Finger fields, these are copied when Load2
            // runs, so both must already hold their values, and later reassignment does not update
            // the menus.
            FredsBook.Ping = ping;
            CharacterSelect.Ping = ping;
            Mainmenu.Ping = ping;
            SurvivalMapSelect.Ping = ping;
            pausemenu.Ping = ping;
            beastmenu.Ping = ping;
            optionsmenu.Ping = ping;


            FredsBook.Boosh = Boosh;
            CharacterSelect.Boosh = Boosh;
            Mainmenu.Boosh = Boosh;
            SurvivalMapSelect.Boosh = Boosh;
            pausemenu.Boosh = Boosh;
            beastmenu.Boosh = Boosh;
            // Screens for the end of a wave and the end of a game.
            wavecomplete = Content.Load<Texture2D>("WaveComplete");
            EndGame = Content.Load<Texture2D>("endGame");
            // Dad's melee sheets load here, after the menu wiring. The position does not matter
            // because nothing earlier in Load2 reads these four fields. They follow the same 2, 4,
            // 8, 7 and 2, 4, 4, 7 pattern as the other melee sets.
            Texture2D WalkNorthDadMelee = Content.Load<Texture2D>("Characters/Dad/Melee/North");
            Texture2D WalkSouthDadMelee = Content.Load<Texture2D>("Characters/Dad/Melee/South");
            Texture2D WalkEastDadMelee = Content.Load<Texture2D>("Characters/Dad/Melee/East");
            Texture2D WalkWestDadMelee = Content.Load<Texture2D>("Characters/Dad/Melee/West");

            this.WalkNorthDadMelee = new AnimatedSprite(WalkNorthDadMelee, 2, 4, 8, 7);
            this.WalkSouthDadMelee = new AnimatedSprite(WalkSouthDadMelee, 2, 4, 8, 7);
            this.WalkEastDadMelee = new AnimatedSprite(WalkEastDadMelee, 2, 4, 4, 7);
            this.WalkWestDadMelee = new AnimatedSprite(WalkWestDadMelee, 2, 4, 4, 7);
            // Set only after every load in Load2 has returned, so a throw anywhere earlier leaves
            // it unchanged.
            NewText2 = true;
        }
    }
}
