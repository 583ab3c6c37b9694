/*
 * Prepares the game before it runs: display mode, a key-sequence listener and empty collections
 * for everything that moves or appears on screen. The constructor sets a full-screen back buffer
 * the size of the desktop's current display mode and hooks both sequence events to the shared
 * konamiCode flag. Initialize then builds a second content manager, two music players and the
 * entity lists before calling base.Initialize, which in XNA runs LoadContent next.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using EasyStorage;
namespace nightofthefred
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        bool Mode48=true;

        string text="";

        int gore=2;
        bool music=true;

        /// <summary>
        /// Colour and alpha channels use the 0–255 byte range, so every channel starts fully opaque
        /// white.
        /// </summary>
        int comboColourR=255,comboColourG=255,comboColourB=255,comboAlpha=255, buttonAlpha=255;

        /// <summary>
        /// The state starts at 10, so the update and draw code begins in whatever screen that value
        /// selects.
        /// </summary>
        int gameState = 10;

        bool SpawnNewZombie = true;
        int CurrentWave = 1;
        bool betweenWave = true;
       

        float zoom = 0.45f;
        int currentlevel = 1;

        private KonamiCode konami = new KonamiCode();

        public Game1(string levelfile)
        {
            
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            konami.CodeEnteredRight += new CodeEnteredEventHandler(konami_CodeEnteredRight);
            konami.CodeEnteredWrong += new CodeEnteredEventHandler(konami_CodeEnteredWrong);
            // Matching the display mode's width and height keeps full-screen at native resolution
            // with no mode switch.
            graphics.PreferredBackBufferWidth = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Width;
            graphics.PreferredBackBufferHeight = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Height;
            graphics.IsFullScreen = true;
            
           

        }

        /// <summary>
        /// A wrong entry clears the flag, so a cheat stays on only until the next failed attempt.
        /// </summary>
        void konami_CodeEnteredWrong(object sender, EventArgs e)
        {
            konamiCode = false;
        }
        void konami_CodeEnteredRight(object sender, EventArgs e)
        {
            konamiCode = true;
        }

        private void applyResolution()
        {
        }

#region Loading
        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {

            applyResolution();
            // A separate ContentManager with the same services and root can be unloaded without
            // freeing assets held by Content.
            myManager = new ContentManager(Content.ServiceProvider, Content.RootDirectory);
            musicPlayer = new Music();
            musicPlayer2 = new Music();


            // The lists are created here so that code run from LoadContent or Update never finds
            // them null.
            healthR = new List<HealthR>();
            vending = new List<Vending>();
            explosion = new List<Explosion>();

            gems = new List<Gems>();
            Screams = new List<Scream>();
            spits = new List<Spit>();
            spitPool = new List<SpitPool>();
            random = new Random();
            bullets = new List<Bullet>();
            zombies = new List<Zombie>();
            spitters = new List<Spitter>();
            tank=new List<Tank>();
            exile = new List<Exile>();
            brutes = new List<Large>();
            sticks = new List<Stick>();
            booms = new List<Boom>();
            regens = new List<Regen>();
            limbs = new List<Limbs>();
            splats = new List<Splat>();
            damagetext = new List<DamageText>();
            infects = new List<Infect>();
            gooPool = new List<Goo>();
            
            

            

            base.Initialize();
        }
#endregion
    }
}
