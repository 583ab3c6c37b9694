/*
 * Declares the game's shared state as fields of a class that derives from the XNA Game base class.
 * The fields cover content handles (textures, fonts, sound effects, looping music instances, and
 * per-direction animated sprites for characters and enemies), the Weapon objects for two players,
 * the live entity lists, and the timers, counters and flags used for menus, waves, combos and
 * end-of-game statistics. No member here runs logic: every member is a field or a constant, and
 * all initializers run when a Game1 instance is constructed, before any constructor body. Because
 * the class is partial, every other declaration of Game1 reads and writes these same instance
 * fields. Fields without an initializer start at the language default of false, 0 or null, so each
 * texture, sprite, weapon, menu or level reference stays null until something assigns it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using EasyStorage;



namespace nightofthefred
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Because this is a const, the value false is compiled into every expression that uses the
        /// name. Any test on it is therefore fixed when the program is built and cannot be changed
        /// at run time; changing it requires a rebuild.
        /// </summary>
        const bool resultionIndependent = false;

        /// <summary>
        /// This starts false, while assignGamepad further down starts true. The two are independent
        /// fields, and nothing declared here keeps them consistent with each other.
        /// </summary>
        bool usingGamepad = false;

        Texture2D control;

        /// <summary>
        /// There is no initializer, so this is null until assigned. In XNA the graphics device is
        /// created from this manager, so it has to exist before the Game base class sets up
        /// graphics.
        /// </summary>
        GraphicsDeviceManager graphics;
        Texture2D screenUpdate;
        /// <summary>
        /// Boolean and bool are the same System.Boolean type, so this field behaves exactly like
        /// the bool flags around it and starts false.
        /// </summary>
        Boolean displayUpdate = false;
        /// <summary>
        /// This is the asynchronous save-device interface from the EasyStorage library. It has no
        /// initializer, so it is null until a device is assigned, and any save or load call made
        /// through it before then would hit a null reference.
        /// </summary>
        IAsyncSaveDevice saveDevice;
        Texture2D UpdateButton;
        /// <summary>
        /// These are plain 32-bit ints. Under C#'s default unchecked arithmetic, a counter pushed
        /// past 2,147,483,647 wraps to a large negative number instead of throwing.
        /// </summary>
        int kills = 0;
        int damage = 0;
        int bought = 0;
        int money = 0;
        /// <summary>
        /// One declaration statement creates two separate int fields, and both start at 0.
        /// </summary>
        int minute2 = 0,
        seconds2 = 0;
        int waves = 0;
        int maxWave = 3;
        /// <summary>
        /// One statement with three declarators creates three independent int fields, all starting
        /// at 0. The first two names are unrelated to minute2 and seconds2 above, which are
        /// separate fields.
        /// </summary>
        int limbsStats = 0,
        minute = 0,
        seconds = 0;
        int swapTimer = 0;

        bool newMap1;
        /// <summary>
        /// Mode48Timer starts at 0 and Mode48TimerMax at 600. Mode48Timer2 and Mode48Timer3 have no
        /// Max field of their own. mode48Amount starts at 50.
        /// </summary>
        int Mode48Timer = 0;
        int Mode48TimerMax = 600;
        int Mode48Timer2 = 0;
        int Mode48Timer3 = 0;
        int mode48Amount = 50;
        Texture2D DPAD;
        Texture2D Ring;
        int Palpha = 0;

        int chingTimer = 0;

        /// <summary>
        /// These are four distinct int fields that all begin at 0. Each keeps its own value, so
        /// resetting one leaves the others untouched.
        /// </summary>
        int loadWait = 0;
        int loadWait2 = 0;
        int loadWait3 = 0;
        int loadWait4 = 0;
        bool assignGamepad = true;
        bool almostDone = false;
        /// <summary>
        /// The explicit private keyword changes nothing here, because class members declared
        /// without an access modifier, like most fields above, are already private.
        /// </summary>
        private bool NewText = false;
        private bool NewText2 = false;
        private bool gameBegan;
        private bool awoken;
        private int awokenTimer;
        private Texture2D startplay;
        /// <summary>
        /// Vector2 is a struct, so this field holds the X and Y values directly. Assigning exileLoc
        /// to another variable copies both numbers, and changing that copy does not move this
        /// field.
        /// </summary>
        Vector2 exileLoc = new Vector2(960, 544);
        private Texture2D Plaster;
        private Texture2D still;
        private bool spawnExile;
        private bool loadMap = false;
        private int loadMapNumber = 0;
        int tankWaveTimer = 0;
        /// <summary>
        /// This starts as an empty string rather than null, so string comparisons or length checks
        /// on it will not hit a null reference before it is first assigned.
        /// </summary>
        string specialWave = "";
        Texture2D EndGame;
        int bloodscreenAlpha = 0;
        bool displayLoad = false;
        int endGameTimer = 0;
        int endGamePointer = 0;
        bool done = false;
        int killed = 0;
        int damageDealt = 0;
        /// <summary>
        /// accuracy is a stored float, not something computed from bulletsFired and bulletsHit. It
        /// starts at 50 while both of those counters start at 0, so it changes only when code
        /// assigns it.
        /// </summary>
        float accuracy = 50F;
        int bulletsFired = 0;
        int bulletsHit = 0;
        int moneyEarnt = 0;
        /// <summary>
        /// These second set of statistics fields mirror killed, damageDealt, accuracy and
        /// moneyEarnt by name, with accuracy2 also starting at 50. No second counterpart of
        /// bulletsFired or bulletsHit is declared.
        /// </summary>
        int killed2 = 0;
        int damageDealt2 = 0;
        float accuracy2 = 50F;
        int moneyEarnt2 = 0;
        int waveFlash;
        /// <summary>
        /// Most timers in this class start at 0, but this one starts at 250.
        /// </summary>
        int startWaveTimer = 250;
        int attackTimer = 0;
        int comboAmount2 = 0;
        int comboAmount = 0;
        int comboTimer = 0;
        /// <summary>
        /// This starts as an empty string, so drawing or measuring it before any combo text is
        /// assigned does not hit a null reference. comboAmount, comboAmount2 and comboTimer all
        /// start at 0.
        /// </summary>
        string comboText = "";
        int comboCash = 50;

        private bool reloadG;
        
        /// <summary>
        /// This starts false. It is an ordinary instance field, so its value lasts only as long as
        /// this Game1 instance.
        /// </summary>
        bool konamiCode = false;

        Texture2D VendingT;
        Texture2D Vending2T;


        /// <summary>
        /// numMachines starts at 0 and maxMachines at 2. The vending list below is a separate
        /// object, so nothing declared here ties its Count to numMachines.
        /// </summary>
        bool spawnMachines = false;
        int maxMachines = 2;
        int numMachines = 0;
        int vendNumber = 0;

        Texture2D pressY;
        Texture2D pressX;
        bool showVending = false;
        Texture2D beastM;
        Texture2D wavecomplete;

        /// <summary>
        /// These initializers run once, when the instance is built, so each field holds the
        /// controller state read at that moment. GamePadState is a struct, so a field only changes
        /// when something assigns a new state to it.
        /// </summary>
        GamePadState gamepad = GamePad.GetState(PlayerIndex.One);
        GamePadState gamepad2 = GamePad.GetState(PlayerIndex.Two);
        GamePadState gamepad3 = GamePad.GetState(PlayerIndex.Three);
        GamePadState gamepad4 = GamePad.GetState(PlayerIndex.Four);
        private Texture2D selectFred;
        private Texture2D selectMaxx;
        private Texture2D selectJosh;
        private Texture2D selectLisa;
        private Texture2D selectRand;
        private Texture2D characterSelectT;
        private Texture2D Pausemenu;
        private Texture2D OptionMenu;
        private Texture2D Pausemenu2;
        private Texture2D Pausemenu3;
        private Texture2D Pausemenu4;
        private Texture2D FredsDiary;
        private Texture2D Buttons;
        private Texture2D Xbutton;
        /// <summary>
        /// This timer is private and starts at 0. It sits beside displayXbutton and
        /// displayXbuttonPlayer, which start at false and 0.
        /// </summary>
        private int xbuttonTimer = 0;

        bool displayXbutton = false;
        int displayXbuttonPlayer = 0;
        bool tankRound = false;
        int buttonTimer = 0;
        /// <summary>
        /// With no initializer, isCoop is false by default, so single-player behaviour is the
        /// starting assumption until something sets it.
        /// </summary>
        bool isCoop;
        private Texture2D gem1;
        private Texture2D gem2;
        private Texture2D gem3;
        private SoundEffect ching;
        private SoundEffect Boosh;
        private Texture2D ammobox;
        private Texture2D HealthT;

        /// <summary>
        /// None of these private fields has an initializer, so every flag starts false and every
        /// int starts 0.
        /// </summary>
        private bool loadGame;
        private int waitLoad;
        private bool playExplosion;
        private int explosionTimer;
        private int waveTimer;
        private bool boomPlay;
        private int boomTimer;
        private bool superSpeed;
        /// <summary>
        /// int used for states of the game Loading e.g. main menu: 0, asking what mode to play: 1, Coop Game, writring over me selects: 4, map select: 5, character selects: 3,2, startup: 6(not used)
        /// </summary>
        int loadstate = 0;
        /// <summary>
        /// setWave starts false. loading, LogoTimer and LogoTimer2 start at 0.
        /// </summary>
        bool setWave;
        int loading = 0;
        int LogoTimer = 0;
        int LogoTimer2 = 0;
        /// <summary>
        /// Both fields default on construction, to false and 0. They are private, so only code
        /// inside Game1 can change them.
        /// </summary>
        private bool pause;
        private int pauseTimer;

        int menuTimer = 0;

        
        /// <summary>
        /// These are public fields, so any code that holds the Game1 instance can set them directly
        /// without going through a method. Both start false.
        /// </summary>
        public bool inShop;
        public bool inShop2;



        /// <summary>
        /// This is null until a Shop is assigned.
        /// </summary>
        Shop shop;

        /// <summary>
        /// As a Vector2 struct with no initializer, Spawn starts at (0, 0) rather than null.
        /// </summary>
        Vector2 Spawn;


        //required as uses the enum type for Menu options
        MenuInput Mainmenu;


        /// <summary>
        /// C# is case-sensitive, so PointerMainmenu, pausemenuSelect and the other pointer fields
        /// are distinct from the similarly named textures such as Pointer.
        /// </summary>
        PointerArrow PointerMainmenu;

        /// <summary>
        /// pausemenu is a MenuInput and is a different field from Pausemenu, the Texture2D declared
        /// above; the two names differ only in the case of the first letter.
        /// </summary>
        MenuInput pausemenu;

        /// <summary>
        /// optionsmenu (a MenuInput) and OptionMenu (a Texture2D) are separate fields, and so are
        /// beastmenu and beastM.
        /// </summary>
        MenuInput optionsmenu;


        PointerArrow Pointeroptionsmenu;
  
        MenuInput beastmenu;

        MenuInput CharacterSelect;
        PointerArrow pausemenuSelect;

        MenuInput SurvivalMapSelect;
        PointerArrow PointerSurvivalMapSelect;

        MenuInput FredsBook;
        PointerArrow PointerFredsBook;




        /// <summary>
        /// These float fields start at 0f, so until they are assigned they add no offset and no
        /// rotation.
        /// </summary>
        float movecamX;
        float movecamY;
        float camRot;

       
      
        
        /// <summary>
        /// shake starts false and shakeTime starts 0.
        /// </summary>
        bool shake;
        int shakeTime = 0;


        #region variables
        

 

        //different healthstages of the heart
        Texture2D heartFull;
        /// <summary>
        /// These are five separate heart textures, including heartFull on the line above. All are
        /// null until content is assigned to them.
        /// </summary>
        Texture2D heart75;
        Texture2D heart50;
        Texture2D heart25;
        Texture2D heart0;


        //the vending machines
        List<Vending> vending = new List<Vending>();

        // the healthrestores in the game
        List<HealthR> healthR = new List<HealthR>();

        //list of gems to buy things in shop
        List<Gems> gems = new List<Gems>();

        // bullets that are in disply
        List<Bullet> bullets = new List<Bullet>();

        //zombies is in game
        List<Zombie> zombies = new List<Zombie>();

        /// <summary>
        /// Each entity list is created empty when the instance is constructed, so its Count is 0
        /// and it is not null, even before any content loads.
        /// </summary>
        List<Spitter> spitters = new List<Spitter>();

        List<Tank> tank = new List<Tank>();

        List<Exile> exile = new List<Exile>();

        List<Large> brutes = new List<Large>();

        List<Stick> sticks = new List<Stick>();

        List<Spit> spits = new List<Spit>();

        List<Boom> booms = new List<Boom>();

        List<Regen> regens = new List<Regen>();

        List<Scream> Screams = new List<Scream>();

        List<Infect> infects = new List<Infect>();

        List<Explosion> explosion = new List<Explosion>();

        List<SpitPool> spitPool = new List<SpitPool>();

        List<Goo> gooPool = new List<Goo>();

        /// <summary>
        /// isSpitTime starts at 0 and isSpit starts false. They are separate from the spits and
        /// spitPool lists.
        /// </summary>
        int isSpitTime = 0;
        bool isSpit = false;

        //limbs that fly out when shot
        List<Limbs> limbs = new List<Limbs>();

        //the blood of zombies
        List<Splat> splats = new List<Splat>();

        //dislplays the numbers
        List<DamageText> damagetext = new List<DamageText>();
        
        /// <summary>
        /// These are ten single-name textures plus TenGold. All of them are null until assigned.
        /// </summary>
        Texture2D One;
        Texture2D Two;
        Texture2D Three;
        Texture2D Four;
        Texture2D Five;
        Texture2D Six;
        Texture2D Seven;
        Texture2D Eight;
        Texture2D Nine;
        Texture2D Zero;
        Texture2D TenGold;

        //sound effects that play when triggered
        SoundEffect ping;
        /// <summary>
        /// A SoundEffect can be started many times and each play is independent. Only the
        /// SoundEffectInstance fields further down give a handle that can pause, stop or loop one
        /// playback.
        /// </summary>
        SoundEffect footsteps;
        SoundEffect bang;
        SoundEffect scream;
        SoundEffect gunSound1;
        SoundEffect largePistol1;
        SoundEffect quietPistol1;
        SoundEffect lazer;
        SoundEffect aksound;
        SoundEffect alien;
        SoundEffect shotgun;
        SoundEffect puff;
        SoundEffect water;
        SoundEffect hit;

        /// <summary>
        /// These four hurt and groan sounds are separate SoundEffect references from the general
        /// sounds above, and each is null until assigned.
        /// </summary>
        SoundEffect zombieHurt;
        SoundEffect zombieHurt2;
        SoundEffect spitterhurt;
        SoundEffect zombieGroan;

        SoundEffect reload;
        SoundEffect ding;
        SoundEffect blip;

        /// <summary>
        /// This texture pairs by name with bloodscreenAlpha, an int declared near the top that
        /// starts at 0.
        /// </summary>
        Texture2D bloodscreen;

        // keeps track of zombie stats until they spawn in
        int AmountSpawned = 0;
        /// <summary>
        /// AmountDead starts at 0 and checkDead starts false, alongside AmountSpawned.
        /// </summary>
        int AmountDead = 0;
        bool checkDead = false;

        /// <summary>
        /// Each enemy kind below has an amount field and a Max field with the same suffix.
        /// MaxAmount is the only one without an initializer, but as an int it still starts at 0,
        /// the same as the others.
        /// </summary>
        int zombieAmount = 0;
        int MaxAmount;

        int zombieAmountSpit = 0;
        int MaxAmountSpit = 0;

        int zombieAmountTank = 0;
        int MaxAmountTank = 0;

        int zombieAmountBrute = 0;
        int MaxAmountBrute = 0;

        int zombieAmountBoom = 0;
        int MaxAmountBoom = 0;

        int zombieAmountRegen = 0;
        int MaxAmountRegen = 0;

        int zombieAmountSticks = 0;
        int MaxAmountSticks = 0;

        int zombieAmountScream = 0;
        int MaxAmountScream = 0;

        int zombieAmountInfect = 0;
        int MaxAmountInfect = 0;

        #endregion variables

        //Zombie
        AnimatedSprite AnimZombieNorth;
        /// <summary>
        /// Each enemy kind gets four AnimatedSprite fields, one for each compass direction in its
        /// name, and all are null until assigned.
        /// </summary>
        AnimatedSprite AnimZombieEast;
        AnimatedSprite AnimZombieSouth;
        AnimatedSprite AnimZombieWest;

        //Tank
        AnimatedSprite TankfrontAnim;
        AnimatedSprite TankrightAnim;
        AnimatedSprite TankleftAnim;
        AnimatedSprite TankbackAnim;

        //Exile
        AnimatedSprite ExilefrontAnim;
        AnimatedSprite ExilerightAnim;
        AnimatedSprite ExileleftAnim;
        AnimatedSprite ExilebackAnim;

        //Spitter
        AnimatedSprite AnimSpitterNorth;
        AnimatedSprite AnimSpitterEast;
        AnimatedSprite AnimSpitterSouth;
        AnimatedSprite AnimSpitterWest;

        //Brute
        AnimatedSprite AnimBruteNorth;
        AnimatedSprite AnimBruteEast;
        AnimatedSprite AnimBruteSouth;
        AnimatedSprite AnimBruteWest;

        //Stick
        AnimatedSprite AnimSticksNorth;
        AnimatedSprite AnimSticksEast;
        AnimatedSprite AnimSticksSouth;
        AnimatedSprite AnimSticksWest;

        //Scream 
        AnimatedSprite AnimScreamNorth;
        AnimatedSprite AnimScreamEast;
        AnimatedSprite AnimScreamSouth;
        AnimatedSprite AnimScreamWest;

        //Boomer
        AnimatedSprite AnimBoomNorth;
        AnimatedSprite AnimBoomEast;
        AnimatedSprite AnimBoomSouth;
        AnimatedSprite AnimBoomWest;

        //Regenerator 
        AnimatedSprite AnimRegenNorth;
        AnimatedSprite AnimRegenEast;
        AnimatedSprite AnimRegenSouth;
        AnimatedSprite AnimRegenWest;

        //Infect
        AnimatedSprite AnimInfectNorth;
        AnimatedSprite AnimInfectEast;
        AnimatedSprite AnimInfectSouth;
        AnimatedSprite AnimInfectWest;

        /// <summary>
        /// These are projectile textures, each null until assigned.
        /// </summary>
        Texture2D txWaterball;

        Texture2D txRainbow;

        Texture2D txBullet;
        Texture2D txLong;
        Texture2D txRocket;
        Texture2D txBread;
        Texture2D txFish;
        Texture2D txLazer;
        Texture2D txToy;
        Texture2D txSaw;
        Texture2D txCannonball;
        Texture2D txAcidball;
        Texture2D txSpear;

        /// <summary>
        /// This Random is null until assigned. Creating one instance and reusing it matters,
        /// because on .NET Framework several Random objects created close together can share a
        /// time-based seed and produce the same sequence.
        /// </summary>
        Random random;



     

        



        // Create a new SpriteBatch
        SpriteBatch spriteBatch;

        //
        // Create Players
        //
        Player Player1;
        /// <summary>
        /// Both Player references are null until assigned. Code that touches Player2 while isCoop
        /// is still false has no instance to use unless one has been created.
        /// </summary>
        Player Player2;


        #region Player2


        //Walking BigGuy
        AnimatedSprite WalkNorthBig;
        /// <summary>
        /// This region holds walking sprites for each character. The big guy, Dad and Geek also get
        /// OneGun and Shotgun sets, Fred and Mom get a Shotgun set only, and each character also
        /// has a Melee walking set.
        /// </summary>
        AnimatedSprite WalkSouthBig;
        AnimatedSprite WalkEastBig;
        AnimatedSprite WalkWestBig;

        AnimatedSprite OneGunSouthBig;
        AnimatedSprite OneGunEastBig;
        AnimatedSprite OneGunWestBig;
        AnimatedSprite OneGunNorthBig;
        AnimatedSprite ShotgunSouthBig;
        AnimatedSprite ShotgunEastBig;
        AnimatedSprite ShotgunWestBig;
        AnimatedSprite ShotgunNorthBig;

        //Melee BigGuy
        AnimatedSprite WalkNorthBigMelee;
        /// <summary>
        /// The Melee sets are separate AnimatedSprite fields from the plain walking sets with the
        /// same direction, so assigning one does not fill the other.
        /// </summary>
        AnimatedSprite WalkSouthBigMelee;
        AnimatedSprite WalkEastBigMelee;
        AnimatedSprite WalkWestBigMelee;

        //Walking Fred
        AnimatedSprite WalkNorthFred;
        AnimatedSprite WalkSouthFred;
        AnimatedSprite WalkEastFred;
        AnimatedSprite WalkWestFred;

        AnimatedSprite ShotgunSouthFred;
        AnimatedSprite ShotgunEastFred;
        AnimatedSprite ShotgunWestFred;
        AnimatedSprite ShotgunNorthFred;

        //Mellee Fred
        AnimatedSprite WalkNorthFredMelee;
        AnimatedSprite WalkSouthFredMelee;
        AnimatedSprite WalkEastFredMelee;
        AnimatedSprite WalkWestFredMelee;

        //Walking Dad
        AnimatedSprite WalkNorthDad;
        AnimatedSprite WalkSouthDad;
        AnimatedSprite WalkEastDad;
        AnimatedSprite WalkWestDad;

        AnimatedSprite OneGunSouthDad;
        AnimatedSprite OneGunEastDad;
        AnimatedSprite OneGunWestDad;
        AnimatedSprite OneGunNorthDad;
        AnimatedSprite ShotgunSouthDad;
        AnimatedSprite ShotgunEastDad;
        AnimatedSprite ShotgunWestDad;
        AnimatedSprite ShotgunNorthDad;

        //Melee Dad
        AnimatedSprite WalkNorthDadMelee;
        AnimatedSprite WalkSouthDadMelee;
        AnimatedSprite WalkEastDadMelee;
        AnimatedSprite WalkWestDadMelee;

        //Melee Geek
        AnimatedSprite WalkNorthGeek;
        AnimatedSprite WalkSouthGeek;
        AnimatedSprite WalkEastGeek;
        AnimatedSprite WalkWestGeek;

        AnimatedSprite OneGunSouthGeek;
        AnimatedSprite OneGunEastGeek;
        AnimatedSprite OneGunWestGeek;
        AnimatedSprite OneGunNorthGeek;
        AnimatedSprite ShotgunSouthGeek;
        AnimatedSprite ShotgunEastGeek;
        AnimatedSprite ShotgunWestGeek;
        AnimatedSprite ShotgunNorthGeek;

        //Mellee Geek
        AnimatedSprite WalkNorthGeekMelee;
        AnimatedSprite WalkSouthGeekMelee;
        AnimatedSprite WalkEastGeekMelee;
        AnimatedSprite WalkWestGeekMelee;

        //Walking Mom
        AnimatedSprite WalkNorthMom;
        AnimatedSprite WalkSouthMom;
        AnimatedSprite WalkEastMom;
        AnimatedSprite WalkWestMom;

        AnimatedSprite ShotgunSouthMom;
        AnimatedSprite ShotgunEastMom;
        AnimatedSprite ShotgunWestMom;
        AnimatedSprite ShotgunNorthMom;

        //Melee Mom
        AnimatedSprite WalkNorthMomMelee;
        AnimatedSprite WalkSouthMomMelee;
        AnimatedSprite WalkEastMomMelee;
        AnimatedSprite WalkWestMomMelee;





        #endregion 



        //
        // LIMBS
        //
        Texture2D LIMBHead;
        /// <summary>
        /// These limb textures are separate from the Limbs entity list, which holds live objects
        /// rather than images.
        /// </summary>
        Texture2D LIMBhand;
        Texture2D LIMBbody;
        Texture2D LIMBleg;
        Texture2D LIMBkidney;
        Texture2D LIMBliver;
        Texture2D LIMBheart;
        Texture2D LIMBsteak;
        Texture2D LIMBbacon;

        /// <summary>
        /// Grass and Dirt are null until assigned.
        /// </summary>
        Texture2D Grass;
        Texture2D Dirt;


        /// <summary>
        /// There are two separate shadow textures, each null until assigned.
        /// </summary>
        Texture2D Shadow;
        Texture2D Shadow2;

        //
        // WEAPON EQUIPTED Character 1
        //
        public Weapon Brick;
        /// <summary>
        /// Brick, Blade and Flame each have a third texture besides their Side and Front textures.
        /// Every other weapon in these blocks declares only two.
        /// </summary>
        Texture2D BrickSide;
        Texture2D BrickFront;
        Texture2D brickTX;
        // melee
        public Weapon Blade;
        Texture2D BladeSide;
        Texture2D BladeFront;
        Texture2D bladeTX;
        /// <summary>
        /// Blade2 and Flame2 are declared in this first block. The second-character block further
        /// down has no Blade or Flame entries.
        /// </summary>
        public Weapon Blade2;
        // special
        public Weapon Flame;
        Texture2D FlameSide;
        Texture2D FlameFront;
        Texture2D FlameTX;
        public Weapon Flame2;
        public Weapon Toast;
        Texture2D ToastSide;
        Texture2D ToastFront;
        public Weapon Razor;
        Texture2D RazorSide;
        Texture2D RazorFront;
        public Weapon Nerf;
        Texture2D NerfSide;
        Texture2D NerfFront;
        public Weapon Harpoon;
        Texture2D HarpoonSide;
        Texture2D HarpoonFront;
        public Weapon Cross;
        Texture2D CrossSide;
        Texture2D CrossFront;
        public Weapon Water;
        Texture2D WaterSide;
        Texture2D WaterFront;
        public Weapon Hyper;
        Texture2D HyperSide;
        Texture2D HyperFront;
        public Weapon Acid;
        Texture2D AcidSide;
        Texture2D AcidFront;
        public Weapon Ray;
        Texture2D RaySide;
        Texture2D RayFront;
        public Weapon Rain;
        Texture2D RainSide;
        Texture2D RainFront;
        // normal
        public Weapon Pistol;
        /// <summary>
        /// Each weapon here follows the same pattern: a public Weapon field followed by private
        /// textures. Outside code holding the Game1 instance can replace the Weapon, but only Game1
        /// itself can reach the textures.
        /// </summary>
        Texture2D PistolSide;
        Texture2D PistolFront;
        public Weapon Deagle;
        Texture2D DeagleSide;
        Texture2D DeagleFront;
        public Weapon Silenced;
        Texture2D SilencedSide;
        Texture2D SilencedFront;
        public Weapon Glock;
        Texture2D GlockSide;
        Texture2D GlockFront;
        public Weapon Magnum;
        Texture2D MagnumSide;
        Texture2D MagnumFront;
        public Weapon Revolver;
        Texture2D RevolverSide;
        Texture2D RevolverFront;
        public Weapon RAF;
        Texture2D RAFSide;
        Texture2D RAFFront;
        public Weapon Lazer;
        Texture2D LazerSide;
        Texture2D LazerFront;
        public Weapon Tiny;
        Texture2D TinySide;
        Texture2D TinyFront;
        public Weapon Snipe;
        Texture2D SnipeSide;
        Texture2D SnipeFront;
            // burst
        public Weapon AK;
        Texture2D AKFront;
        Texture2D AKSide;
        public Weapon Famas;
        Texture2D FamasFront;
        Texture2D FamasSide;
        public Weapon M1;
        Texture2D M1Front;
        Texture2D M1Side;
        public Weapon M16;
        Texture2D M16Front;
        Texture2D M16Side;
        public Weapon Pulse;
        Texture2D PulseFront;
        Texture2D PulseSide;
        public Weapon Scar;
        Texture2D ScarFront;
        Texture2D ScarSide;
        // full auto
        public Weapon Normal;
        /// <summary>
        /// The full-auto block declares nine Weapon fields, each with its own Front and Side
        /// textures.
        /// </summary>
        Texture2D NormalFront;
        Texture2D NormalSide;
        public Weapon Auto;
        Texture2D AutoFront;
        Texture2D AutoSide;
        public Weapon Beast;
        Texture2D BeastFront;
        Texture2D BeastSide;
        public Weapon Boomstick;
        Texture2D BoomstickFront;
        Texture2D BoomstickSide;
        public Weapon Cane;
        Texture2D CaneFront;
        Texture2D CaneSide;
        public Weapon Ranger;
        Texture2D RangerFront;
        Texture2D RangerSide;
        public Weapon Lazershotty;
        Texture2D LazershottySide;
        Texture2D LazershottyFront;
        public Weapon Sawn;
        Texture2D SawnSide;
        Texture2D SawnFront;
        public Weapon Spaz;
        Texture2D SpazSide;
        Texture2D SpazFront;
            // sub
        public Weapon mp5;
        Texture2D mp5Side;
        Texture2D mp5Front;
        public Weapon mp40;
        Texture2D mp40Side;
        Texture2D mp40Front;
        public Weapon P9;
        Texture2D P9Side;
        Texture2D P9Front;
        public Weapon Skorp;
        Texture2D SkorpSide;
        Texture2D SkorpFront;
        public Weapon Uzi;
        Texture2D UziSide;
        Texture2D UziFront;
        public Weapon RCP90;
        Texture2D RCP90Side;
        Texture2D RCP90Front;
        public Weapon Lazersub;
        Texture2D LazersubSide;
        Texture2D LazersubFront;
            // sniper
        public Weapon Intervention;
        Texture2D InterventionSide;
        Texture2D InterventionFront;
        public Weapon Snipersmg;
        Texture2D SnipersmgSide;
        Texture2D SnipersmgFront;
        public Weapon Barret;
        Texture2D BarretSide;
        Texture2D BarretFront;
        public Weapon Lazersniper;
        Texture2D LazersniperSide;
        Texture2D LazersniperFront;
        public Weapon Cannon;
        Texture2D CannonSide;
        Texture2D CannonFront;
        public Weapon BoomSniper;
        Texture2D BoomSniperSide;
        Texture2D BoomSniperFront;
            // big
        public Weapon Gatling;
        Texture2D GatlingFront;
        Texture2D GatlingSide;
        public Weapon Gatlingshotty;
        Texture2D GatlingshottyFront;
        Texture2D GatlingshottySide;
        public Weapon BigCannon;
        Texture2D BigCannonFront;
        Texture2D BigCannonSide;
        public Weapon Pir;
        Texture2D PirFront;
        Texture2D PirSide;
        public Weapon Flak;
        Texture2D FlakFront;
        Texture2D FlakSide;
        public Weapon Rocket;
        Texture2D RocketFront;
        Texture2D RocketSide;
        public Weapon Gren;
        Texture2D GrenFront;
        Texture2D GrenSide;
        public Weapon Jav;
        Texture2D JavFront;
        Texture2D JavSide;
        public Weapon BeastR;
        Texture2D BeastRFront;
        Texture2D BeastRSide;
        public Weapon BoomLazer;
        Texture2D BoomLazerFront;
        Texture2D BoomLazerSide;
        public Weapon LMGclip;
        Texture2D LMGclipFront;
        Texture2D LMGclipSide;
        public Weapon LMGnorm;
        Texture2D LMGnormFront;
        Texture2D LMGnormSide;
        public Weapon LMGbig;
        Texture2D LMGbigFront;
        Texture2D LMGbigSide;
        public Weapon LMGlazer;
        Texture2D LMGlazerFront;
        Texture2D LMGlazerSide;

        //
        // Weapon Equipted Character 2
        //

        // melee
        public Weapon Brick2;
        /// <summary>
        /// Every field in this second block is separate from the first-block field that has the
        /// same name without the trailing 2. Assigning or changing one reference leaves the other
        /// untouched, unless both are made to point at the same object.
        /// </summary>
        Texture2D BrickSide2;
        Texture2D BrickFront2;
        Texture2D brickTX2;
        public Weapon Toast2;
        Texture2D ToastSide2;
        Texture2D ToastFront2;
        public Weapon Razor2;
        Texture2D RazorSide2;
        Texture2D RazorFront2;
        public Weapon Nerf2;
        Texture2D NerfSide2;
        Texture2D NerfFront2;
        public Weapon Harpoon2;
        Texture2D HarpoonSide2;
        Texture2D HarpoonFront2;
        public Weapon Cross2;
        Texture2D CrossSide2;
        Texture2D CrossFront2;
        public Weapon Water2;
        Texture2D WaterSide2;
        Texture2D WaterFront2;
        public Weapon Hyper2;
        Texture2D HyperSide2;
        Texture2D HyperFront2;
        public Weapon Acid2;
        Texture2D AcidSide2;
        Texture2D AcidFront2;
        public Weapon Ray2;
        Texture2D RaySide2;
        Texture2D RayFront2;
        public Weapon Rain2;
        Texture2D RainSide2;
        Texture2D RainFront2;
        // normal
        public Weapon Pistol2;
        /// <summary>
        /// The second-character normal weapons mirror the first block in the same order, with 2
        /// appended to each name.
        /// </summary>
        Texture2D PistolSide2;
        Texture2D PistolFront2;
        public Weapon Deagle2;
        Texture2D DeagleSide2;
        Texture2D DeagleFront2;
        public Weapon Silenced2;
        Texture2D SilencedSide2;
        Texture2D SilencedFront2;
        public Weapon Glock2;
        Texture2D GlockSide2;
        Texture2D GlockFront2;
        public Weapon Magnum2;
        Texture2D MagnumSide2;
        Texture2D MagnumFront2;
        public Weapon Revolver2;
        Texture2D RevolverSide2;
        Texture2D RevolverFront2;
        public Weapon RAF2;
        Texture2D RAFSide2;
        Texture2D RAFFront2;
        public Weapon Lazer2;
        Texture2D LazerSide2;
        Texture2D LazerFront2;
        public Weapon Tiny2;
        Texture2D TinySide2;
        Texture2D TinyFront2;
        public Weapon Snipe2;
        Texture2D SnipeSide2;
        Texture2D SnipeFront2;
        // burst
        public Weapon AK2;
        Texture2D AKFront2;
        Texture2D AKSide2;
        public Weapon Famas2;
        Texture2D FamasFront2;
        Texture2D FamasSide2;
        /// <summary>
        /// M12 and M162 follow this block's rule of appending 2 to the first block's names M1 and
        /// M16.
        /// </summary>
        public Weapon M12;
        Texture2D M1Front2;
        Texture2D M1Side2;
        public Weapon M162;
        Texture2D M16Front2;
        Texture2D M16Side2;
        public Weapon Pulse2;
        Texture2D PulseFront2;
        Texture2D PulseSide2;
        public Weapon Scar2;
        Texture2D ScarFront2;
        Texture2D ScarSide2;
        // full auto
        public Weapon Normal2;
        Texture2D NormalFront2;
        Texture2D NormalSide2;
        public Weapon Auto2;
        Texture2D AutoFront2;
        Texture2D AutoSide2;
        public Weapon Beast2;
        Texture2D BeastFront2;
        Texture2D BeastSide2;
        public Weapon Boomstick2;
        Texture2D BoomstickFront2;
        Texture2D BoomstickSide2;
        public Weapon Cane2;
        Texture2D CaneFront2;
        Texture2D CaneSide2;
        public Weapon Ranger2;
        Texture2D RangerFront2;
        Texture2D RangerSide2;
        public Weapon Lazershotty2;
        Texture2D LazershottySide2;
        Texture2D LazershottyFront2;
        public Weapon Sawn2;
        Texture2D SawnSide2;
        Texture2D SawnFront2;
        public Weapon Spaz2;
        Texture2D SpazSide2;
        Texture2D SpazFront2;
        // sub
        public Weapon mp52;
        Texture2D mp5Side2;
        Texture2D mp5Front2;
        public Weapon mp402;
        Texture2D mp40Side2;
        Texture2D mp40Front2;
        public Weapon P92;
        Texture2D P9Side2;
        Texture2D P9Front2;
        public Weapon Skorp2;
        Texture2D SkorpSide2;
        Texture2D SkorpFront2;
        public Weapon Uzi2;
        Texture2D UziSide2;
        Texture2D UziFront2;
        public Weapon RCP902;
        Texture2D RCP90Side2;
        Texture2D RCP90Front2;
        public Weapon Lazersub2;
        Texture2D LazersubSide2;
        Texture2D LazersubFront2;
        // sniper
        public Weapon Intervention2;
        Texture2D InterventionSide2;
        Texture2D InterventionFront2;
        public Weapon Snipersmg2;
        Texture2D SnipersmgSide2;
        Texture2D SnipersmgFront2;
        public Weapon Barret2;
        Texture2D BarretSide2;
        Texture2D BarretFront2;
        public Weapon Lazersniper2;
        Texture2D LazersniperSide2;
        Texture2D LazersniperFront2;
        public Weapon Cannon2;
        Texture2D CannonSide2;
        Texture2D CannonFront2;
        public Weapon BoomSniper2;
        Texture2D BoomSniperSide2;
        Texture2D BoomSniperFront2;
        // big
        public Weapon Gatling2;
        Texture2D GatlingFront2;
        Texture2D GatlingSide2;
        public Weapon Gatlingshotty2;
        Texture2D GatlingshottyFront2;
        Texture2D GatlingshottySide2;
        public Weapon BigCannon2;
        Texture2D BigCannonFront2;
        Texture2D BigCannonSide2;
        public Weapon Pir2;
        Texture2D PirFront2;
        Texture2D PirSide2;
        public Weapon Flak2;
        Texture2D FlakFront2;
        Texture2D FlakSide2;
        public Weapon Rocket2;
        Texture2D RocketFront2;
        Texture2D RocketSide2;
        public Weapon Jav2;
        Texture2D JavFront2;
        Texture2D JavSide2;
        public Weapon BeastR2;
        Texture2D BeastRFront2;
        Texture2D BeastRSide2;
        public Weapon BoomLazer2;
        Texture2D BoomLazerFront2;
        Texture2D BoomLazerSide2;
        public Weapon LMGclip2;
        Texture2D LMGclipFront2;
        Texture2D LMGclipSide2;
        public Weapon LMGnorm2;
        Texture2D LMGnormFront2;
        Texture2D LMGnormSide2;
        public Weapon LMGbig2;
        Texture2D LMGbigFront2;
        Texture2D LMGbigSide2;
        public Weapon LMGlazer2;
        Texture2D LMGlazerFront2;
        Texture2D LMGlazerSide2;
        
       
        //
        // Create Particle Engines
        //
        ParticleEngine BloodEngine;
        /// <summary>
        /// These particle engines are null until assigned, one field per effect.
        /// </summary>
        ParticleEngine SpitEngine;
        ParticleEngine GunEngine;
        ParticleEngine Player1HurtEngine;
        ParticleEngine Player2HurtEngine;
        ParticleEngine boomEngine;
        ParticleEngine explosionEngine;

        /// <summary>
        /// playGunEngine starts false and its timer starts at 0.
        /// </summary>
        bool playGunEngine = false;
        int playGunEngineTimer = 0;

        /// <summary>
        /// bloodOn starts false and bloodTime starts at 0.
        /// </summary>
        bool bloodOn = false;
        int bloodTime = 0;

        
        // The level object stores all of the tiles and other information
        //that makes up a level.
        GLEED2D.Level level1;
        /// <summary>
        /// Each map has two separate GLEED2D.Level fields, one for the map and one named Walls.
        /// They are independent references, each null until loaded.
        /// </summary>
        GLEED2D.Level level1Walls;
        GLEED2D.Level level2;
        GLEED2D.Level level2Walls;
        //
        // SPLATS
        //
        Texture2D Splat;
        /// <summary>
        /// Inside Game1, the simple name Splat in an expression means the Texture2D field. In a
        /// type position such as List&lt;Splat&gt;, it still names the Splat type.
        /// </summary>
        Texture2D Splat2;
        Texture2D Splat3;
        Texture2D Splat4;

        /// <summary>
        /// This texture is separate from the four Splat textures above and is null until assigned.
        /// </summary>
        Texture2D SplatSpit1;


        //
        // Screen Textures
        //

        Texture2D MapSelectScreen;
        /// <summary>
        /// These are five main-menu screen textures plus the map-select, pointer, logo and start
        /// textures, all null until loaded.
        /// </summary>
        Texture2D MainmenuScreen;
        Texture2D MainmenuScreen2;
        Texture2D MainmenuScreen3;
        Texture2D MainmenuScreen4;
        Texture2D MainmenuScreen5;
        Texture2D Pointer;
        Texture2D LogoScreen;
        Texture2D StartScreen;
        

        //
        // Sound Effects and instances
        //
        SoundEffect Song6;
        /// <summary>
        /// Each song is held twice: the SoundEffect is the loaded sound, and the
        /// SoundEffectInstance is one controllable playback of it. Stopping, pausing or looping a
        /// track goes through the instance.
        /// </summary>
        SoundEffectInstance Song6Instance;

        /// <summary>
        /// The exile track uses the same pairing, and its instance is null until created from
        /// ExileSong.
        /// </summary>
        SoundEffect ExileSong;
        SoundEffectInstance ExileSongInstance;

        SoundEffect Song1;
        SoundEffectInstance Song1Instance;

        SoundEffect Song2;
        SoundEffectInstance Song2Instance;

        SoundEffect Song3;
        SoundEffectInstance Song3Instance;

        SoundEffect Song4;
        SoundEffectInstance Song4Instance;

        SoundEffect Song5;
        SoundEffectInstance Song5Instance;



        //
        // Weapon Text
        //


        SpriteFont font1;
        /// <summary>
        /// Three SpriteFont fields, including font1 above, each null until loaded.
        /// </summary>
        SpriteFont font2;
        SpriteFont font3;


        //
        // Weapon Tiles
        //
        Tiles GlockTile;
        /// <summary>
        /// There is one Tiles field per shop or pickup weapon, and each is null until assigned.
        /// </summary>
        Tiles MagnumTile;
        Tiles DeagleTile;
        Tiles SilencedTile;
        Tiles RevolverTile;
        Tiles RafTile;
        Tiles LaserTile;
        Tiles TinyTile;
        Tiles SnipeTile;

        Tiles BrickTile;
        Tiles FlameTile;

        Tiles AKTile;
        Tiles FamasTile;
        Tiles M16Tile;
        Tiles M1Tile;
        Tiles ScarTile;
        Tiles PulseTile;

        Tiles AutoTile;
        Tiles BeastTile;
        Tiles CaneTile;
        Tiles LazerSTile;
        Tiles RangerTile;
        Tiles NormSTile;
        Tiles SpazTile;
        Tiles SawnTile;

        Tiles MP40Tile;
        Tiles MP5Tile;
        Tiles LazerSubTile;
        Tiles P90Tile;
        Tiles SkorpTile;
        Tiles UziTile;

        Tiles BarretTile;
        Tiles CannonTile;
        Tiles InterventionTile;
        Tiles LazersniperTile;
        Tiles SnipersmgTile;

        Tiles LmgClipTile;
        Tiles LmgLazerTile;
        Tiles LmgNormTile;
        Tiles GatlingTile;
        Tiles GatlingShottyTile;
        Tiles PirTile;

        Tiles RocketTile;
        Tiles GrenTile;
        Tiles JavalinTile;

        //
        // NEW!
        //
        Tiles ToastTile;
        /// <summary>
        /// The group under the NEW! label adds tiles whose names match weapons such as Toast and
        /// Flak, and also GolfTile, AxeTile, CricketTile, MacheteTile and RPGTile, which match the
        /// sprite sets below.
        /// </summary>
        Tiles FlakTile;
        Tiles BigCannonTile;
        Tiles BeastRTile;

        Tiles NerfTile;
        Tiles RazorTile;
        Tiles HarpoonTile;

        Tiles RayTile;
        Tiles CrossTile;
        Tiles WaterTile;
        Tiles AcidTile;
        Tiles RainTile;
        Tiles HyperTile;

        Tiles GolfTile;
        Tiles AxeTile;
        Tiles CricketTile;
        Tiles MacheteTile;
        Tiles RPGTile; 

  

        //
        // Textures used for HUD
        //
        Texture2D HUDbigguy1;
        /// <summary>
        /// Each character has four numbered HUD textures.
        /// </summary>
        Texture2D HUDbigguy2;
        Texture2D HUDbigguy3;
        Texture2D HUDbigguy4;
        Texture2D HUDDad1;
        Texture2D HUDDad2;
        Texture2D HUDDad3;
        Texture2D HUDDad4;
        Texture2D HUDFred1;
        Texture2D HUDFred2;
        Texture2D HUDFred3;
        Texture2D HUDFred4;
        Texture2D HUDMom1;
        Texture2D HUDMom2;
        Texture2D HUDMom3;
        Texture2D HUDMom4;
        Texture2D HUDGeek1;
        Texture2D HUDGeek2;
        Texture2D HUDGeek3;
        Texture2D HUDGeek4;

        /// <summary>
        /// These melee and launcher sprite sets each have four direction fields, declared the same
        /// way as the character walking sets.
        /// </summary>
        AnimatedSprite AxeNorth;
        AnimatedSprite AxeSouth;
        AnimatedSprite AxeEast;
        AnimatedSprite AxeWest;

        AnimatedSprite GolfNorth;
        AnimatedSprite GolfSouth;
        AnimatedSprite GolfEast;
        AnimatedSprite GolfWest;

        AnimatedSprite RPGNorth;
        AnimatedSprite RPGSouth;
        AnimatedSprite RPGEast;
        AnimatedSprite RPGWest;

        AnimatedSprite MacheteNorth;
        AnimatedSprite MacheteSouth;
        AnimatedSprite MacheteEast;
        AnimatedSprite MacheteWest;

        AnimatedSprite CricketNorth;
        AnimatedSprite CricketSouth;
        AnimatedSprite CricketEast;
        AnimatedSprite CricketWest;

        AnimatedSprite FingerNorth;
        AnimatedSprite FingerSouth;
        AnimatedSprite FingerEast;
        AnimatedSprite FingerWest;

        /// <summary>
        /// XNA's ContentManager caches assets per manager, and Unload frees only what that manager
        /// loaded. A second manager alongside the Game's own Content lets its assets be released as
        /// a group.
        /// </summary>
        ContentManager myManager;                 //create instance of contentmanager for storing
        /// <summary>
        /// Unlike the entity lists above, this list has no initializer, so it is null until a list
        /// is assigned.
        /// </summary>
        List<Texture2D> textures;                 //list storing the textures, it is the 'paintbrush'
     

        //the music players
        Music musicPlayer;
        /// <summary>
        /// Both players are null until assigned.
        /// </summary>
        Music musicPlayer2;

        /// <summary>
        /// playerCash is public, while money near the top is private. They are separate ints, and
        /// nothing declared here keeps them in step.
        /// </summary>
        public int playerCash; 

        


    }
}
