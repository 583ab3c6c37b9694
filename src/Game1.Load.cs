/*
 * Loads the textures, sounds and fonts the game uses through the Content manager and stores each
 * in a Game1 field. It then builds the animated sprites, particle engines, menu objects and
 * players that use them. Sprite sheets are wrapped in AnimatedSprite objects, one per weapon or
 * zombie type and facing direction, and six blood textures feed seven ParticleEngine instances.
 * Players receive shared assets by reference, such as the footstep sound and the five heart
 * textures. Load can run more than once: most objects are rebuilt on each call, but Player1 is
 * created only while assignGamepad is false.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;


namespace nightofthefred
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// The order of steps matters in a few places: footsteps and the heart textures are loaded
        /// before the players receive them, and Pointer is loaded before the menu arrows are given
        /// it. No asset is checked for, so a wrong asset name makes Content.Load throw, and every
        /// assignment after that point is skipped.
        /// </summary>
        public void Load()
        {
            // A new SpriteBatch is created on every call and replaces the one held before.
            spriteBatch = new SpriteBatch(GraphicsDevice);
            control = Content.Load<Texture2D>("Control");
            UpdateButton = Content.Load<Texture2D>("Update");
            screenUpdate = Content.Load<Texture2D>("screenUpdate");

            DPAD = Content.Load<Texture2D>("Dpad2");
            Ring = Content.Load<Texture2D>("Ring");
            startplay = Content.Load<Texture2D>("startplay");
            still = Content.Load<Texture2D>("Zombies/Exile/Still");
            bloodscreen = Content.Load<Texture2D>("Bloodscreen");

            pressX = Content.Load<Texture2D>("Shop/XREFILLAMMO");
            pressY = Content.Load<Texture2D>("Shop/YREFILLHEALTH");
            VendingT = Content.Load<Texture2D>("Vending");
            Vending2T = Content.Load<Texture2D>("Vending2");
            OptionMenu = Content.Load<Texture2D>("Screens/Options");
            gem1 = Content.Load<Texture2D>("Gems/gem1");
            gem2 = Content.Load<Texture2D>("Gems/gem2");
            gem3 = Content.Load<Texture2D>("Gems/gem3");
            ammobox = Content.Load<Texture2D>("Gems/Ammobox");
            ching = Content.Load<SoundEffect>("Gems/Ching");
            Boosh = Content.Load<SoundEffect>("boosh");
            HealthT = Content.Load<Texture2D>("health");

            // Each weapon has four directional sheets. North and south pass 8 as the fourth
            // argument, while east and west pass 4, and the other arguments match. This pattern
            // repeats for every weapon below.
            AxeNorth = new AnimatedSprite(Content.Load<Texture2D>("Melee/Axe/north"), 2, 4, 8, 7);
            AxeSouth = new AnimatedSprite(Content.Load<Texture2D>("Melee/Axe/south"), 2, 4, 8, 7);
            AxeEast = new AnimatedSprite(Content.Load<Texture2D>("Melee/Axe/east"), 2, 4, 4, 7);
            AxeWest = new AnimatedSprite(Content.Load<Texture2D>("Melee/Axe/west"), 2, 4, 4, 7);

            GolfNorth = new AnimatedSprite(Content.Load<Texture2D>("Melee/Golf/north"), 2, 4, 8, 7);
            GolfSouth = new AnimatedSprite(Content.Load<Texture2D>("Melee/Golf/south"), 2, 4, 8, 7);
            GolfEast = new AnimatedSprite(Content.Load<Texture2D>("Melee/Golf/east"), 2, 4, 4, 7);
            GolfWest = new AnimatedSprite(Content.Load<Texture2D>("Melee/Golf/west"), 2, 4, 4, 7);

            RPGNorth = new AnimatedSprite(Content.Load<Texture2D>("Melee/RPG/north"), 2, 4, 8, 7);
            RPGSouth = new AnimatedSprite(Content.Load<Texture2D>("Melee/RPG/south"), 2, 4, 8, 7);
            RPGEast = new AnimatedSprite(Content.Load<Texture2D>("Melee/RPG/east"), 2, 4, 4, 7);
            RPGWest = new AnimatedSprite(Content.Load<Texture2D>("Melee/RPG/west"), 2, 4, 4, 7);

            MacheteNorth = new AnimatedSprite(Content.Load<Texture2D>("Melee/Machete/north"), 2, 4, 8, 7);
            MacheteSouth = new AnimatedSprite(Content.Load<Texture2D>("Melee/Machete/south"), 2, 4, 8, 7);
            MacheteEast = new AnimatedSprite(Content.Load<Texture2D>("Melee/Machete/east"), 2, 4, 4, 7);
            MacheteWest = new AnimatedSprite(Content.Load<Texture2D>("Melee/Machete/west"), 2, 4, 4, 7);

            FingerNorth = new AnimatedSprite(Content.Load<Texture2D>("Melee/Finger/north"), 2, 4, 8, 7);
            FingerSouth = new AnimatedSprite(Content.Load<Texture2D>("Melee/Finger/south"), 2, 4, 8, 7);
            FingerEast = new AnimatedSprite(Content.Load<Texture2D>("Melee/Finger/east"), 2, 4, 4, 7);
            FingerWest = new AnimatedSprite(Content.Load<Texture2D>("Melee/Finger/west"), 2, 4, 4, 7);

            CricketNorth = new AnimatedSprite(Content.Load<Texture2D>("Melee/Cricket/north"), 2, 4, 8, 7);
            CricketSouth = new AnimatedSprite(Content.Load<Texture2D>("Melee/Cricket/south"), 2, 4, 8, 7);
            CricketEast = new AnimatedSprite(Content.Load<Texture2D>("Melee/Cricket/east"), 2, 4, 4, 7);
            CricketWest = new AnimatedSprite(Content.Load<Texture2D>("Melee/Cricket/west"), 2, 4, 4, 7);

            // When usingGamepad is false, Buttons2 replaces Buttons, yet the first asset is still
            // loaded, so both end up in the content cache. The choice follows usingGamepad only at
            // the moment Load runs and is made again only if Load runs again.
            Buttons = Content.Load<Texture2D>("Buttons");
            if (!usingGamepad) Buttons = Content.Load<Texture2D>("Buttons2");

            Xbutton = Content.Load<Texture2D>("Xbutton");
            // Xbutton follows the same usingGamepad rule as Buttons just above.
            if (!usingGamepad) Xbutton = Content.Load<Texture2D>("Xbutton2");

            heartFull = Content.Load<Texture2D>("Hearts/Heart100");
            heart75 = Content.Load<Texture2D>("Hearts/Heart75");
            heart50 = Content.Load<Texture2D>("Hearts/Heart50");
            heart25 = Content.Load<Texture2D>("Hearts/Heart25");
            heart0 = Content.Load<Texture2D>("Hearts/Heart0");

            hit = Content.Load<SoundEffect>("Sounds/hit");
            zombieHurt = Content.Load<SoundEffect>("Sounds/hurt");
            zombieHurt2 = Content.Load<SoundEffect>("Sounds/hurt3");
            scream = Content.Load<SoundEffect>("Sounds/AudioScream");
            footsteps = Content.Load<SoundEffect>("Sounds/footsteps");
            zombieGroan = Content.Load<SoundEffect>("Sounds/Grunt");
            spitterhurt = Content.Load<SoundEffect>("Sounds/spithurt");
            ping = Content.Load<SoundEffect>("ping");
            ding = Content.Load<SoundEffect>("Sounds/Ding");
            blip = Content.Load<SoundEffect>("Sounds/blip");

            font1 = Content.Load<SpriteFont>("font1");
            font2 = Content.Load<SpriteFont>("font2");
            font3 = Content.Load<SpriteFont>("font3");

            // Each menu gets its own MenuInput, and every call to Load replaces the instances from
            // the previous call.
            Mainmenu = new MenuInput();

            FredsBook = new MenuInput();

            CharacterSelect = new MenuInput();

            pausemenu = new MenuInput();

            optionsmenu = new MenuInput();

            beastmenu = new MenuInput();
            beastM = Content.Load<Texture2D>("Screens/Beast/Page1");

            // The Tank sheets use the same argument pattern as the north and south weapon sheets,
            // for all four directions.
            TankfrontAnim = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Tank/tankfront"), 2, 4, 8, 7);
            TankrightAnim = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Tank/tankright"), 2, 4, 8, 7);
            TankleftAnim = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Tank/tankleft"), 2, 4, 8, 7);
            TankbackAnim = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Tank/tankback"), 2, 4, 8, 7);

            // These arrows are given no Character here. Their textures are assigned further down,
            // once Pointer has been loaded.
            PointerMainmenu = new PointerArrow();
            PointerFredsBook = new PointerArrow();
            pausemenuSelect = new PointerArrow();
            Pointeroptionsmenu = new PointerArrow();

            SurvivalMapSelect = new MenuInput();
            PointerSurvivalMapSelect = new PointerArrow();

            // The flag makes this block run only until the first call that finds it false. After
            // that, Player1 survives later calls with its state intact.
            if (!assignGamepad)
            {
                Player1 = new Player();
                Player1.foot = footsteps;
                Player2 = new Player();
                Player2.foot = footsteps;
                assignGamepad = true;
            }

            // Player2 is built again here without any condition. On the first call this discards
            // the Player2 made inside the block above, and on later calls it resets Player2 while
            // Player1 is kept.
            Player2 = new Player();
            // The HUDbigguy fields are not loaded in this method, so Player2 gets whatever they
            // hold when Load runs.
            Player2.HUD1 = HUDbigguy1;
            Player2.HUD2 = HUDbigguy2;
            Player2.HUD3 = HUDbigguy3;
            Player2.HUD4 = HUDbigguy4;
            Player2.foot = footsteps;

            // Player1 is used here without a null check, so this step relies on Player1 already
            // existing whenever assignGamepad was true on entry.
            Player1.Heartfull = heartFull;
            Player1.Heart75 = heart75;
            Player1.Heart50 = heart50;
            Player1.Heart25 = heart25;
            Player1.Heart0 = heart0;

            // Both players point at the same five heart texture objects rather than separate
            // loads.
            Player2.Heartfull = heartFull;
            Player2.Heart75 = heart75;
            Player2.Heart50 = heart50;
            Player2.Heart25 = heart25;
            Player2.Heart0 = heart0;

            One = Content.Load<Texture2D>("Text/one_text");
            Two = Content.Load<Texture2D>("Text/Two_text");
            Three = Content.Load<Texture2D>("Text/Three_text");
            Four = Content.Load<Texture2D>("Text/Four_text");
            Five = Content.Load<Texture2D>("Text/Five_text");
            Six = Content.Load<Texture2D>("Text/Six_text");
            Seven = Content.Load<Texture2D>("Text/Seven_text");
            Eight = Content.Load<Texture2D>("Text/Eight_text");
            Nine = Content.Load<Texture2D>("Text/Nine_text");
            Zero = Content.Load<Texture2D>("Text/Zero_text");
            TenGold = Content.Load<Texture2D>("Text/Gold_ten");

            Splat = Content.Load<Texture2D>("Splats/Splat1");
            Splat2 = Content.Load<Texture2D>("Splats/Splat2");
            Splat3 = Content.Load<Texture2D>("Splats/Splat3");
            Splat4 = Content.Load<Texture2D>("Splats/Splat4");
            SplatSpit1 = Content.Load<Texture2D>("Splats/SplatSPIT1");

            // A new list is built on each call, and this same list object is passed to all seven
            // engines below.
            textures = new List<Texture2D>();
            textures.Add(Content.Load<Texture2D>("Blood/circle"));
            textures.Add(Content.Load<Texture2D>("Blood/circle2"));
            textures.Add(Content.Load<Texture2D>("Blood/circle3"));
            textures.Add(Content.Load<Texture2D>("Blood/circle4"));
            textures.Add(Content.Load<Texture2D>("Blood/circle5"));
            textures.Add(Content.Load<Texture2D>("Blood/circle6"));
            // Every engine starts at (-100000, -100000), far outside the usual positive screen
            // coordinates. Engines differ only in their three Vector3 values, the float and the
            // last three integers. Player1HurtEngine and Player2HurtEngine get identical
            // arguments. BloodEngine shares their Vector3 values and the 2, but differs in 8f, 40
            // and 25.
            BloodEngine = new ParticleEngine(textures, new Vector2(-100000, -100000),
                new Vector3(20, 0, 0), new Vector3(120, 0, 0), new Vector3(220, 0, 0), 8f, 40, 2, 25);
            SpitEngine = new ParticleEngine(textures, new Vector2(-100000, -100000),
                new Vector3(0, 250, 0), new Vector3(0, 100, 0), new Vector3(0, 200, 0), 7f, 20, 2, 5);
            GunEngine = new ParticleEngine(textures, new Vector2(-100000, -100000),
                new Vector3(255, 255, 0), new Vector3(255, 140, 0), new Vector3(255, 69, 0), 8f, 10, 1, 4);
            Player1HurtEngine = new ParticleEngine(textures, new Vector2(-100000, -100000),
                new Vector3(20, 0, 0), new Vector3(120, 0, 0), new Vector3(220, 0, 0), 10f, 20, 2, 6);

            Player2HurtEngine = new ParticleEngine(textures, new Vector2(-100000, -100000),
                new Vector3(20, 0, 0), new Vector3(120, 0, 0), new Vector3(220, 0, 0), 10f, 20, 2, 6);

            // boomEngine and explosionEngine differ in all three Vector3 values, in the third
            // integer (3 versus 4) and in their counts (40 and 22 versus 30 and 8).
            boomEngine = new ParticleEngine(textures, new Vector2(-100000, -100000),
                new Vector3(255, 69, 0), new Vector3(85, 107, 47), new Vector3(255, 15, 0), 8f, 40, 3, 22);
            explosionEngine = new ParticleEngine(textures, new Vector2(-100000, -100000),
                new Vector3(255, 69, 0), new Vector3(255, 40, 0), new Vector3(255, 69, 0), 8f, 30, 4, 8);

            LogoScreen = Content.Load<Texture2D>("Screens/OpeningScreen");
            StartScreen = Content.Load<Texture2D>("Screens/PressStartScreen");
            Pointer = Content.Load<Texture2D>("Screens/pointer");
            MapSelectScreen = Content.Load<Texture2D>("Screens/Map1");

            // This loads the same asset name as Pointer above. The ContentManager returns its
            // cached instance for a repeated name, so this arrow ends up with the same texture
            // object as the others.
            PointerSurvivalMapSelect.Character = Content.Load<Texture2D>("Screens/pointer");

            PointerMainmenu.Character = Pointer;

            PointerFredsBook.Character = Pointer;

            pausemenuSelect.Character = Pointer;

            Pointeroptionsmenu.Character = Pointer;

            // Both speeds are set to 8 on every call, overwriting whatever speed Player1 carried
            // over from earlier.
            Player1.Speed = 8;
            Player2.Speed = 8;

            // The basic zombie sheets use a different argument set (1, 4, 4, 8) from the weapon
            // and Tank sheets.
            AnimZombieNorth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Back"), 1, 4, 4, 8);
            AnimZombieEast = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Right"), 1, 4, 4, 8);
            AnimZombieSouth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Front"), 1, 4, 4, 8);
            AnimZombieWest = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Left"), 1, 4, 4, 8);
            
            // The Exile sheets use the same arguments as the Tank sheets.
            ExilefrontAnim = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Exile/front"), 2, 4, 8, 7);
            ExilebackAnim = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Exile/back"), 2, 4, 8, 7);
            ExilerightAnim = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Exile/right"), 2, 4, 8, 7);
            ExileleftAnim = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Exile/left"), 2, 4, 8, 7);

            // Argument layouts vary within a type. Spitter north passes 1 and 8 where its other
            // directions pass 4 and 4.
            AnimSpitterNorth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Spitter/walkNorth"), 1, 8, 8, 8);
            AnimSpitterEast = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Spitter/walkEast"), 4, 4, 8, 8);
            AnimSpitterSouth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Spitter/walkSouth"), 4, 4, 8, 8);
            AnimSpitterWest = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Spitter/walkWest"), 4, 4, 8, 8);

            // For Brute, and for Boom below, east and west pass 1 and 8 while north and south pass
            // 2 and 4.
            AnimBruteNorth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Brute/walkNorth"), 2, 4, 8, 8);
            AnimBruteEast = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Brute/walkEast"), 1, 8, 8, 8);
            AnimBruteSouth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Brute/walkSouth"), 2, 4, 8, 8);
            AnimBruteWest = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Brute/walkWest"), 1, 8, 8, 8);

            AnimBoomNorth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Boom/walkNorth"), 2, 4, 8, 8);
            AnimBoomEast = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Boom/walkEast"), 1, 8, 8, 8);
            AnimBoomSouth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Boom/walkSouth"), 2, 4, 8, 8);
            AnimBoomWest = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Boom/walkWest"), 1, 8, 8, 8);

            AnimRegenNorth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Regen/walkNorth"), 2, 4, 8, 8);
            AnimRegenEast = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Regen/walkEast"), 2, 4, 8, 8);
            AnimRegenSouth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Regen/walkSouth"), 2, 4, 8, 8);
            AnimRegenWest = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Regen/walkWest"), 2, 4, 8, 8);

            AnimSticksNorth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Sticks/walkNorth"), 2, 4, 8, 8);
            // Sticks east and west pass 6 as the fourth argument where north and south pass 8.
            AnimSticksEast = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Sticks/walkEast"), 2, 4, 6, 8);
            AnimSticksSouth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Sticks/walkSouth"), 2, 4, 8, 8);
            AnimSticksWest = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Sticks/walkWest"), 2, 4, 6, 8);

            AnimInfectNorth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Infect/North"), 2, 4, 8, 8);
            AnimInfectEast = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Infect/East"), 2, 4, 8, 8);
            AnimInfectSouth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Infect/South"), 2, 4, 8, 8);
            AnimInfectWest = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Infect/West"), 2, 4, 8, 8);

            AnimScreamNorth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Scream/North"), 2, 4, 8, 8);
            AnimScreamEast = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Scream/East"), 2, 4, 8, 8);
            AnimScreamSouth = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Scream/South"), 2, 4, 8, 8);
            AnimScreamWest = new AnimatedSprite(Content.Load<Texture2D>("Zombies/Scream/West"), 2, 4, 8, 8);

            FredsDiary = Content.Load<Texture2D>("Screens/Page1");
            // NewText is set only after every other asset and object above has been assigned.
            NewText = true;
        }
    }
}
