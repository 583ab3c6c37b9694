/*
 * Runs a two-pane weapon shop menu: Update turns one frame of keyboard and gamepad input into
 * field changes, and Draw renders from the same fields. The left pane is a wrapping list of eleven
 * categories. The right pane scrolls the current category's Tiles and treats the tile inside a
 * fixed band near the top as the selection, whose Name then finds its Price. Buying takes two
 * presses: one opens a confirmation overlay when playerCash covers the price, and a later one sets
 * takeCash, takeCashAmount and one public Buy flag. Closing is only signalled through closeShop,
 * and all pacing counts Update calls, not elapsed time.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace nightofthefred
{
    /// <summary>
    /// Nothing in this class assigns the Tiles fields, ding, blip or the textures, so all of them
    /// must be set before the first Update or Draw. On each tile-pane frame, Update reads the Name
    /// of every tile the categories scroll, across all categories, not only the one on screen.
    /// </summary>
    class Shop
    {
        public SpriteFont font1;

        /// <summary>
        /// Read here but never written by this class. The balance is compared with weaponPrice
        /// before the overlay opens and again when the purchase flag is raised, and the deduction
        /// itself is only requested through takeCash and takeCashAmount. Because it is a float
        /// compared with an int price, a balance of 999.5 does not cover a price of 1000.
        /// </summary>
        public float playerCash;

        /// <summary>
        /// Price of the tile named by selectedGun, looked up again on every frame the tile pane has
        /// focus. A value of 0 counts as unset and becomes 1000 just before the lookup, so the
        /// price reads 1000 until selectedGun first matches a tile. After that it holds the most
        /// recent match, even on frames when no tile matches.
        /// </summary>
        private int weaponPrice = 0;

        /// <summary>
        /// Counts frames only while the tile pane has focus. B or Back closes the shop when it is
        /// above 20, or when it is exactly 0 and the category list has focus, as before the tiles
        /// have ever had focus. Cancelling the overlay sets it back to 0 with the tiles still
        /// focused, so neither close condition holds until about 21 more tile-pane frames have
        /// passed.
        /// </summary>
        private int BbuttonTimer = 0;

        /// <summary>
        /// Raised together with takeCashAmount on the frame a purchase is confirmed. This class
        /// never lowers it and never changes playerCash, so any reset and the actual deduction
        /// happen outside it.
        /// </summary>
        public bool takeCash = false;

        /// <summary>
        /// Copied from weaponPrice when the confirmation is accepted, so it keeps that price even
        /// if the highlighted tile changes afterwards.
        /// </summary>
        public int takeCashAmount;

        /// <summary>
        /// Worked out in each category block from that category's tile alphas: true when at least
        /// one tile is at 200 or more. Highlighting sets 255, while fading in adds 20 only below
        /// 150 (below 180 at most, for one pistol) and so tops out under 200. A true value
        /// therefore means a tile sat in the selection band when the previous frame ended. It gates
        /// opening the overlay, so a buy press while the list rests between tiles does nothing.
        /// </summary>
        public bool canPress = true;

        /// <summary>
        /// Raised with each purchase flag. While it is set, Update plays ding on its first frame
        /// and clears the flag once playPurchaseTimer has counted past 20.
        /// </summary>
        private bool playPurchase;

        /// <summary>
        /// Frames since the purchase chime started. ding plays only while this is 0, so a second
        /// purchase within the same 21-frame window neither restarts the count nor plays the sound
        /// again.
        /// </summary>
        private int playPurchaseTimer = 0;

        private int Wait2 = 0;

        public Texture2D PlayerHud;

        /// <summary>
        /// Name of the tile currently in the selection band. The category blocks write it, and it
        /// is compared with tile Names both for the price and for the purchase flag. Changing
        /// category does not clear it, so the last highlighted tile stays selected until another
        /// tile enters the band. Both lookups test every tile, so if two tiles shared a Name the
        /// price would come from the last match and every matching flag would be raised.
        /// </summary>
        private string selectedGun = "";

        /// <summary>
        /// True while the confirmation overlay is on screen. It blocks the close test at the top of
        /// Update, all side switching and the whole tile block, so neither focus nor the selection
        /// can move between opening and answering. It is also the only condition under which
        /// sureTimer counts.
        /// </summary>
        private bool displaySure = false;

        /// <summary>
        /// Raised on the frame the overlay's confirm is accepted and cleared later in that same
        /// Update by the purchase step. Both steps react to the same A, Enter and Space inputs, so
        /// it never survives into the next frame.
        /// </summary>
        private bool isSure = false;

        /// <summary>
        /// Frames the overlay has been visible, zeroed on any tile-pane frame without it. Answers
        /// count only once it is above 15, so the press that opened the overlay cannot also answer
        /// it. Opened on frame N, it reads 16 on frame N+16, the first frame a confirm or cancel is
        /// accepted.
        /// </summary>
        public int sureTimer = 0;

        /// <summary>
        /// Frames since the overlay last opened, was confirmed or was cancelled, counted only on
        /// the tile pane. The overlay can open only once this is above 20, so a button still held
        /// after a purchase or cancel cannot reopen it straight away.
        /// </summary>
        private int sureTimer2 = 0;

        public Weapon PurchasedGun;

        /// <summary>
        /// Category list background, drawn first at the origin. It is plain white while the list
        /// has focus and tinted to 200 grey while the tiles do.
        /// </summary>
        public Texture2D LeftMenu;

        /// <summary>
        /// Drawn at (358, 0) after the tiles and cursor, in both focus states.
        /// </summary>
        public Texture2D Whatbuying;

        /// <summary>
        /// Drawn last at the origin, and only while displaySure is true.
        /// </summary>
        public Texture2D AreSure;

        private bool goBack = false;

        private int moveTiles = 0;

        /// <summary>
        /// Category cursor drawn at selectionPosition after the tiles. It is plain white while the
        /// list has focus and tinted (100, 100, 100, 100) while the tiles do.
        /// </summary>
        public Texture2D Selection;

        public Texture2D TileSelection;

        /// <summary>
        /// Set from catagory at the start of each Update and compared by exact string in both the
        /// tile blocks and Draw. The mapping, the Update block and the Draw branch must therefore
        /// use the same spelling for a category to work. Exit has neither a tile block nor a Draw
        /// branch, so its right pane stays empty.
        /// </summary>
        private string currentCatagory = "Pistols";

        /// <summary>
        /// Input focus: true for the category list, false for the tiles. The list code and the tile
        /// code run under opposite values, and focus changes are applied before either, so a switch
        /// takes effect in the same Update that sees it.
        /// </summary>
        public bool onSide = true;

        /// <summary>
        /// Cursor position. Category 1 is at Y=60 and each step moves 48 pixels, so category 11
        /// sits at 60 + 10 * 48 = 540, the value the upward wrap sets. Every close resets it
        /// together with catagory so the two stay in step.
        /// </summary>
        private Vector2 selectionPosition = new Vector2(35, 60);

        private Vector2 TileselectionPosition = new Vector2(345, 97);

        /// <summary>
        /// Cooldown flag for tile pauses. While it is false, a tile entering the selection band is
        /// still highlighted and selected but cannot start a pause, which lets the list scroll the
        /// just-paused tile away. It drops when a pause ends and returns once waitTimer2 passes 10.
        /// </summary>
        private bool canWait = true;

        /// <summary>
        /// True while scrolling is paused on a newly centred tile; scroll input is ignored until
        /// waitTimer counts past 15. This flag and its timers are shared by all categories, so a
        /// pause started in one continues in whichever category is showing the next time the tiles
        /// have focus.
        /// </summary>
        private bool wait;

        /// <summary>
        /// Frames into the current pause. When a pause starts on frame N, this reads 2 on frame
        /// N+3, when the chime may play. The pause ends on frame N+16, once the timer has counted
        /// past 15.
        /// </summary>
        private int waitTimer = 0;

        /// <summary>
        /// Selected category number. The list navigation wraps it between 1 and 11, and only values
        /// 1 to 11 have a name. 11 is Exit, where confirm closes the shop instead of focusing the
        /// tiles.
        /// </summary>
        private int catagory = 1;

        /// <summary>
        /// Frames of pause cooldown. When it passes 10, canWait returns and this resets, so the
        /// cooldown lasts 11 frames.
        /// </summary>
        private int waitTimer2 = 0;


        /// <summary>
        /// One Tiles field per shop item, grouped by category. Update reads Name, Price, Position
        /// and alpha and writes Position.Y and alpha; Draw also reads Texture. In each category the
        /// first tile limits upward scrolling and the last limits downward scrolling, so the
        /// numbered fields are expected to be laid out top to bottom in numeric order. Pistols are
        /// menu category 1.
        /// </summary>
        public Tiles Pistol1;
        public Tiles Pistol2;
        public Tiles Pistol3;
        public Tiles Pistol4;
        public Tiles Pistol5;
        public Tiles Pistol6;
        public Tiles Pistol7;
        public Tiles Pistol8;
        public Tiles Pistol9;
        /// <summary>
        /// Menu category 4, despite being declared second; menu order comes only from the
        /// number-to-name mapping at the top of Update. Assault6 is the tile that limits downward
        /// scrolling.
        /// </summary>
        public Tiles Assault1;
        public Tiles Assault2;
        public Tiles Assault3;
        public Tiles Assault4;
        public Tiles Assault5;
        public Tiles Assault6;

        /// <summary>
        /// Menu category 3; eight tiles, with Shotgun8 limiting downward scrolling.
        /// </summary>
        public Tiles Shotgun1;
        public Tiles Shotgun2;
        public Tiles Shotgun3;
        public Tiles Shotgun4;
        public Tiles Shotgun5;
        public Tiles Shotgun6;
        public Tiles Shotgun7;
        public Tiles Shotgun8;

        /// <summary>
        /// Menu category 2; six tiles, with SMG6 limiting downward scrolling.
        /// </summary>
        public Tiles SMG1;
        public Tiles SMG2;
        public Tiles SMG3;
        public Tiles SMG4;
        public Tiles SMG5;
        public Tiles SMG6;

        /// <summary>
        /// Menu category 5; five tiles, with Sniper5 limiting downward scrolling.
        /// </summary>
        public Tiles Sniper1;
        public Tiles Sniper2;
        public Tiles Sniper3;
        public Tiles Sniper4;
        public Tiles Sniper5;

        /// <summary>
        /// Menu category 6; eight tiles, with Heavy8 limiting downward scrolling.
        /// </summary>
        public Tiles Heavy1;
        public Tiles Heavy2;
        public Tiles Heavy3;
        public Tiles Heavy4;
        public Tiles Heavy5;
        public Tiles Heavy6;
        public Tiles Heavy7;
        public Tiles Heavy8;

        /// <summary>
        /// Menu category 8; the shortest list, three tiles, with LMG3 limiting downward scrolling.
        /// </summary>
        public Tiles LMG1;
        public Tiles LMG2;
        public Tiles LMG3;

        /// <summary>
        /// Menu category 9; eight tiles, with Wierd8 limiting downward scrolling.
        /// </summary>
        public Tiles Wierd1;
        public Tiles Wierd2;
        public Tiles Wierd3;
        public Tiles Wierd4;
        public Tiles Wierd5;
        public Tiles Wierd6;
        public Tiles Wierd7;
        public Tiles Wierd8;

        /// <summary>
        /// Menu category 10; five tiles, with Wonderful5 limiting downward scrolling.
        /// </summary>
        public Tiles Wonderful1;
        public Tiles Wonderful2;
        public Tiles Wonderful3;
        public Tiles Wonderful4;
        public Tiles Wonderful5;

        /// <summary>
        /// Menu category 7; the scrolled list runs from Melee1 to Melee5.
        /// </summary>
        public Tiles Melee1;
        public Tiles Melee2;
        public Tiles Melee3;
        public Tiles Melee4;
        public Tiles Melee5;
        public Tiles Melee6;

        /// <summary>
        /// Purchase chime, also played during tile pauses when playDing is set.
        /// </summary>
        public SoundEffect ding;
        /// <summary>
        /// Category step sound, played once per accepted step rather than on every frame the input
        /// is held.
        /// </summary>
        public SoundEffect blip;

        /// <summary>
        /// Whether the next tile pause should chime. Scroll steps and moving focus to the tiles set
        /// it; a frame in which the list could scroll but no scroll input arrived clears it. A tile
        /// that stays centred therefore chimes only once, because the idle cooldown frames have
        /// already cleared this by the time its pause repeats.
        /// </summary>
        private bool playDing = false;
        /// <summary>
        /// Frames since the last downward category step, counted only while the list has focus. A
        /// step needs more than 10, so holding down moves one category every 11 frames.
        /// </summary>
        private int downTimer = 0;
        /// <summary>
        /// Frames since the last upward category step, paced like downTimer. It also gates moving
        /// focus to the tiles, which needs more than 15, so a confirm pressed within 16 frames of
        /// an upward step is ignored.
        /// </summary>
        public int upTimer = 0;

        /// <summary>
        /// First of the purchase flags. Each is raised by exactly one tile in the purchase step,
        /// and this class never lowers any of them.
        /// </summary>
        public bool BuyGren = false;

        public bool BuyBrick = false;
        public bool BuyFlame = false;
        public bool BuyDeagle = false;
        public bool BuySilenced = false;
        public bool BuyGlock = false;
        public bool BuyMagnum = false;
        public bool BuyRevolver = false;
        public bool BuyRAF = false;
        public bool BuyLazer = false;
        public bool BuyTiny = false;
        public bool BuySnipe = false;
        public bool BuyAK = false;
        public bool BuyM16 = false;
        public bool BuyFamas = false;
        public bool BuyScar = false;
        public bool BuyM1 = false;
        public bool BuyPulse = false;
        public bool BuyAuto = false;
        public bool BuyCane = false;
        public bool BuyBeast = false;
        public bool BuyLazerS = false;
        public bool BuyNormS = false;
        public bool BuyRanger = false;
        public bool BuySpaz = false;
        public bool BuySawn = false;
        public bool BuyMP40 = false;
        public bool BuyMP5 = false;
        public bool BuyLazerSub = false;
        public bool BuyP90 = false;
        public bool BuySkorp = false;
        public bool BuyUzi = false;
        public bool BuyBarret = false;
        public bool BuyIntervention = false;
        public bool BuyCannon = false;
        public bool BuySnipersmg = false;
        public bool BuyLazersniper = false;
        public bool BuyGatling = false;
        public bool BuyGatlingShotty = false;
        public bool BuyRocket = false;
        public bool BuyJavalin = false;
        public bool BuyBeastR = false;
        public bool BuyFlak = false;
        public bool BuyBigCannon = false;
        public bool BuyLmgClip = false;
        public bool BuyLmgNorm = false;
        public bool BuyLmgLazer = false;
        public bool BuyRazor = false;
        public bool BuyPir = false;
        public bool BuyHarpoon = false;
        public bool BuyCross = false;
        public bool BuyToast = false;
        public bool BuyNerf = false;
        public bool BuyRay = false;
        public bool BuyWater = false;
        public bool BuyAcid = false;
        public bool BuyHyper = false;
        public bool BuyRain = false;
        public bool BuyGolf = false;
        public bool BuyAxe = false;
        public bool BuyCricket = false;
        public bool BuyMachete = false;
        public bool BuyRPG = false;
        /// <summary>
        /// Raised by B or Back, or by confirming Exit. Both paths also reset catagory and the
        /// cursor to the first category, but they leave onSide, tile positions, timers and this
        /// flag as they are.
        /// </summary>
        public bool closeShop = false;

        private Game1 game1;

        /// <summary>
        /// Runs one frame in a fixed order: name the category, test for closing, apply focus
        /// changes, then run either the list navigation or the tile pane. The tile pane does the
        /// price lookup, confirmation, purchase, chime and the current category's scrolling.
        /// Because focus changes come first, the press that moves focus to the tiles is also seen
        /// by the tile-pane code later in the same call.
        /// </summary>
        public void Update(GameTime gametime, KeyboardState keyState, GamePadState gamepad)
        {
            // Turns the category number into the name the later blocks and Draw compare against; a
            // number outside 1 to 11 would leave the previous name in place.
            if (catagory == 1)
            {
                currentCatagory = "Pistols";
            }

            if (catagory == 2)
            {
                currentCatagory = "SMGs";
            }

            if (catagory == 3)
            {
                currentCatagory = "Shotguns";
            }
            if (catagory == 4)
            {
                currentCatagory = "Assault";
            }
            if (catagory == 5)
            {
                currentCatagory = "Snipers";
            }
            if (catagory == 6)
            {
                currentCatagory = "Heavy";
            }
            if (catagory == 7)
            {
                currentCatagory = "Melee";
            }
            if (catagory == 8)
            {
                currentCatagory = "LMGs";
            }
            if (catagory == 9)
            {
                currentCatagory = "Wierd";
            }
            if (catagory == 10)
            {
                currentCatagory = "Wonderful";
            }
            if (catagory == 11)
            {
                currentCatagory = "Exit";
            }

            // Closes from either pane unless the overlay is up. Since && binds tighter than ||,
            // each clause stands alone: B or Back needs BbuttonTimer above 20, or exactly 0 while
            // the list has focus. That timer counts only on the tile pane, so on the list it keeps
            // its last value. A value from 1 to 20 there leaves B and Back inactive until the
            // tiles have had focus long enough.
            if (gamepad.Buttons.B == ButtonState.Pressed && displaySure == false && BbuttonTimer > 20 || (gamepad.Buttons.B == ButtonState.Pressed && displaySure == false && BbuttonTimer == 0 && onSide == true) || (keyState.IsKeyDown(Keys.Back) && displaySure == false && BbuttonTimer > 20 || keyState.IsKeyDown(Keys.Back) && displaySure == false && BbuttonTimer == 0 && onSide == true))
            {
                closeShop = true;
              

                // Category 1 matches cursor Y=60, so resetting both keeps number and cursor in
                // step for the next time the shop is shown.
                catagory = 1;
                selectionPosition = new Vector2(35, 60);
            }
            // From the list, confirm moves focus to the tiles for any category except Exit, once
            // upTimer is above 15. For those categories this runs before the list code below,
            // which is then skipped because onSide is already false.
            if (onSide == true)
            {
                if (gamepad.Buttons.A == ButtonState.Pressed && catagory != 11 && upTimer > 15  || (keyState.IsKeyDown(Keys.E) && catagory != 11 && upTimer > 15 || keyState.IsKeyDown(Keys.Enter) && catagory != 11 && upTimer > 15 || keyState.IsKeyDown(Keys.Space) && catagory != 11 && upTimer > 15))
                {
                    onSide = false;
                    // Arms the pause chime. The tile pane clears it again on any frame where it
                    // could scroll but gets no scroll input.
                    playDing = true;
                }
            }

            // D-pad left or right and the A and D keys switch focus directly, but not while the
            // overlay is open, so answering it cannot move focus. D-pad right arms the chime; the
            // D key does not.
            if (displaySure == false)
            {
                if (gamepad.DPad.Left == ButtonState.Pressed)
                {
                    onSide = true;
                }
                if (gamepad.DPad.Right == ButtonState.Pressed)
                {
                    onSide = false;
                    playDing = true;
                }
                if (keyState.IsKeyDown(Keys.D))
                { onSide = false; }
                if (keyState.IsKeyDown(Keys.A))
                { onSide = true; }
            }


            // The left stick becomes four direction scores. A centred stick is a zero vector, and
            // normalising it divides by zero length and gives NaN components. Every comparison
            // with NaN is false, so a resting stick picks no direction.
            Vector2 thumbstick = gamepad.ThumbSticks.Left;
            thumbstick.Normalize();


            // Right and up scores; XNA reports thumbstick Y as positive when pushed up.
            float datX = thumbstick.X;
            float datY = thumbstick.Y;


            // The compound assignment negates the component and yields the negated value, so datX2
            // is -datX (the left score) and datY2 is -datY (the down score). A direction wins only
            // when its score beats the other three. For example, a stick at (0.6, 0.8) scores up
            // 0.8, right 0.6, left -0.6 and down -0.8, so up wins.
            float datX2 = thumbstick.X *= -1;
            float datY2 = thumbstick.Y *= -1;

            // Stick right moves focus to the tiles and arms the chime, and stick left returns
            // focus to the list; neither fires while the overlay is open. An exact diagonal ties
            // two scores, so no strict maximum exists and neither side is chosen.
            if (displaySure == false)
            {
                if (datX > datY && datX > datY2 && datX > datX2)
                {
                    onSide = false;
                    playDing = true;
                }
                if (datX2 > datY && datX2 > datY2 && datX2 > datX)
                {
                    onSide = true;
                }
            }

            // List navigation. Both step timers advance only here, so frames spent on the tiles do
            // not count toward the next category step.
            if (onSide == true)
            {
                downTimer++;
                upTimer++;
                // Confirm closes the shop only when Exit is selected. For other categories, the
                // earlier focus test has already moved focus away, or, with upTimer at 15 or less,
                // the press has no effect at all.
                if (keyState.IsKeyDown(Keys.Enter) || gamepad.Buttons.A == ButtonState.Pressed || keyState.IsKeyDown(Keys.Space) || keyState.IsKeyDown(Keys.E))
                {
                    if (catagory == 11)
                    {
                        closeShop = true;
                        catagory = 1;

                        selectionPosition = new Vector2(35, 60);
                    }
                }
                // Up by stick or D-pad moves the cursor 48 pixels and the category by one, at most
                // once every 11 frames. The wrap test runs even when the timer holds the step
                // back, but it only fires right after a step: up from category 1 gives 0, which
                // becomes 11 at Y=540.
                if (datY > datY2 && datY > datX && datY > datX2 || gamepad.DPad.Up == ButtonState.Pressed)
                {
                    if (upTimer > 10)
                    {
                        upTimer = 0;
                        selectionPosition.Y -= 48;
                        catagory--;
                        blip.Play();
                    }
                    if (catagory < 1)
                    { catagory = 11; selectionPosition.Y = 540; }
                }
                // Down mirrors up: from category 11 at Y=540 a step gives 12 and Y=588, which the
                // wrap turns into category 1 at Y=60.
                if (datY2 > datY && datY2 > datX && datY2 > datX2 || gamepad.DPad.Down == ButtonState.Pressed)
                {
                    if (downTimer > 10)
                    {
                        downTimer = 0;
                        selectionPosition.Y += 48;
                        catagory++;
                        blip.Play();
                    }
                    if (catagory > 11)
                    { catagory = 1; selectionPosition.Y = 60; }
                }

                // The S key shares downTimer with the stick and D-pad test above, so pressing both
                // in one frame still moves one category. Whichever fires first resets the timer to
                // 0, and the other then sees it not above 10.
                if (keyState.IsKeyDown(Keys.S))
                {
                    if (downTimer > 10)
                    {
                        downTimer = 0;
                        selectionPosition.Y += 48;
                        catagory++;
                        blip.Play();
                    }
                    if (catagory > 11)
                    { catagory = 1; selectionPosition.Y = 60; }

                }

                // W shares upTimer with stick up and D-pad up in the same way. Holding W and S
                // together runs one downward and one upward step in the same frame, since they use
                // separate timers. That leaves catagory and the cursor where they started while
                // playing blip twice.
                if (keyState.IsKeyDown(Keys.W))
                {
                    if (upTimer > 10)
                    {
                        upTimer = 0;
                        selectionPosition.Y -= 48;
                        catagory--;
                        blip.Play();
                    }
                    if (catagory < 1)
                    { catagory = 11; selectionPosition.Y = 540; }


                }




            }

            //beginning of weapon


            if (onSide == false)
            {
                if (weaponPrice == 0)
                { weaponPrice = 1000; }



                // The price lookup covers the tiles of every category, not only the one on screen.
                // The price therefore still follows selectedGun after the player moves to another
                // category without highlighting anything new. Every test runs every frame, with no
                // early exit.
                if (selectedGun == Pistol1.Name)
                {
                    weaponPrice = Pistol1.Price;
                }
                if (selectedGun == Pistol2.Name)
                {
                    weaponPrice = Pistol2.Price;
                }

                if (selectedGun == Pistol3.Name)
                {
                    weaponPrice = Pistol3.Price;
                }
                if (selectedGun == Pistol4.Name)
                {
                    weaponPrice = Pistol4.Price;
                }
                if (selectedGun == Pistol5.Name)
                {
                    weaponPrice = Pistol5.Price;
                }
                if (selectedGun == Pistol6.Name)
                {
                    weaponPrice = Pistol6.Price;
                }
                if (selectedGun == Pistol7.Name)
                {
                    weaponPrice = Pistol7.Price;
                }
                if (selectedGun == Pistol8.Name)
                {
                    weaponPrice = Pistol8.Price;
                }
                if (selectedGun == Pistol9.Name)
                {
                    weaponPrice = Pistol9.Price;
                }

                if (selectedGun == Assault1.Name)
                {
                    weaponPrice = Assault1.Price;
                }
                if (selectedGun == Assault2.Name)
                {
                    weaponPrice = Assault2.Price;
                }
                if (selectedGun == Assault3.Name)
                {
                    weaponPrice = Assault3.Price;
                }
                if (selectedGun == Assault4.Name)
                {
                    weaponPrice = Assault4.Price;
                }
                if (selectedGun == Assault5.Name)
                {
                    weaponPrice = Assault5.Price;
                }
                if (selectedGun == Assault6.Name)
                {
                    weaponPrice = Assault6.Price;
                }

                if (selectedGun == Shotgun1.Name)
                {
                    weaponPrice = Shotgun1.Price;
                }
                if (selectedGun == Shotgun2.Name)
                {
                    weaponPrice = Shotgun2.Price;
                }
                if (selectedGun == Shotgun3.Name)
                {
                    weaponPrice = Shotgun3.Price;
                }
                if (selectedGun == Shotgun4.Name)
                {
                    weaponPrice = Shotgun4.Price;
                }
                if (selectedGun == Shotgun5.Name)
                {
                    weaponPrice = Shotgun5.Price;
                }
                if (selectedGun == Shotgun6.Name)
                {
                    weaponPrice = Shotgun6.Price;
                }
                if (selectedGun == Shotgun7.Name)
                {
                    weaponPrice = Shotgun7.Price;
                }
                if (selectedGun == Shotgun8.Name)
                {
                    weaponPrice = Shotgun8.Price;
                }



                if (selectedGun == Wierd1.Name)
                {
                    weaponPrice = Wierd1.Price;
                }
                if (selectedGun == Wierd2.Name)
                {
                    weaponPrice = Wierd2.Price;
                }
                if (selectedGun == Wierd3.Name)
                {
                    weaponPrice = Wierd3.Price;
                }
                if (selectedGun == Wierd4.Name)
                {
                    weaponPrice = Wierd4.Price;
                }
                if (selectedGun == Wierd5.Name)
                {
                    weaponPrice = Wierd5.Price;
                }
                if (selectedGun == Wierd6.Name)
                {
                    weaponPrice = Wierd6.Price;
                }
                if (selectedGun == Wierd7.Name)
                {
                    weaponPrice = Wierd7.Price;
                }
                if (selectedGun == Wierd8.Name)
                {
                    weaponPrice = Wierd8.Price;
                }

                if (selectedGun == Sniper1.Name)
                {
                    weaponPrice = Sniper1.Price;
                }
                if (selectedGun == Sniper2.Name)
                {
                    weaponPrice = Sniper2.Price;
                }
                if (selectedGun == Sniper3.Name)
                {
                    weaponPrice = Sniper3.Price;
                }
                if (selectedGun == Sniper4.Name)
                {
                    weaponPrice = Sniper4.Price;
                }
                if (selectedGun == Sniper5.Name)
                {
                    weaponPrice = Sniper5.Price;
                }


                if (selectedGun == Wonderful1.Name)
                {
                    weaponPrice = Wonderful1.Price;
                }
                if (selectedGun == Wonderful2.Name)
                {
                    weaponPrice = Wonderful2.Price;
                }
                if (selectedGun == Wonderful3.Name)
                {
                    weaponPrice = Wonderful3.Price;
                }
                if (selectedGun == Wonderful4.Name)
                {
                    weaponPrice = Wonderful4.Price;
                }
                if (selectedGun == Wonderful5.Name)
                {
                    weaponPrice = Wonderful5.Price;
                }


                if (selectedGun == Heavy1.Name)
                {
                    weaponPrice = Heavy1.Price;
                }
                if (selectedGun == Heavy2.Name)
                {
                    weaponPrice = Heavy2.Price;
                }
                if (selectedGun == Heavy3.Name)
                {
                    weaponPrice = Heavy3.Price;
                }
                if (selectedGun == Heavy4.Name)
                {
                    weaponPrice = Heavy4.Price;
                }
                if (selectedGun == Heavy5.Name)
                {
                    weaponPrice = Heavy5.Price;
                }
                if (selectedGun == Heavy6.Name)
                {
                    weaponPrice = Heavy6.Price;
                }
                if (selectedGun == Heavy7.Name)
                {
                    weaponPrice = Heavy7.Price;
                }
                if (selectedGun == Heavy8.Name)
                {
                    weaponPrice = Heavy8.Price;
                }

                if (selectedGun == LMG1.Name)
                {
                    weaponPrice = LMG1.Price;
                }
                if (selectedGun == LMG2.Name)
                {
                    weaponPrice = LMG2.Price;
                }
                if (selectedGun == LMG3.Name)
                {
                    weaponPrice = LMG3.Price;
                }


                if (selectedGun == SMG1.Name)
                {
                    weaponPrice = SMG1.Price;
                }
                if (selectedGun == SMG2.Name)
                {
                    weaponPrice = SMG2.Price;
                }
                if (selectedGun == SMG3.Name)
                {
                    weaponPrice = SMG3.Price;
                }
                if (selectedGun == SMG4.Name)
                {
                    weaponPrice = SMG4.Price;
                }
                if (selectedGun == SMG5.Name)
                {
                    weaponPrice = SMG5.Price;
                }
                if (selectedGun == SMG6.Name)
                {
                    weaponPrice = SMG6.Price;
                }
                if (selectedGun == Melee1.Name)
                {
                    weaponPrice = Melee1.Price;
                }
                if (selectedGun == Melee2.Name)
                {
                    weaponPrice = Melee2.Price;
                }
                if (selectedGun == Melee3.Name)
                {
                    weaponPrice = Melee3.Price;
                }
                if (selectedGun == Melee4.Name)
                {
                    weaponPrice = Melee4.Price;
                }
                if (selectedGun == Melee5.Name)
                {
                    weaponPrice = Melee5.Price;
                }
               
               


                // end of weapon


                sureTimer2++;
                // BbuttonTimer counts only here, on the tile pane. After it is zeroed, gamepad B
                // can first close from the tiles on the 21st tile-pane frame, through the test
                // just below. The Back key, tested only at the top of Update, can close one frame
                // later.
                BbuttonTimer++;
                if (gamepad.Buttons.B == ButtonState.Pressed && onSide == false && displaySure == false && BbuttonTimer > 20)
                {
                    closeShop = true;
                  
                   
                    catagory = 1;
                    selectionPosition = new Vector2(35, 60);


                }
                // Counts only while the overlay is shown and is zeroed on every other tile-pane
                // frame, so each opening starts its delay from 0.
                if (displaySure == true)
                {
                    sureTimer++;
                }
                else
                {
                    sureTimer = 0;
                }
                // Answers to the overlay, accepted only after its 15-frame delay. Confirm hides
                // the overlay, raises isSure for the purchase step below and requests the
                // deduction through takeCash with the price as it stands now. Cancel hides the
                // overlay without raising isSure.
                if (isSure == false && sureTimer > 15)
                {
                    if (gamepad.Buttons.A == ButtonState.Pressed || keyState.IsKeyDown(Keys.Enter) || keyState.IsKeyDown(Keys.Space))
                    {
                        // Zeroing sureTimer2 keeps the overlay from reopening for 20 frames, even
                        // while the confirming key is still held.
                        sureTimer = 0;
                        sureTimer2 = 0; isSure = true; displaySure = false;
                        takeCash = true;
                        takeCashAmount = weaponPrice;



                    }
                    // Cancel with B or Back. No purchase flag is raised, and the zeroed timers
                    // make the overlay wait 21 frames before it can open again.
                    if (gamepad.Buttons.B == ButtonState.Pressed || keyState.IsKeyDown(Keys.Back))
                    {
                        displaySure = false; sureTimer = 0;
                        sureTimer2 = 0;
                        // Zeroing BbuttonTimer stops the same B press from closing the shop. With
                        // the tiles focused, the close tests need it above 20, so about 21 frames
                        // must pass first.
                        BbuttonTimer = 0;

                    }
                }
                // Buy press. The first branch opens the overlay; the second completes a purchase
                // confirmed earlier in this same Update, because the confirm test above uses
                // exactly these keys. The open branch is checked while isSure is still true, so
                // the confirming frame cannot reopen the overlay.
                if (keyState.IsKeyDown(Keys.Enter) || gamepad.Buttons.A == ButtonState.Pressed || keyState.IsKeyDown(Keys.Space))
                {
                    if (isSure == false && displaySure == false && sureTimer2 > 20)
                    {

                        // Opening needs enough cash and a highlighted tile. With playerCash at 800
                        // and weaponPrice at 1000 the press does nothing, and the same is true
                        // between tiles, when canPress is false.
                        if (playerCash >= weaponPrice && canPress == true)
                        { displaySure = true; sureTimer2 = 0; }
                    }


                    // Clearing isSure first makes the purchase fire once. Cash is tested again
                    // against the same weaponPrice, which cannot have changed since the confirm
                    // because the lookup ran earlier in this Update.
                    if (isSure == true)
                    { isSure = false;
                    if (playerCash >= weaponPrice)
                    {
                        // Maps the selected tile to its purchase flag. Flag names do not follow
                        // tile numbers (Pistol1 raises BuyGlock, Pistol2 raises BuyMagnum), so
                        // within Shop this table is where the pairing is set. Every test runs, and
                        // each match also raises playPurchase.
                        if (selectedGun == Pistol1.Name)
                        {
                            BuyGlock = true; playPurchase = true;
                        }
                        if (selectedGun == Pistol2.Name)
                        {
                            BuyMagnum = true; playPurchase = true;
                        }
                        if (selectedGun == Pistol3.Name)
                        {
                            BuyDeagle = true; playPurchase = true;
                        }
                        if (selectedGun == Pistol4.Name)
                        {
                            BuySilenced = true; playPurchase = true;
                        }
                        if (selectedGun == Pistol5.Name)
                        {
                            BuyRevolver = true; playPurchase = true;
                        }
                        if (selectedGun == Pistol6.Name)
                        { BuyRAF = true; playPurchase = true; }
                        if (selectedGun == Pistol7.Name)
                        { BuyLazer = true; playPurchase = true; }
                        if (selectedGun == Pistol8.Name)
                        { BuyTiny = true; playPurchase = true; }
                        if (selectedGun == Pistol9.Name)
                        { BuySnipe = true; playPurchase = true; }
                        // Assault1 to Assault6 raise BuyAK, BuyM16, BuyFamas, BuyM1, BuyPulse and
                        // BuyScar in turn, which is not the order the flags are declared in.
                        if (selectedGun == Assault1.Name)
                        { BuyAK = true; playPurchase = true; }
                        if (selectedGun == Assault2.Name)
                        { BuyM16 = true; playPurchase = true; }
                        if (selectedGun == Assault3.Name)
                        { BuyFamas = true; playPurchase = true; }
                        if (selectedGun == Assault4.Name)
                        { BuyM1 = true; playPurchase = true; }
                        if (selectedGun == Assault5.Name)
                        { BuyPulse = true; playPurchase = true; }
                        if (selectedGun == Assault6.Name)
                        { BuyScar = true; playPurchase = true; }
                        // Shotgun1 to Shotgun8 raise BuyAuto, BuyCane, BuyBeast, BuyLazerS,
                        // BuyNormS, BuyRanger, BuySpaz and BuySawn in turn.
                        if (selectedGun == Shotgun1.Name)
                        { BuyAuto = true; playPurchase = true; }
                        if (selectedGun == Shotgun2.Name)
                        { BuyCane = true; playPurchase = true; }
                        if (selectedGun == Shotgun3.Name)
                        { BuyBeast = true; playPurchase = true; }
                        if (selectedGun == Shotgun4.Name)
                        { BuyLazerS = true; playPurchase = true; }
                        if (selectedGun == Shotgun5.Name)
                        { BuyNormS = true; playPurchase = true; }
                        if (selectedGun == Shotgun6.Name)
                        { BuyRanger = true; playPurchase = true; }
                        if (selectedGun == Shotgun7.Name)
                        { BuySpaz = true; playPurchase = true; }
                        if (selectedGun == Shotgun8.Name)
                        { BuySawn = true; playPurchase = true; }
                        // SMG1 to SMG6 raise BuyMP40, BuyMP5, BuyLazerSub, BuyP90, BuySkorp and
                        // BuyUzi in turn.
                        if (selectedGun == SMG1.Name)
                        { BuyMP40 = true; playPurchase = true; }
                        if (selectedGun == SMG2.Name)
                        { BuyMP5 = true; playPurchase = true; }
                        if (selectedGun == SMG3.Name)
                        { BuyLazerSub = true; playPurchase = true; }
                        if (selectedGun == SMG4.Name)
                        { BuyP90 = true; playPurchase = true; }
                        if (selectedGun == SMG5.Name)
                        { BuySkorp = true; playPurchase = true; }

                        if (selectedGun == SMG6.Name)
                        { BuyUzi = true; playPurchase = true; }
                        // Sniper1 to Sniper5 raise BuyBarret, BuyIntervention, BuyCannon,
                        // BuySnipersmg and BuyLazersniper in turn.
                        if (selectedGun == Sniper1.Name)
                        { BuyBarret = true; playPurchase = true; }
                        if (selectedGun == Sniper2.Name)
                        { BuyIntervention = true; playPurchase = true; }
                        if (selectedGun == Sniper3.Name)
                        { BuyCannon = true; playPurchase = true; }
                        if (selectedGun == Sniper4.Name)
                        { BuySnipersmg = true; playPurchase = true; }
                        if (selectedGun == Sniper5.Name)
                        { BuyLazersniper = true; playPurchase = true; }
                        // Heavy1 to Heavy8 raise BuyGatling, BuyGatlingShotty, BuyRocket,
                        // BuyJavalin, BuyFlak, BuyBigCannon, BuyBeastR and BuyGren. Heavy8's flag
                        // is declared apart from the others, at the head of the flag list.
                        if (selectedGun == Heavy1.Name)
                        { BuyGatling = true; playPurchase = true; }
                        if (selectedGun == Heavy2.Name)
                        { BuyGatlingShotty = true; playPurchase = true; }
                        if (selectedGun == Heavy3.Name)
                        { BuyRocket = true; playPurchase = true; }
                        if (selectedGun == Heavy4.Name)
                        { BuyJavalin = true; playPurchase = true; }
                        if (selectedGun == Heavy5.Name)
                        { BuyFlak = true; playPurchase = true; }
                        if (selectedGun == Heavy6.Name)
                        { BuyBigCannon = true; playPurchase = true; }
                        if (selectedGun == Heavy7.Name)
                        { BuyBeastR = true; playPurchase = true; }
                        if (selectedGun == Heavy8.Name)
                        { BuyGren = true; playPurchase = true; }
                        // LMG1 to LMG3 raise BuyLmgClip, BuyLmgNorm and BuyLmgLazer.
                        if (selectedGun == LMG1.Name)
                        { BuyLmgClip = true; playPurchase = true; }
                        if (selectedGun == LMG2.Name)
                        { BuyLmgNorm = true; playPurchase = true; }
                        if (selectedGun == LMG3.Name)
                        { BuyLmgLazer = true; playPurchase = true; }
                        // Wierd1 to Wierd8 raise BuyPir, BuyRazor, BuyHarpoon, BuyCross, BuyAcid,
                        // BuyHyper, BuyBrick and BuyFlame. The last two flags are declared near
                        // the head of the list, not beside the others.
                        if (selectedGun == Wierd1.Name)
                        { BuyPir = true; playPurchase = true; }
                        if (selectedGun == Wierd2.Name)
                        { BuyRazor = true; playPurchase = true; }
                        if (selectedGun == Wierd3.Name)
                        { BuyHarpoon = true; playPurchase = true; }
                        if (selectedGun == Wierd4.Name)
                        { BuyCross = true; playPurchase = true; }
                        if (selectedGun == Wierd5.Name)
                        { BuyAcid = true; playPurchase = true; }
                        if (selectedGun == Wierd6.Name)
                        { BuyHyper = true; playPurchase = true; }
                        if (selectedGun == Wierd7.Name)
                        { BuyBrick = true; playPurchase = true; }
                        if (selectedGun == Wierd8.Name)
                        { BuyFlame = true; playPurchase = true; }

                        // Wonderful1 to Wonderful5 raise BuyToast, BuyNerf, BuyRay, BuyWater and
                        // BuyRain in turn.
                        if (selectedGun == Wonderful1.Name)
                        { BuyToast = true; playPurchase = true; }
                        if (selectedGun == Wonderful2.Name)
                        { BuyNerf = true; playPurchase = true; }
                        if (selectedGun == Wonderful3.Name)
                        { BuyRay = true; playPurchase = true; }
                        if (selectedGun == Wonderful4.Name)
                        { BuyWater = true; playPurchase = true; }
                        if (selectedGun == Wonderful5.Name)
                        { BuyRain = true; playPurchase = true; }
                       

                         // Melee1 to Melee5 raise BuyAxe, BuyGolf, BuyCricket, BuyMachete and
                         // BuyRPG in turn.
                         if (selectedGun == Melee1.Name)
                        { BuyAxe = true; playPurchase = true; }
                         if (selectedGun == Melee2.Name)
                        { BuyGolf = true; playPurchase = true; }
                         if (selectedGun == Melee3.Name)
                        { BuyCricket = true; playPurchase = true; }
                         if (selectedGun == Melee4.Name)
                        { BuyMachete = true; playPurchase = true; }
                         if (selectedGun == Melee5.Name)
                        { BuyRPG = true; playPurchase = true; }

                    }
                    }
                }
                // Purchase chime: ding plays only while the timer is 0, then the flag clears once
                // the timer counts past 20, giving one chime per 21-frame window.
                if (playPurchase == true)
                {
                    if (playPurchaseTimer == 0)
                    {
                        ding.Play();
                    }
                    playPurchaseTimer++;
                    if (playPurchaseTimer > 20)
                    {
                        playPurchaseTimer = 0;
                        playPurchase = false;
                    }

                }

                // Scrolling and highlighting run only for the category on screen and only while no
                // overlay is shown. The tile the player confirmed is therefore still the one in
                // selectedGun when the purchase flag is raised.
                if (displaySure == false)
                {
                    // LMG list. Each category block below repeats the same five steps: decide
                    // canPress from last frame's alphas, scroll unless paused, advance the pause
                    // and cooldown, highlight whatever is in the selection band, then fade tiles
                    // by their height on screen.
                    if (currentCatagory == "LMGs")
                    {
                        // Three tiles to check here. If all are below 200, the list is resting
                        // between tiles and a buy press is ignored.
                        if (LMG1.alpha < 200 && LMG2.alpha < 200 && LMG3.alpha < 200)
                        {
                            canPress = false;
                        }
                        else
                        {
                            canPress = true;
                        }


                        // Down moves every LMG tile up 10 pixels while LMG3's Y is above 110,
                        // lower on screen; up moves them down 10 while LMG1's Y is below 105.
                        // These limits park the end tiles inside the band. For example, down from
                        // LMG3 at Y=120 gives 110, which is highlighted, and a further press fails
                        // because 110 is not above 110.
                        if (wait == false)
                        {
                            if (keyState.IsKeyDown(Keys.S) && LMG3.Position.Y > 110 || (datY2 > datY && datY2 > datX && datY2 > datX2 && LMG3.Position.Y > 110) || (gamepad.DPad.Down == ButtonState.Pressed && LMG3.Position.Y > 110))
                            {
                                // Each step arms the chime for the pause that follows when a tile
                                // lands in the band.
                                playDing = true;
                                LMG1.Position.Y -= 10;
                                LMG2.Position.Y -= 10;
                                LMG3.Position.Y -= 10;
                            }

                            else if (keyState.IsKeyDown(Keys.W) && LMG1.Position.Y < 105 || (datY > datY2 && datY > datX && datY > datX2 && LMG1.Position.Y < 105) || (gamepad.DPad.Up == ButtonState.Pressed && LMG1.Position.Y < 105))
                            {
                                playDing = true;
                                LMG1.Position.Y += 10;
                                LMG2.Position.Y += 10;
                                LMG3.Position.Y += 10;
                            }
                            else
                            {
                                // A frame with no scroll input disarms the chime, so a pause that
                                // starts without fresh scrolling stays silent.
                                playDing = false;
                            }
                        }


                        // Pause: it chimes on its third frame if armed and lasts 16 frames. It
                        // then drops canWait so the centred tile cannot pause the list again while
                        // it is scrolled away.
                        if (wait == true)
                        {
                            if (playDing == true && waitTimer == 2)
                            {
                                ding.Play();
                            }

                            waitTimer++;
                            if (waitTimer > 15)
                            {
                                wait = false;
                                waitTimer = 0;
                                canWait = false;
                            }
                        }

                        // Cooldown of 11 frames. A tile that enters the band during it is
                        // highlighted and selected but does not pause the list, so a held scroll
                        // can pass over it. If the centred tile is still in place when canWait
                        // returns, the next band test starts a fresh, silent pause.
                        if (canWait == false)
                        {
                            waitTimer2++;
                            if (waitTimer2 > 10)
                            {
                                canWait = true;
                                waitTimer2 = 0;

                            }
                        }



                        // Selection band: a tile strictly between Y=95 and Y=115 becomes
                        // selectedGun and is drawn at 255. The band is 20 pixels wide and
                        // scrolling moves 10, so a tile passing through lands inside it at least
                        // once. A highlighted tile that leaves the band drops to 149, and the
                        // fade-in below lifts it to 169 in the same frame.
                        if (LMG1.Position.Y > 95 && LMG1.Position.Y < 115)
                        {
                            selectedGun = LMG1.Name; LMG1.alpha = 255;

                            if (canWait == true)
                            {
                                wait = true;
                            }


                        }
                        else if (LMG1.alpha > 200)
                        { LMG1.alpha = 149; }

                        if (LMG2.Position.Y > 95 && LMG2.Position.Y < 115)
                        {
                            selectedGun = LMG2.Name; LMG2.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (LMG2.alpha > 200)
                        { LMG2.alpha = 149; }

                        // The band tests run in tile order. If two tiles were inside the band at
                        // once, the later one would win selectedGun while both showed at 255; with
                        // steps of 10, that needs tiles fewer than 20 pixels apart.
                        if (LMG3.Position.Y > 95 && LMG3.Position.Y < 115)
                        {
                            selectedGun = LMG3.Name; LMG3.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (LMG3.alpha > 200)
                        { LMG3.alpha = 149; }


                        //FADE
                        if (LMG1.Position.Y < 30 || LMG1.Position.Y > 640)
                        { if (LMG1.alpha >= 0) { LMG1.alpha -= 20; } }
                        // Fading. Outside Y=30..640 a tile loses 20 alpha per frame while alpha is
                        // still 0 or more, so it stops just below zero (10 gives -10, then stops).
                        // Inside that range it gains 20 while below 150. A tile exactly at Y=30 or
                        // Y=640 matches neither test and keeps its alpha.
                        if (LMG1.Position.Y > 30 && LMG1.Position.Y < 640 && LMG1.alpha < 150)
                        { LMG1.alpha += 20; }

                        if (LMG2.Position.Y < 30 || LMG2.Position.Y > 640)
                        { if (LMG2.alpha >= 0) { LMG2.alpha -= 20; } }
                        if (LMG2.Position.Y > 30 && LMG2.Position.Y < 640 && LMG2.alpha < 150)
                        { LMG2.alpha += 20; }

                        if (LMG3.Position.Y < 30 || LMG3.Position.Y > 640)
                        { if (LMG3.alpha >= 0) { LMG3.alpha -= 20; } }
                        // Each tile fades by its own Y. In a list taller than the strip, the far
                        // end fades out while the near end fades in as the list scrolls.
                        if (LMG3.Position.Y > 30 && LMG3.Position.Y < 640 && LMG3.alpha < 150)
                        { LMG3.alpha += 20; }

                    }

                    //Melee effect


                    if (currentCatagory == "Melee")
                    {
                        // The same resting test over Melee1 to Melee5: a buy press is honoured
                        // only while one of these five was highlighted last frame.
                        if (Melee1.alpha < 200 && Melee2.alpha < 200 && Melee3.alpha < 200 && Melee4.alpha < 200 && Melee5.alpha < 200)
                        {
                            canPress = false;
                        }
                        else
                        {
                            canPress = true;
                        }


                        // Scrolling is limited by Melee5 on the way down and Melee1 on the way up.
                        // Holding down from Melee1 centred, the list pauses on each tile that
                        // reaches the band outside a cooldown. It then moves 10 pixels per frame
                        // until Melee5 parks with its Y at 110 or less.
                        if (wait == false)
                        {
                            if (keyState.IsKeyDown(Keys.S) && Melee5.Position.Y > 110 || (datY2 > datY && datY2 > datX && datY2 > datX2 && Melee5.Position.Y > 110) || (gamepad.DPad.Down == ButtonState.Pressed && Melee5.Position.Y > 110))
                            {
                                playDing = true;


                                Melee1.Position.Y -= 10;
                                Melee2.Position.Y -= 10;
                                Melee3.Position.Y -= 10;
                                Melee4.Position.Y -= 10;
                                Melee5.Position.Y -= 10;


                            }

                            else if (keyState.IsKeyDown(Keys.W) && Melee1.Position.Y < 105 || (datY > datY2 && datY > datX && datY > datX2 && Melee1.Position.Y < 105) || (gamepad.DPad.Up == ButtonState.Pressed && Melee1.Position.Y < 105))
                            {
                                playDing = true;


                                Melee1.Position.Y += 10;
                                Melee2.Position.Y += 10;
                                Melee3.Position.Y += 10;
                                Melee4.Position.Y += 10;
                                Melee5.Position.Y += 10;
                            }
                            else
                            {
                                playDing = false;
                            }
                        }


                        // Melee pause timing: if a tile lands in the band on frame N, the chime
                        // can play on frame N+3 and scrolling resumes on frame N+17.
                        if (wait == true)
                        {
                            if (playDing == true && waitTimer == 2)
                            {
                                ding.Play();
                            }

                            waitTimer++;
                            if (waitTimer > 15)
                            {
                                wait = false;
                                waitTimer = 0;
                                canWait = false;
                            }
                        }

                        // The cooldown is counted inside each category's block but stored in
                        // shared fields. It therefore advances only on frames when the tiles have
                        // focus and no overlay is shown.
                        if (canWait == false)
                        {
                            waitTimer2++;
                            if (waitTimer2 > 10)
                            {
                                canWait = true;
                                waitTimer2 = 0;

                            }
                        }



                        // A Melee tile that reaches the band while canWait is false is still
                        // selected and can be bought at once; only the pause is skipped.
                        if (Melee1.Position.Y > 95 && Melee1.Position.Y < 115)
                        {
                            selectedGun = Melee1.Name; Melee1.alpha = 255;

                            if (canWait == true)
                            {
                                wait = true;
                            }


                        }
                        else if (Melee1.alpha > 200)
                        { Melee1.alpha = 149; }

                        if (Melee2.Position.Y > 95 && Melee2.Position.Y < 115)
                        {
                            selectedGun = Melee2.Name; Melee2.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Melee2.alpha > 200)
                        { Melee2.alpha = 149; }

                        if (Melee3.Position.Y > 95 && Melee3.Position.Y < 115)
                        {
                            selectedGun = Melee3.Name; Melee3.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Melee3.alpha > 200)
                        { Melee3.alpha = 149; }

                        if (Melee4.Position.Y > 95 && Melee4.Position.Y < 115)
                        {
                            selectedGun = Melee4.Name; Melee4.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Melee4.alpha > 200)
                        { Melee4.alpha = 149; }

                        if (Melee5.Position.Y > 95 && Melee5.Position.Y < 115)
                        {
                            selectedGun = Melee5.Name; Melee5.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Melee5.alpha > 200)
                        { Melee5.alpha = 149; }



                        //FADE
                        if (Melee1.Position.Y < 30 || Melee1.Position.Y > 640)
                        { if (Melee1.alpha >= 0) { Melee1.alpha -= 20; } }
                        // Fade-in ends at the first value of 150 or more. A tile fading in from
                        // -20 passes through 0, 20, ..., 140 and stops at 160.
                        if (Melee1.Position.Y > 30 && Melee1.Position.Y < 640 && Melee1.alpha < 150)
                        { Melee1.alpha += 20; }

                        if (Melee2.Position.Y < 30 || Melee2.Position.Y > 640)
                        { if (Melee2.alpha >= 0) { Melee2.alpha -= 20; } }
                        if (Melee2.Position.Y > 30 && Melee2.Position.Y < 640 && Melee2.alpha < 150)
                        { Melee2.alpha += 20; }

                        if (Melee3.Position.Y < 30 || Melee3.Position.Y > 640)
                        { if (Melee3.alpha >= 0) { Melee3.alpha -= 20; } }
                        if (Melee3.Position.Y > 30 && Melee3.Position.Y < 640 && Melee3.alpha < 150)
                        { Melee3.alpha += 20; }

                        if (Melee4.Position.Y < 30 || Melee4.Position.Y > 640)
                        { if (Melee4.alpha >= 0) { Melee4.alpha -= 20; } }
                        if (Melee4.Position.Y > 30 && Melee4.Position.Y < 640 && Melee4.alpha < 150)
                        { Melee4.alpha += 20; }

                        if (Melee5.Position.Y < 30 || Melee5.Position.Y > 640)
                        { if (Melee5.alpha >= 0) { Melee5.alpha -= 20; } }
                        if (Melee5.Position.Y > 30 && Melee5.Position.Y < 640 && Melee5.alpha < 150)
                        { Melee5.alpha += 20; }

                    }

                    // end of Melee


                    if (currentCatagory == "Wonderful")
                    {
                        // Five-tile resting test for Wonderful. If the list stops with every tile
                        // outside the band, all five stay below 200 and the overlay cannot open.
                        if (Wonderful1.alpha < 200 && Wonderful2.alpha < 200 && Wonderful3.alpha < 200 && Wonderful4.alpha < 200 && Wonderful5.alpha < 200)
                        {
                            canPress = false;
                        }
                        else
                        {
                            canPress = true;
                        }


                        // Up is refused once Wonderful1's Y is 105 or more. From Wonderful1 at 95,
                        // not yet inside the open band, one step gives 105, which is inside it and
                        // ends upward scrolling.
                        if (wait == false)
                        {
                            if (keyState.IsKeyDown(Keys.S) && Wonderful5.Position.Y > 110 || (datY2 > datY && datY2 > datX && datY2 > datX2 && Wonderful5.Position.Y > 110) || (gamepad.DPad.Down == ButtonState.Pressed && Wonderful5.Position.Y > 110))
                            {
                                playDing = true;


                                Wonderful1.Position.Y -= 10;
                                Wonderful2.Position.Y -= 10;
                                Wonderful3.Position.Y -= 10;
                                Wonderful4.Position.Y -= 10;
                                Wonderful5.Position.Y -= 10;


                            }

                            else if (keyState.IsKeyDown(Keys.W) && Wonderful1.Position.Y < 105 || (datY > datY2 && datY > datX && datY > datX2 && Wonderful1.Position.Y < 105) || (gamepad.DPad.Up == ButtonState.Pressed && Wonderful1.Position.Y < 105))
                            {
                                playDing = true;

                                Wonderful1.Position.Y += 10;
                                Wonderful2.Position.Y += 10;
                                Wonderful3.Position.Y += 10;
                                Wonderful4.Position.Y += 10;
                                Wonderful5.Position.Y += 10;
                            }
                            else
                            {
                                playDing = false;
                            }
                        }


                        // The chime is tied to waitTimer reading exactly 2, so it plays once per
                        // pause however long the pause lasts.
                        if (wait == true)
                        {
                            if (playDing == true && waitTimer == 2)
                            {
                                ding.Play();
                            }

                            waitTimer++;
                            if (waitTimer > 15)
                            {
                                wait = false;
                                waitTimer = 0;
                                canWait = false;
                            }
                        }

                        if (canWait == false)
                        {
                            waitTimer2++;
                            if (waitTimer2 > 10)
                            {
                                canWait = true;
                                waitTimer2 = 0;

                            }
                        }



                        // Wonderful1 is selected at Y=100 or Y=110 but not at 95 or 115, since
                        // both band edges are excluded.
                        if (Wonderful1.Position.Y > 95 && Wonderful1.Position.Y < 115)
                        {
                            selectedGun = Wonderful1.Name; Wonderful1.alpha = 255;

                            if (canWait == true)
                            {
                                wait = true;
                            }


                        }
                        else if (Wonderful1.alpha > 200)
                        { Wonderful1.alpha = 149; }

                        if (Wonderful2.Position.Y > 95 && Wonderful2.Position.Y < 115)
                        {
                            selectedGun = Wonderful2.Name; Wonderful2.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Wonderful2.alpha > 200)
                        { Wonderful2.alpha = 149; }

                        if (Wonderful3.Position.Y > 95 && Wonderful3.Position.Y < 115)
                        {
                            selectedGun = Wonderful3.Name; Wonderful3.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Wonderful3.alpha > 200)
                        { Wonderful3.alpha = 149; }

                        if (Wonderful4.Position.Y > 95 && Wonderful4.Position.Y < 115)
                        {
                            selectedGun = Wonderful4.Name; Wonderful4.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Wonderful4.alpha > 200)
                        { Wonderful4.alpha = 149; }

                        if (Wonderful5.Position.Y > 95 && Wonderful5.Position.Y < 115)
                        {
                            selectedGun = Wonderful5.Name; Wonderful5.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Wonderful5.alpha > 200)
                        { Wonderful5.alpha = 149; }



                        //FADE
                        if (Wonderful1.Position.Y < 30 || Wonderful1.Position.Y > 640)
                        { if (Wonderful1.alpha >= 0) { Wonderful1.alpha -= 20; } }
                        // These alpha values go straight into all four channels of Draw's colour,
                        // so a tile's brightness and opacity change together as it fades.
                        if (Wonderful1.Position.Y > 30 && Wonderful1.Position.Y < 640 && Wonderful1.alpha < 150)
                        { Wonderful1.alpha += 20; }

                        if (Wonderful2.Position.Y < 30 || Wonderful2.Position.Y > 640)
                        { if (Wonderful2.alpha >= 0) { Wonderful2.alpha -= 20; } }
                        if (Wonderful2.Position.Y > 30 && Wonderful2.Position.Y < 640 && Wonderful2.alpha < 150)
                        { Wonderful2.alpha += 20; }

                        if (Wonderful3.Position.Y < 30 || Wonderful3.Position.Y > 640)
                        { if (Wonderful3.alpha >= 0) { Wonderful3.alpha -= 20; } }
                        if (Wonderful3.Position.Y > 30 && Wonderful3.Position.Y < 640 && Wonderful3.alpha < 150)
                        { Wonderful3.alpha += 20; }

                        if (Wonderful4.Position.Y < 30 || Wonderful4.Position.Y > 640)
                        { if (Wonderful4.alpha >= 0) { Wonderful4.alpha -= 20; } }
                        if (Wonderful4.Position.Y > 30 && Wonderful4.Position.Y < 640 && Wonderful4.alpha < 150)
                        { Wonderful4.alpha += 20; }

                        if (Wonderful5.Position.Y < 30 || Wonderful5.Position.Y > 640)
                        { if (Wonderful5.alpha >= 0) { Wonderful5.alpha -= 20; } }
                        if (Wonderful5.Position.Y > 30 && Wonderful5.Position.Y < 640 && Wonderful5.alpha < 150)
                        { Wonderful5.alpha += 20; }

                    }
                    // end of wonderful




                    if (currentCatagory == "Wierd")
                    {
                        // Eight alpha tests, one per Wierd tile. A tile added to a category must
                        // also be added to this test, the scroll moves, the band tests, the fades,
                        // the price lookup, the purchase table and Draw, or it will be left behind
                        // when the list scrolls.
                        if (Wierd1.alpha < 200 && Wierd2.alpha < 200 && Wierd3.alpha < 200 && Wierd4.alpha < 200 && Wierd5.alpha < 200 && Wierd6.alpha < 200 && Wierd7.alpha < 200 && Wierd8.alpha < 200)
                        {
                            canPress = false;
                        }
                        else
                        {
                            canPress = true;
                        }


                        // Wierd8 bounds downward scrolling and Wierd1 upward. With S and W both
                        // held, down wins, because the up test sits in the else branch.
                        if (wait == false)
                        {
                            if (keyState.IsKeyDown(Keys.S) && Wierd8.Position.Y > 110 || (datY2 > datY && datY2 > datX && datY2 > datX2 && Wierd8.Position.Y > 110) || (gamepad.DPad.Down == ButtonState.Pressed && Wierd8.Position.Y > 110))
                            {
                                playDing = true;


                                Wierd1.Position.Y -= 10;
                                Wierd2.Position.Y -= 10;
                                Wierd3.Position.Y -= 10;
                                Wierd4.Position.Y -= 10;
                                Wierd5.Position.Y -= 10;
                                Wierd6.Position.Y -= 10;
                                Wierd7.Position.Y -= 10;
                                Wierd8.Position.Y -= 10;


                            }

                            else if (keyState.IsKeyDown(Keys.W) && Wierd1.Position.Y < 105 || (datY > datY2 && datY > datX && datY > datX2 && Wierd1.Position.Y < 105) || (gamepad.DPad.Up == ButtonState.Pressed && Wierd1.Position.Y < 105))
                            {
                                playDing = true;

                                Wierd1.Position.Y += 10;
                                Wierd2.Position.Y += 10;
                                Wierd3.Position.Y += 10;
                                Wierd4.Position.Y += 10;
                                Wierd5.Position.Y += 10;
                                Wierd6.Position.Y += 10;
                                Wierd7.Position.Y += 10;
                                Wierd8.Position.Y += 10;
                            }
                            else
                            {
                                playDing = false;
                            }
                        }


                        // A pause holds the whole list still against all scroll input, keyboard,
                        // stick and D-pad alike, because the scroll tests are skipped while it
                        // runs.
                        if (wait == true)
                        {
                            if (playDing == true && waitTimer == 2)
                            {
                                ding.Play();
                            }

                            waitTimer++;
                            if (waitTimer > 15)
                            {
                                wait = false;
                                waitTimer = 0;
                                canWait = false;
                            }
                        }

                        // While the list is left idle with a tile centred, pauses recur: 16 paused
                        // frames, then 10 free ones, then the next pause. Scrolling is therefore
                        // blocked for 16 of every 26 frames, and a press can be ignored for up to
                        // 16 frames.
                        if (canWait == false)
                        {
                            waitTimer2++;
                            if (waitTimer2 > 10)
                            {
                                canWait = true;
                                waitTimer2 = 0;

                            }
                        }



                        // selectedGun is written on every frame a tile sits in the band, not only
                        // on arrival, so it always names the tile currently centred.
                        if (Wierd1.Position.Y > 95 && Wierd1.Position.Y < 115)
                        {
                            selectedGun = Wierd1.Name; Wierd1.alpha = 255;

                            if (canWait == true)
                            {
                                wait = true;
                            }


                        }
                        else if (Wierd1.alpha > 200)
                        { Wierd1.alpha = 149; }

                        if (Wierd2.Position.Y > 95 && Wierd2.Position.Y < 115)
                        {
                            selectedGun = Wierd2.Name; Wierd2.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Wierd2.alpha > 200)
                        { Wierd2.alpha = 149; }

                        if (Wierd3.Position.Y > 95 && Wierd3.Position.Y < 115)
                        {
                            selectedGun = Wierd3.Name; Wierd3.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Wierd3.alpha > 200)
                        { Wierd3.alpha = 149; }

                        if (Wierd4.Position.Y > 95 && Wierd4.Position.Y < 115)
                        {
                            selectedGun = Wierd4.Name; Wierd4.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Wierd4.alpha > 200)
                        { Wierd4.alpha = 149; }

                        if (Wierd5.Position.Y > 95 && Wierd5.Position.Y < 115)
                        {
                            selectedGun = Wierd5.Name; Wierd5.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Wierd5.alpha > 200)
                        { Wierd5.alpha = 149; }

                        if (Wierd6.Position.Y > 95 && Wierd6.Position.Y < 115)
                        {
                            selectedGun = Wierd6.Name; Wierd6.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Wierd6.alpha > 200)
                        { Wierd6.alpha = 149; }

                        if (Wierd7.Position.Y > 95 && Wierd7.Position.Y < 115)
                        {
                            selectedGun = Wierd7.Name; Wierd7.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Wierd7.alpha > 200)
                        { Wierd7.alpha = 149; }

                        if (Wierd8.Position.Y > 95 && Wierd8.Position.Y < 115)
                        {
                            selectedGun = Wierd8.Name; Wierd8.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Wierd8.alpha > 200)
                        { Wierd8.alpha = 149; }


                      
                        //FADE
                        if (Wierd1.Position.Y < 30 || Wierd1.Position.Y > 640)
                        { if (Wierd1.alpha >= 0) { Wierd1.alpha -= 20; } }
                        // Fade-out stops once alpha goes negative, and fade-in restarts from that
                        // value. A Wierd tile scrolled back into the strip at -10 goes 10, 30,
                        // ..., 150 and then rests.
                        if (Wierd1.Position.Y > 30 && Wierd1.Position.Y < 640 && Wierd1.alpha < 150)
                        { Wierd1.alpha += 20; }

                        if (Wierd2.Position.Y < 30 || Wierd2.Position.Y > 640)
                        { if (Wierd2.alpha >= 0) { Wierd2.alpha -= 20; } }
                        if (Wierd2.Position.Y > 30 && Wierd2.Position.Y < 640 && Wierd2.alpha < 150)
                        { Wierd2.alpha += 20; }

                        if (Wierd3.Position.Y < 30 || Wierd3.Position.Y > 640)
                        { if (Wierd3.alpha >= 0) { Wierd3.alpha -= 20; } }
                        if (Wierd3.Position.Y > 30 && Wierd3.Position.Y < 640 && Wierd3.alpha < 150)
                        { Wierd3.alpha += 20; }

                        if (Wierd4.Position.Y < 30 || Wierd4.Position.Y > 640)
                        { if (Wierd4.alpha >= 0) { Wierd4.alpha -= 20; } }
                        if (Wierd4.Position.Y > 30 && Wierd4.Position.Y < 640 && Wierd4.alpha < 150)
                        { Wierd4.alpha += 20; }

                        if (Wierd5.Position.Y < 30 || Wierd5.Position.Y > 640)
                        { if (Wierd5.alpha >= 0) { Wierd5.alpha -= 20; } }
                        if (Wierd5.Position.Y > 30 && Wierd5.Position.Y < 640 && Wierd5.alpha < 150)
                        { Wierd5.alpha += 20; }

                        if (Wierd6.Position.Y < 30 || Wierd6.Position.Y > 640)
                        { if (Wierd6.alpha >= 0) { Wierd6.alpha -= 20; } }
                        if (Wierd6.Position.Y > 30 && Wierd6.Position.Y < 640 && Wierd6.alpha < 150)
                        { Wierd6.alpha += 20; }

                        if (Wierd7.Position.Y < 30 || Wierd7.Position.Y > 640)
                        { if (Wierd7.alpha >= 0) { Wierd7.alpha -= 20; } }
                        if (Wierd7.Position.Y > 30 && Wierd7.Position.Y < 640 && Wierd7.alpha < 150)
                        { Wierd7.alpha += 20; }

                        if (Wierd8.Position.Y < 30 || Wierd8.Position.Y > 640)
                        { if (Wierd8.alpha >= 0) { Wierd8.alpha -= 20; } }
                        if (Wierd8.Position.Y > 30 && Wierd8.Position.Y < 640 && Wierd8.alpha < 150)
                        { Wierd8.alpha += 20; }

                    }








                    if (currentCatagory == "Heavy")
                    {
                        // The buy test earlier in Update reads canPress before this block runs. On
                        // the first tile-pane frame after a category change, it therefore still
                        // holds the value computed for the previous category.
                        if (Heavy1.alpha < 200 && Heavy2.alpha < 200 && Heavy3.alpha < 200 && Heavy4.alpha < 200 && Heavy5.alpha < 200 && Heavy6.alpha < 200 && Heavy7.alpha < 200 && Heavy8.alpha < 200)
                        {
                            canPress = false;
                        }
                        else
                        {
                            canPress = true;
                        }



                        // Heavy8 limits downward scrolling at Y=110 and Heavy1 limits upward
                        // scrolling at Y=105. With eight tiles, reaching the far end takes many
                        // 10-pixel steps plus one 16-frame pause per tile met outside a cooldown.
                        if (wait == false)
                        {
                            if (keyState.IsKeyDown(Keys.S) && Heavy8.Position.Y > 110 || (datY2 > datY && datY2 > datX && datY2 > datX2 && Heavy8.Position.Y > 110) || (gamepad.DPad.Down == ButtonState.Pressed && Heavy8.Position.Y > 110))
                            {
                                playDing = true;


                                Heavy1.Position.Y -= 10;
                                Heavy2.Position.Y -= 10;
                                Heavy3.Position.Y -= 10;
                                Heavy4.Position.Y -= 10;
                                Heavy5.Position.Y -= 10;
                                Heavy6.Position.Y -= 10;
                                Heavy7.Position.Y -= 10;
                                Heavy8.Position.Y -= 10;


                            }

                            else if (keyState.IsKeyDown(Keys.W) && Heavy1.Position.Y < 105 || (datY > datY2 && datY > datX && datY > datX2 && Heavy1.Position.Y < 105) || (gamepad.DPad.Up == ButtonState.Pressed && Heavy1.Position.Y < 105))
                            {
                                playDing = true;

                                Heavy1.Position.Y += 10;
                                Heavy2.Position.Y += 10;
                                Heavy3.Position.Y += 10;
                                Heavy4.Position.Y += 10;
                                Heavy5.Position.Y += 10;
                                Heavy6.Position.Y += 10;
                                Heavy7.Position.Y += 10;
                                Heavy8.Position.Y += 10;
                            }
                            else
                            {
                                playDing = false;
                            }
                        }


                        // waitTimer is zeroed when a pause ends, never when it starts, so a pause
                        // interrupted by leaving the tile pane finishes from where it stopped.
                        if (wait == true)
                        {
                            if (playDing == true && waitTimer == 2)
                            {
                                ding.Play();
                            }

                            waitTimer++;
                            if (waitTimer > 15)
                            {
                                wait = false;
                                waitTimer = 0;
                                canWait = false;
                            }
                        }

                        if (canWait == false)
                        {
                            waitTimer2++;
                            if (waitTimer2 > 10)
                            {
                                canWait = true;
                                waitTimer2 = 0;

                            }
                        }



                        // The else branch only touches tiles above 200, so tiles that are already
                        // fading or resting keep their alpha; only the one just leaving the band
                        // is knocked down to 149.
                        if (Heavy1.Position.Y > 95 && Heavy1.Position.Y < 115)
                        {
                            selectedGun = Heavy1.Name; Heavy1.alpha = 255;

                            if (canWait == true)
                            {
                                wait = true;
                            }


                        }
                        else if (Heavy1.alpha > 200)
                        { Heavy1.alpha = 149; }

                        if (Heavy2.Position.Y > 95 && Heavy2.Position.Y < 115)
                        {
                            selectedGun = Heavy2.Name; Heavy2.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Heavy2.alpha > 200)
                        { Heavy2.alpha = 149; }

                        if (Heavy3.Position.Y > 95 && Heavy3.Position.Y < 115)
                        {
                            selectedGun = Heavy3.Name; Heavy3.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Heavy3.alpha > 200)
                        { Heavy3.alpha = 149; }

                        if (Heavy4.Position.Y > 95 && Heavy4.Position.Y < 115)
                        {
                            selectedGun = Heavy4.Name; Heavy4.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Heavy4.alpha > 200)
                        { Heavy4.alpha = 149; }

                        if (Heavy5.Position.Y > 95 && Heavy5.Position.Y < 115)
                        {
                            selectedGun = Heavy5.Name; Heavy5.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Heavy5.alpha > 200)
                        { Heavy5.alpha = 149; }

                        if (Heavy6.Position.Y > 95 && Heavy6.Position.Y < 115)
                        {
                            selectedGun = Heavy6.Name; Heavy6.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Heavy6.alpha > 200)
                        { Heavy6.alpha = 149; }

                        if (Heavy7.Position.Y > 95 && Heavy7.Position.Y < 115)
                        {
                            selectedGun = Heavy7.Name; Heavy7.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Heavy7.alpha > 200)
                        { Heavy7.alpha = 149; }

                        if (Heavy8.Position.Y > 95 && Heavy8.Position.Y < 115)
                        {
                            selectedGun = Heavy8.Name; Heavy8.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Heavy8.alpha > 200)
                        { Heavy8.alpha = 149; }



                        //FADE
                        if (Heavy1.Position.Y < 30 || Heavy1.Position.Y > 640)
                        { if (Heavy1.alpha >= 0) { Heavy1.alpha -= 20; } }
                        // Heavy tiles scrolled above Y=30 fade out by 20 per frame. A resting tile
                        // at 169 reads 149, 129, ..., 9, then -11, and stops there.
                        if (Heavy1.Position.Y > 30 && Heavy1.Position.Y < 640 && Heavy1.alpha < 150)
                        { Heavy1.alpha += 20; }

                        if (Heavy2.Position.Y < 30 || Heavy2.Position.Y > 640)
                        { if (Heavy2.alpha >= 0) { Heavy2.alpha -= 20; } }
                        if (Heavy2.Position.Y > 30 && Heavy2.Position.Y < 640 && Heavy2.alpha < 150)
                        { Heavy2.alpha += 20; }

                        if (Heavy3.Position.Y < 30 || Heavy3.Position.Y > 640)
                        { if (Heavy3.alpha >= 0) { Heavy3.alpha -= 20; } }
                        if (Heavy3.Position.Y > 30 && Heavy3.Position.Y < 640 && Heavy3.alpha < 150)
                        { Heavy3.alpha += 20; }

                        if (Heavy4.Position.Y < 30 || Heavy4.Position.Y > 640)
                        { if (Heavy4.alpha >= 0) { Heavy4.alpha -= 20; } }
                        if (Heavy4.Position.Y > 30 && Heavy4.Position.Y < 640 && Heavy4.alpha < 150)
                        { Heavy4.alpha += 20; }

                        if (Heavy5.Position.Y < 30 || Heavy5.Position.Y > 640)
                        { if (Heavy5.alpha >= 0) { Heavy5.alpha -= 20; } }
                        if (Heavy5.Position.Y > 30 && Heavy5.Position.Y < 640 && Heavy5.alpha < 150)
                        { Heavy5.alpha += 20; }

                        if (Heavy6.Position.Y < 30 || Heavy6.Position.Y > 640)
                        { if (Heavy6.alpha >= 0) { Heavy6.alpha -= 20; } }
                        if (Heavy6.Position.Y > 30 && Heavy6.Position.Y < 640 && Heavy6.alpha < 150)
                        { Heavy6.alpha += 20; }

                        if (Heavy7.Position.Y < 30 || Heavy7.Position.Y > 640)
                        { if (Heavy7.alpha >= 0) { Heavy7.alpha -= 20; } }
                        if (Heavy7.Position.Y > 30 && Heavy7.Position.Y < 640 && Heavy7.alpha < 150)
                        { Heavy7.alpha += 20; }

                        if (Heavy8.Position.Y < 30 || Heavy8.Position.Y > 640)
                        { if (Heavy8.alpha >= 0) { Heavy8.alpha -= 20; } }
                        if (Heavy8.Position.Y > 30 && Heavy8.Position.Y < 640 && Heavy8.alpha < 150)
                        { Heavy8.alpha += 20; }

                    }
                    // end of heavys





                    if (currentCatagory == "Snipers")
                    {
                        // Five-tile resting test for Snipers. A list parked with Sniper5 at Y=110
                        // still counts as highlighted, since 110 is inside the band.
                        if (Sniper1.alpha < 200 && Sniper2.alpha < 200 && Sniper3.alpha < 200 && Sniper4.alpha < 200 && Sniper5.alpha < 200)
                        {
                            canPress = false;
                        }
                        else
                        {
                            canPress = true;
                        }


                        // Sniper5 bounds the way down and Sniper1 the way up. A stick pushed at an
                        // exact diagonal scrolls nothing, because neither the up score nor the
                        // down score is strictly greatest.
                        if (wait == false)
                        {
                            if (keyState.IsKeyDown(Keys.S) && Sniper5.Position.Y > 110 || (datY2 > datY && datY2 > datX && datY2 > datX2 && Sniper5.Position.Y > 110) || (gamepad.DPad.Down == ButtonState.Pressed && Sniper5.Position.Y > 110))
                            {
                                playDing = true;


                                Sniper1.Position.Y -= 10;
                                Sniper2.Position.Y -= 10;
                                Sniper3.Position.Y -= 10;
                                Sniper4.Position.Y -= 10;
                                Sniper5.Position.Y -= 10;
                            }

                            else if (keyState.IsKeyDown(Keys.W) && Sniper1.Position.Y < 105 || (datY > datY2 && datY > datX && datY > datX2 && Sniper1.Position.Y < 105) || (gamepad.DPad.Up == ButtonState.Pressed && Sniper1.Position.Y < 105))
                            {
                                playDing = true;



                                Sniper1.Position.Y += 10;
                                Sniper2.Position.Y += 10;
                                Sniper3.Position.Y += 10;
                                Sniper4.Position.Y += 10;
                                Sniper5.Position.Y += 10;
                            }
                            else
                            {
                                playDing = false;
                            }
                        }


                        // While a pause runs, scroll inputs are not read at all, so a direction
                        // tapped and released during the 16 frames is lost rather than queued.
                        if (wait == true)
                        {
                            if (playDing == true && waitTimer == 2)
                            {
                                ding.Play();
                            }

                            waitTimer++;
                            if (waitTimer > 15)
                            {
                                wait = false;
                                waitTimer = 0;
                                canWait = false;
                            }
                        }

                        if (canWait == false)
                        {
                            waitTimer2++;
                            if (waitTimer2 > 10)
                            {
                                canWait = true;
                                waitTimer2 = 0;

                            }
                        }



                        // Sniper tiles are selected purely by position. Nothing here sets their
                        // starting Y, so which tile is selected at first depends on where they
                        // were placed.
                        if (Sniper1.Position.Y > 95 && Sniper1.Position.Y < 115)
                        {
                            selectedGun = Sniper1.Name; Sniper1.alpha = 255;

                            if (canWait == true)
                            {
                                wait = true;
                            }


                        }
                        else if (Sniper1.alpha > 200)
                        { Sniper1.alpha = 149; }

                        if (Sniper2.Position.Y > 95 && Sniper2.Position.Y < 115)
                        {
                            selectedGun = Sniper2.Name; Sniper2.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Sniper2.alpha > 200)
                        { Sniper2.alpha = 149; }

                        if (Sniper3.Position.Y > 95 && Sniper3.Position.Y < 115)
                        {
                            selectedGun = Sniper3.Name; Sniper3.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Sniper3.alpha > 200)
                        { Sniper3.alpha = 149; }

                        if (Sniper4.Position.Y > 95 && Sniper4.Position.Y < 115)
                        {
                            selectedGun = Sniper4.Name; Sniper4.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Sniper4.alpha > 200)
                        { Sniper4.alpha = 149; }

                        if (Sniper5.Position.Y > 95 && Sniper5.Position.Y < 115)
                        {
                            selectedGun = Sniper5.Name; Sniper5.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Sniper5.alpha > 200)
                        { Sniper5.alpha = 149; }



                        //FADE
                        if (Sniper1.Position.Y < 30 || Sniper1.Position.Y > 640)
                        { if (Sniper1.alpha >= 0) { Sniper1.alpha -= 20; } }
                        // Resting sniper tiles settle at 169 after leaving the band, visibly
                        // dimmer than the 255 highlight.
                        if (Sniper1.Position.Y > 30 && Sniper1.Position.Y < 640 && Sniper1.alpha < 150)
                        { Sniper1.alpha += 20; }

                        if (Sniper2.Position.Y < 30 || Sniper2.Position.Y > 640)
                        { if (Sniper2.alpha >= 0) { Sniper2.alpha -= 20; } }
                        if (Sniper2.Position.Y > 30 && Sniper2.Position.Y < 640 && Sniper2.alpha < 150)
                        { Sniper2.alpha += 20; }

                        if (Sniper3.Position.Y < 30 || Sniper3.Position.Y > 640)
                        { if (Sniper3.alpha >= 0) { Sniper3.alpha -= 20; } }
                        if (Sniper3.Position.Y > 30 && Sniper3.Position.Y < 640 && Sniper3.alpha < 150)
                        { Sniper3.alpha += 20; }

                        if (Sniper4.Position.Y < 30 || Sniper4.Position.Y > 640)
                        { if (Sniper4.alpha >= 0) { Sniper4.alpha -= 20; } }
                        if (Sniper4.Position.Y > 30 && Sniper4.Position.Y < 640 && Sniper4.alpha < 150)
                        { Sniper4.alpha += 20; }

                        if (Sniper5.Position.Y < 30 || Sniper5.Position.Y > 640)
                        { if (Sniper5.alpha >= 0) { Sniper5.alpha -= 20; } }
                        if (Sniper5.Position.Y > 30 && Sniper5.Position.Y < 640 && Sniper5.alpha < 150)
                        { Sniper5.alpha += 20; }

                    }
                    // end of snipers






                    if (currentCatagory == "SMGs")
                    {
                        // Six-tile resting test for SMGs. Scrolling one step off a centred SMG,
                        // say from 105 to 95, drops it to 149 and makes this test false on the
                        // next frame.
                        if (SMG1.alpha < 200 && SMG2.alpha < 200 && SMG3.alpha < 200 && SMG4.alpha < 200 && SMG5.alpha < 200 && SMG6.alpha < 200)
                        {
                            canPress = false;
                        }
                        else
                        {
                            canPress = true;
                        }



                        // SMG6 bounds downward scrolling and SMG1 upward. Keyboard, stick and
                        // D-pad share one test, so any of them scrolls at the same 10 pixels per
                        // frame.
                        if (wait == false)
                        {
                            if (keyState.IsKeyDown(Keys.S) && SMG6.Position.Y > 110 || (datY2 > datY && datY2 > datX && datY2 > datX2 && SMG6.Position.Y > 110) || (gamepad.DPad.Down == ButtonState.Pressed && SMG6.Position.Y > 110))
                            {
                                playDing = true;


                                SMG1.Position.Y -= 10;
                                SMG2.Position.Y -= 10;
                                SMG3.Position.Y -= 10;
                                SMG4.Position.Y -= 10;
                                SMG5.Position.Y -= 10;
                                SMG6.Position.Y -= 10;
                            }

                            else if (keyState.IsKeyDown(Keys.W) && SMG1.Position.Y < 105 || (datY > datY2 && datY > datX && datY > datX2 && SMG1.Position.Y < 105) || (gamepad.DPad.Up == ButtonState.Pressed && SMG1.Position.Y < 105))
                            {
                                playDing = true;


                                SMG1.Position.Y += 10;
                                SMG2.Position.Y += 10;
                                SMG3.Position.Y += 10;
                                SMG4.Position.Y += 10;
                                SMG5.Position.Y += 10;
                                SMG6.Position.Y += 10;
                            }
                            else
                            {
                                playDing = false;
                            }
                        }


                        // A pause started while SMGs are shown but ended after switching to
                        // another category is finished by that category's block, since every block
                        // drives the same wait, waitTimer and canWait fields.
                        if (wait == true)
                        {
                            if (playDing == true && waitTimer == 2)
                            {
                                ding.Play();
                            }

                            waitTimer++;
                            if (waitTimer > 15)
                            {
                                wait = false;
                                waitTimer = 0;
                                canWait = false;
                            }
                        }

                        if (canWait == false)
                        {
                            waitTimer2++;
                            if (waitTimer2 > 10)
                            {
                                canWait = true;
                                waitTimer2 = 0;

                            }
                        }



                        // The selection changes as soon as a tile is inside the band. Scrolling
                        // through the SMG list therefore rewrites selectedGun, and with it
                        // weaponPrice, for every tile it crosses.
                        if (SMG1.Position.Y > 95 && SMG1.Position.Y < 115)
                        {
                            selectedGun = SMG1.Name; SMG1.alpha = 255;

                            if (canWait == true)
                            {
                                wait = true;
                            }


                        }
                        else if (SMG1.alpha > 200)
                        { SMG1.alpha = 149; }

                        if (SMG2.Position.Y > 95 && SMG2.Position.Y < 115)
                        {
                            selectedGun = SMG2.Name; SMG2.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (SMG2.alpha > 200)
                        { SMG2.alpha = 149; }

                        if (SMG3.Position.Y > 95 && SMG3.Position.Y < 115)
                        {
                            selectedGun = SMG3.Name; SMG3.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (SMG3.alpha > 200)
                        { SMG3.alpha = 149; }

                        if (SMG4.Position.Y > 95 && SMG4.Position.Y < 115)
                        {
                            selectedGun = SMG4.Name; SMG4.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (SMG4.alpha > 200)
                        { SMG4.alpha = 149; }

                        if (SMG5.Position.Y > 95 && SMG5.Position.Y < 115)
                        {
                            selectedGun = SMG5.Name; SMG5.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (SMG5.alpha > 200)
                        { SMG5.alpha = 149; }

                        if (SMG6.Position.Y > 95 && SMG6.Position.Y < 115)
                        {
                            selectedGun = SMG6.Name; SMG6.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (SMG6.alpha > 200)
                        { SMG6.alpha = 149; }





                        //FADE
                        if (SMG1.Position.Y < 30 || SMG1.Position.Y > 640)
                        { if (SMG1.alpha >= 0) { SMG1.alpha -= 20; } }
                        // SMG tiles below Y=640 fade out the same way, so in a list longer than
                        // the strip the lower tiles appear only as the list scrolls up.
                        if (SMG1.Position.Y > 30 && SMG1.Position.Y < 640 && SMG1.alpha < 150)
                        { SMG1.alpha += 20; }

                        if (SMG2.Position.Y < 30 || SMG2.Position.Y > 640)
                        { if (SMG2.alpha >= 0) { SMG2.alpha -= 20; } }
                        if (SMG2.Position.Y > 30 && SMG2.Position.Y < 640 && SMG2.alpha < 150)
                        { SMG2.alpha += 20; }

                        if (SMG3.Position.Y < 30 || SMG3.Position.Y > 640)
                        { if (SMG3.alpha >= 0) { SMG3.alpha -= 20; } }
                        if (SMG3.Position.Y > 30 && SMG3.Position.Y < 640 && SMG3.alpha < 150)
                        { SMG3.alpha += 20; }

                        if (SMG4.Position.Y < 30 || SMG4.Position.Y > 640)
                        { if (SMG4.alpha >= 0) { SMG4.alpha -= 20; } }
                        if (SMG4.Position.Y > 30 && SMG4.Position.Y < 640 && SMG4.alpha < 150)
                        { SMG4.alpha += 20; }

                        if (SMG5.Position.Y < 30 || SMG5.Position.Y > 640)
                        { if (SMG5.alpha >= 0) { SMG5.alpha -= 20; } }
                        if (SMG5.Position.Y > 30 && SMG5.Position.Y < 640 && SMG5.alpha < 150)
                        { SMG5.alpha += 20; }

                        if (SMG6.Position.Y < 30 || SMG6.Position.Y > 640)
                        { if (SMG6.alpha >= 0) { SMG6.alpha -= 20; } }
                        if (SMG6.Position.Y > 30 && SMG6.Position.Y < 640 && SMG6.alpha < 150)
                        { SMG6.alpha += 20; }


                    }
                    // end of smgs






                    if (currentCatagory == "Shotguns")
                    {
                        // Eight-tile resting test for Shotguns. Only this category's alphas change
                        // while it is shown; tiles of other categories keep whatever alpha they
                        // had when last shown.
                        if (Shotgun1.alpha < 200 && Shotgun2.alpha < 200 && Shotgun3.alpha < 200 && Shotgun4.alpha < 200 && Shotgun5.alpha < 200 && Shotgun6.alpha < 200 && Shotgun7.alpha < 200 && Shotgun8.alpha < 200)
                        {
                            canPress = false;
                        }
                        else
                        {
                            canPress = true;
                        }



                        // Shotgun8 bounds the way down and Shotgun1 the way up. Reaching Shotgun8
                        // from Shotgun1 centred means holding down through the pauses of the tiles
                        // in between.
                        if (wait == false)
                        {
                            if (keyState.IsKeyDown(Keys.S) && Shotgun8.Position.Y > 110 || (datY2 > datY && datY2 > datX && datY2 > datX2 && Shotgun8.Position.Y > 110) || (gamepad.DPad.Down == ButtonState.Pressed && Shotgun8.Position.Y > 110))
                            {
                                playDing = true;


                                Shotgun1.Position.Y -= 10;
                                Shotgun2.Position.Y -= 10;
                                Shotgun3.Position.Y -= 10;
                                Shotgun4.Position.Y -= 10;
                                Shotgun5.Position.Y -= 10;
                                Shotgun6.Position.Y -= 10;
                                Shotgun7.Position.Y -= 10;
                                Shotgun8.Position.Y -= 10;

                            }

                            else if (keyState.IsKeyDown(Keys.W) && Shotgun1.Position.Y < 105 || (datY > datY2 && datY > datX && datY > datX2 && Shotgun1.Position.Y < 105) || (gamepad.DPad.Up == ButtonState.Pressed && Shotgun1.Position.Y < 105))
                            {
                                playDing = true;


                                Shotgun1.Position.Y += 10;
                                Shotgun2.Position.Y += 10;
                                Shotgun3.Position.Y += 10;
                                Shotgun4.Position.Y += 10;
                                Shotgun5.Position.Y += 10;
                                Shotgun6.Position.Y += 10;
                                Shotgun7.Position.Y += 10;
                                Shotgun8.Position.Y += 10;
                            }

                            else
                            {
                                playDing = false;
                            }
                        }


                        // Both the pause and the cooldown end on the frame their counter first
                        // exceeds its limit, 15 and 10 respectively, not on the frame it reaches
                        // that limit.
                        if (wait == true)
                        {
                            if (playDing == true && waitTimer == 2)
                            {
                                ding.Play();
                            }

                            waitTimer++;
                            if (waitTimer > 15)
                            {
                                wait = false;
                                waitTimer = 0;
                                canWait = false;
                            }
                        }

                        if (canWait == false)
                        {
                            waitTimer2++;
                            if (waitTimer2 > 10)
                            {
                                canWait = true;
                                waitTimer2 = 0;

                            }
                        }



                        // A shotgun reaching the band during the 11-frame cooldown after a pause
                        // is selected without stopping the list. Releasing the input at that
                        // moment leaves it centred and buyable.
                        if (Shotgun1.Position.Y > 95 && Shotgun1.Position.Y < 115)
                        {
                            selectedGun = Shotgun1.Name; Shotgun1.alpha = 255;

                            if (canWait == true)
                            {
                                wait = true;
                            }


                        }
                        else if (Shotgun1.alpha > 200)
                        { Shotgun1.alpha = 149; }

                        if (Shotgun2.Position.Y > 95 && Shotgun2.Position.Y < 115)
                        {
                            selectedGun = Shotgun2.Name; Shotgun2.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Shotgun2.alpha > 200)
                        { Shotgun2.alpha = 149; }

                        if (Shotgun3.Position.Y > 95 && Shotgun3.Position.Y < 115)
                        {
                            selectedGun = Shotgun3.Name; Shotgun3.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Shotgun3.alpha > 200)
                        { Shotgun3.alpha = 149; }

                        if (Shotgun4.Position.Y > 95 && Shotgun4.Position.Y < 115)
                        {
                            selectedGun = Shotgun4.Name; Shotgun4.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Shotgun4.alpha > 200)
                        { Shotgun4.alpha = 149; }

                        if (Shotgun5.Position.Y > 95 && Shotgun5.Position.Y < 115)
                        {
                            selectedGun = Shotgun5.Name; Shotgun5.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Shotgun5.alpha > 200)
                        { Shotgun5.alpha = 149; }

                        if (Shotgun6.Position.Y > 95 && Shotgun6.Position.Y < 115)
                        {
                            selectedGun = Shotgun6.Name; Shotgun6.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Shotgun6.alpha > 200)
                        { Shotgun6.alpha = 149; }

                        if (Shotgun7.Position.Y > 95 && Shotgun7.Position.Y < 115)
                        {
                            selectedGun = Shotgun7.Name; Shotgun7.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Shotgun7.alpha > 200)
                        { Shotgun7.alpha = 149; }

                        if (Shotgun8.Position.Y > 95 && Shotgun8.Position.Y < 115)
                        {
                            selectedGun = Shotgun8.Name; Shotgun8.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Shotgun8.alpha > 200)
                        { Shotgun8.alpha = 149; }





                        //FADE
                        if (Shotgun1.Position.Y < 30 || Shotgun1.Position.Y > 640)
                        { if (Shotgun1.alpha >= 0) { Shotgun1.alpha -= 20; } }
                        // Fade-in for shotguns stops at 150 or above: a tile at 149 becomes 169,
                        // and one at 130 becomes 150 and stays there.
                        if (Shotgun1.Position.Y > 30 && Shotgun1.Position.Y < 640 && Shotgun1.alpha < 150)
                        { Shotgun1.alpha += 20; }

                        if (Shotgun2.Position.Y < 30 || Shotgun2.Position.Y > 640)
                        { if (Shotgun2.alpha >= 0) { Shotgun2.alpha -= 20; } }
                        if (Shotgun2.Position.Y > 30 && Shotgun2.Position.Y < 640 && Shotgun2.alpha < 150)
                        { Shotgun2.alpha += 20; }

                        if (Shotgun3.Position.Y < 30 || Shotgun3.Position.Y > 640)
                        { if (Shotgun3.alpha >= 0) { Shotgun3.alpha -= 20; } }
                        if (Shotgun3.Position.Y > 30 && Shotgun3.Position.Y < 640 && Shotgun3.alpha < 150)
                        { Shotgun3.alpha += 20; }

                        if (Shotgun4.Position.Y < 30 || Shotgun4.Position.Y > 640)
                        { if (Shotgun4.alpha >= 0) { Shotgun4.alpha -= 20; } }
                        if (Shotgun4.Position.Y > 30 && Shotgun4.Position.Y < 640 && Shotgun4.alpha < 150)
                        { Shotgun4.alpha += 20; }

                        if (Shotgun5.Position.Y < 30 || Shotgun5.Position.Y > 640)
                        { if (Shotgun5.alpha >= 0) { Shotgun5.alpha -= 20; } }
                        if (Shotgun5.Position.Y > 30 && Shotgun5.Position.Y < 640 && Shotgun5.alpha < 150)
                        { Shotgun5.alpha += 20; }

                        if (Shotgun6.Position.Y < 30 || Shotgun6.Position.Y > 640)
                        { if (Shotgun6.alpha >= 0) { Shotgun6.alpha -= 20; } }
                        if (Shotgun6.Position.Y > 30 && Shotgun6.Position.Y < 640 && Shotgun6.alpha < 150)
                        { Shotgun6.alpha += 20; }

                        if (Shotgun7.Position.Y < 30 || Shotgun7.Position.Y > 640)
                        { if (Shotgun7.alpha >= 0) { Shotgun7.alpha -= 20; } }
                        if (Shotgun7.Position.Y > 30 && Shotgun7.Position.Y < 640 && Shotgun7.alpha < 150)
                        { Shotgun7.alpha += 20; }

                        if (Shotgun8.Position.Y < 30 || Shotgun8.Position.Y > 640)
                        { if (Shotgun8.alpha >= 0) { Shotgun8.alpha -= 20; } }
                        if (Shotgun8.Position.Y > 30 && Shotgun8.Position.Y < 640 && Shotgun8.alpha < 150)
                        { Shotgun8.alpha += 20; }
                    }
                    // end of shotguns






                    if (currentCatagory == "Assault")
                    {
                        // Six-tile resting test for Assault. canPress stays true for the whole
                        // pause and for as long as the tile stays in the band, and turns false on
                        // the frame after it leaves.
                        if (Assault1.alpha < 200 && Assault2.alpha < 200 && Assault3.alpha < 200 && Assault4.alpha < 200 && Assault5.alpha < 200 && Assault6.alpha < 200)
                        {
                            canPress = false;
                        }
                        else
                        {
                            canPress = true;
                        }



                        // Assault6 bounds downward scrolling and Assault1 upward. The bounds are
                        // tested before each step, so neither end can overshoot by more than one
                        // step: Assault1 at 104 moves to 114 and stops there.
                        if (wait == false)
                        {
                            if (keyState.IsKeyDown(Keys.S) && Assault6.Position.Y > 110 || (datY2 > datY && datY2 > datX && datY2 > datX2 && Assault6.Position.Y > 110) || (gamepad.DPad.Down == ButtonState.Pressed && Assault6.Position.Y > 110))
                            {
                                playDing = true;


                                Assault1.Position.Y -= 10;
                                Assault2.Position.Y -= 10;
                                Assault3.Position.Y -= 10;
                                Assault4.Position.Y -= 10;
                                Assault5.Position.Y -= 10;
                                Assault6.Position.Y -= 10;
                            }

                            else if (keyState.IsKeyDown(Keys.W) && Assault1.Position.Y < 105 || (datY > datY2 && datY > datX && datY > datX2 && Assault1.Position.Y < 105) || (gamepad.DPad.Up == ButtonState.Pressed && Assault1.Position.Y < 105))
                            {
                                playDing = true;


                                Assault1.Position.Y += 10;
                                Assault2.Position.Y += 10;
                                Assault3.Position.Y += 10;
                                Assault4.Position.Y += 10;
                                Assault5.Position.Y += 10;
                                Assault6.Position.Y += 10;
                            }
                            else
                            {
                                playDing = false;
                            }
                        }


                        // ding is a SoundEffect, so each Play starts a separate playback that can
                        // overlap the purchase chime.
                        if (wait == true)
                        {
                            if (playDing == true && waitTimer == 2)
                            {
                                ding.Play();
                            }

                            waitTimer++;
                            if (waitTimer > 15)
                            {
                                wait = false;
                                waitTimer = 0;
                                canWait = false;
                            }
                        }

                        if (canWait == false)
                        {
                            waitTimer2++;
                            if (waitTimer2 > 10)
                            {
                                canWait = true;
                                waitTimer2 = 0;

                            }
                        }



                        // Closing resets only the category and cursor, so Assault tiles keep their
                        // positions and the list shows where it was left the next time Assault is
                        // shown.
                        if (Assault1.Position.Y > 95 && Assault1.Position.Y < 115)
                        {
                            selectedGun = Assault1.Name; Assault1.alpha = 255;

                            if (canWait == true)
                            {
                                wait = true;
                            }


                        }
                        else if (Assault1.alpha > 200)
                        { Assault1.alpha = 149; }

                        if (Assault2.Position.Y > 95 && Assault2.Position.Y < 115)
                        {
                            selectedGun = Assault2.Name; Assault2.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Assault2.alpha > 200)
                        { Assault2.alpha = 149; }

                        if (Assault3.Position.Y > 95 && Assault3.Position.Y < 115)
                        {
                            selectedGun = Assault3.Name; Assault3.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Assault3.alpha > 200)
                        { Assault3.alpha = 149; }

                        if (Assault4.Position.Y > 95 && Assault4.Position.Y < 115)
                        {
                            selectedGun = Assault4.Name; Assault4.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Assault4.alpha > 200)
                        { Assault4.alpha = 149; }

                        if (Assault5.Position.Y > 95 && Assault5.Position.Y < 115)
                        {
                            selectedGun = Assault5.Name; Assault5.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Assault5.alpha > 200)
                        { Assault5.alpha = 149; }

                        if (Assault6.Position.Y > 95 && Assault6.Position.Y < 115)
                        {
                            selectedGun = Assault6.Name; Assault6.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Assault6.alpha > 200)
                        { Assault6.alpha = 149; }





                        //FADE
                        if (Assault1.Position.Y < 30 || Assault1.Position.Y > 640)
                        { if (Assault1.alpha >= 0) { Assault1.alpha -= 20; } }
                        // Fading changes alpha only. A faded tile is still scrolled and can still
                        // enter the band, where it jumps straight to 255.
                        if (Assault1.Position.Y > 30 && Assault1.Position.Y < 640 && Assault1.alpha < 150)
                        { Assault1.alpha += 20; }

                        if (Assault2.Position.Y < 30 || Assault2.Position.Y > 640)
                        { if (Assault2.alpha >= 0) { Assault2.alpha -= 20; } }
                        if (Assault2.Position.Y > 30 && Assault2.Position.Y < 640 && Assault2.alpha < 150)
                        { Assault2.alpha += 20; }

                        if (Assault3.Position.Y < 30 || Assault3.Position.Y > 640)
                        { if (Assault3.alpha >= 0) { Assault3.alpha -= 20; } }
                        if (Assault3.Position.Y > 30 && Assault3.Position.Y < 640 && Assault3.alpha < 150)
                        { Assault3.alpha += 20; }

                        if (Assault4.Position.Y < 30 || Assault4.Position.Y > 640)
                        { if (Assault4.alpha >= 0) { Assault4.alpha -= 20; } }
                        if (Assault4.Position.Y > 30 && Assault4.Position.Y < 640 && Assault4.alpha < 150)
                        { Assault4.alpha += 20; }

                        if (Assault5.Position.Y < 30 || Assault5.Position.Y > 640)
                        { if (Assault5.alpha >= 0) { Assault5.alpha -= 20; } }
                        if (Assault5.Position.Y > 30 && Assault5.Position.Y < 640 && Assault5.alpha < 150)
                        { Assault5.alpha += 20; }

                        if (Assault6.Position.Y < 30 || Assault6.Position.Y > 640)
                        { if (Assault6.alpha >= 0) { Assault6.alpha -= 20; } }
                        if (Assault6.Position.Y > 30 && Assault6.Position.Y < 640 && Assault6.alpha < 150)
                        { Assault6.alpha += 20; }

                    }
                    // end of assaults










                    if (currentCatagory == "Pistols")
                    {
                        // Nine-tile resting test for Pistols, the longest list. canPress starts
                        // true, so the very first tile-pane frame passes the buy gate before any
                        // category block has run.
                        if (Pistol1.alpha < 200 && Pistol2.alpha < 200 && Pistol3.alpha < 200 && Pistol4.alpha < 200 && Pistol5.alpha < 200 && Pistol6.alpha < 200 && Pistol7.alpha < 200 && Pistol8.alpha < 200 && Pistol9.alpha < 200)
                        {
                            canPress = false;
                        }
                        else
                        {
                            canPress = true;
                        }



                        if (wait == false)
                        {
                            // Pistol9 bounds downward scrolling at Y=110, which lies inside
                            // Pistol9's own shifted band, so the list stops with it selected.
                            if (keyState.IsKeyDown(Keys.S) && Pistol9.Position.Y > 110 || (datY2 > datY && datY2 > datX && datY2 > datX2 && Pistol9.Position.Y > 110) || (gamepad.DPad.Down == ButtonState.Pressed && Pistol9.Position.Y > 110))
                            {
                                playDing = true;


                                Pistol1.Position.Y -= 10;
                                Pistol2.Position.Y -= 10;
                                Pistol3.Position.Y -= 10;
                                Pistol4.Position.Y -= 10;
                                Pistol5.Position.Y -= 10;
                                Pistol6.Position.Y -= 10;
                                Pistol7.Position.Y -= 10;
                                Pistol8.Position.Y -= 10;
                                Pistol9.Position.Y -= 10;
                            }

                            else if (keyState.IsKeyDown(Keys.W) && Pistol1.Position.Y < 105 || (datY > datY2 && datY > datX && datY > datX2 && Pistol1.Position.Y < 105) || (gamepad.DPad.Up == ButtonState.Pressed && Pistol1.Position.Y < 105))
                            {
                                playDing = true;

                                Pistol1.Position.Y += 10;
                                Pistol2.Position.Y += 10;
                                Pistol3.Position.Y += 10;
                                Pistol4.Position.Y += 10;
                                Pistol5.Position.Y += 10;
                                Pistol6.Position.Y += 10;
                                Pistol7.Position.Y += 10;
                                Pistol8.Position.Y += 10;
                                Pistol9.Position.Y += 10;
                            }
                            else
                            {
                                playDing = false;
                            }
                        }


                        // With nine tiles, holding down across the whole list meets up to eight
                        // pauses of 16 frames, fewer when tiles pass during cooldowns.
                        if (wait == true)
                        {
                            if (playDing == true && waitTimer == 2)
                            {
                                ding.Play();
                            }

                            waitTimer++;
                            if (waitTimer > 15)
                            {
                                wait = false;
                                waitTimer = 0;
                                canWait = false;
                            }
                        }

                        if (canWait == false)
                        {
                            waitTimer2++;
                            if (waitTimer2 > 10)
                            {
                                canWait = true;
                                waitTimer2 = 0;

                            }
                        }



                        // Pistol1 to Pistol6 use the common band between 95 and 115.
                        if (Pistol1.Position.Y > 95 && Pistol1.Position.Y < 115)
                        {
                            selectedGun = Pistol1.Name; Pistol1.alpha = 255;

                            if (canWait == true)
                            {
                                wait = true;
                            }


                        }
                        else if (Pistol1.alpha > 200)
                        { Pistol1.alpha = 149; }

                        if (Pistol2.Position.Y > 95 && Pistol2.Position.Y < 115)
                        {
                            selectedGun = Pistol2.Name; Pistol2.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Pistol2.alpha > 200)
                        { Pistol2.alpha = 149; }

                        if (Pistol3.Position.Y > 95 && Pistol3.Position.Y < 115)
                        {
                            selectedGun = Pistol3.Name; Pistol3.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Pistol3.alpha > 200)
                        { Pistol3.alpha = 149; }

                        if (Pistol4.Position.Y > 95 && Pistol4.Position.Y < 115)
                        {
                            selectedGun = Pistol4.Name; Pistol4.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Pistol4.alpha > 200)
                        { Pistol4.alpha = 149; }

                        if (Pistol5.Position.Y > 95 && Pistol5.Position.Y < 115)
                        {
                            selectedGun = Pistol5.Name; Pistol5.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Pistol5.alpha > 200)
                        { Pistol5.alpha = 149; }

                        if (Pistol6.Position.Y > 95 && Pistol6.Position.Y < 115)
                        {
                            selectedGun = Pistol6.Name; Pistol6.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Pistol6.alpha > 200)
                        { Pistol6.alpha = 149; }

                        // Pistol7's band is shifted to between 97 and 117. At Y=116 it is selected
                        // where the earlier pistols would not be, and at Y=96 it is not.
                        if (Pistol7.Position.Y > 97 && Pistol7.Position.Y < 117)
                        {
                            selectedGun = Pistol7.Name; Pistol7.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Pistol7.alpha > 200)
                        { Pistol7.alpha = 149; }

                        // Pistol8's band is between 98 and 118, so it is selected at Y=117 but not
                        // at 97.
                        if (Pistol8.Position.Y > 98 && Pistol8.Position.Y < 118)
                        {
                            selectedGun = Pistol8.Name; Pistol8.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Pistol8.alpha > 200)
                        { Pistol8.alpha = 149; }

                        // Pistol9's band is between 99 and 119. Downward scrolling stops it at a Y
                        // above 100 and no higher than 110, so it is always selected when parked
                        // at the end.
                        if (Pistol9.Position.Y > 99 && Pistol9.Position.Y < 119)
                        {
                            selectedGun = Pistol9.Name; Pistol9.alpha = 255;
                            if (canWait == true)
                            {
                                wait = true;
                            }

                        }
                        else if (Pistol9.alpha > 200)
                        { Pistol9.alpha = 149; }





                        //FADE
                        if (Pistol1.Position.Y < 30 || Pistol1.Position.Y > 640)
                        { if (Pistol1.alpha >= 0) { Pistol1.alpha -= 20; } }
                        if (Pistol1.Position.Y > 30 && Pistol1.Position.Y < 640 && Pistol1.alpha < 150)
                        { Pistol1.alpha += 20; }

                        if (Pistol2.Position.Y < 30 || Pistol2.Position.Y > 640)
                        { if (Pistol2.alpha >= 0) { Pistol2.alpha -= 20; } }
                        if (Pistol2.Position.Y > 30 && Pistol2.Position.Y < 640 && Pistol2.alpha < 150)
                        { Pistol2.alpha += 20; }

                        if (Pistol3.Position.Y < 30 || Pistol3.Position.Y > 640)
                        { if (Pistol3.alpha >= 0) { Pistol3.alpha -= 20; } }
                        if (Pistol3.Position.Y > 30 && Pistol3.Position.Y < 640 && Pistol3.alpha < 150)
                        { Pistol3.alpha += 20; }

                        if (Pistol4.Position.Y < 30 || Pistol4.Position.Y > 640)
                        { if (Pistol4.alpha >= 0) { Pistol4.alpha -= 20; } }
                        if (Pistol4.Position.Y > 30 && Pistol4.Position.Y < 640 && Pistol4.alpha < 150)
                        { Pistol4.alpha += 20; }

                        if (Pistol5.Position.Y < 30 || Pistol5.Position.Y > 640)
                        { if (Pistol5.alpha >= 0) { Pistol5.alpha -= 20; } }
                        if (Pistol5.Position.Y > 30 && Pistol5.Position.Y < 640 && Pistol5.alpha < 150)
                        { Pistol5.alpha += 20; }

                        if (Pistol6.Position.Y < 30 || Pistol6.Position.Y > 640)
                        { if (Pistol6.alpha >= 0) { Pistol6.alpha -= 20; } }
                        // Pistol6 keeps fading in while below 160. From 149 it goes to 169 and
                        // stops, as with the common cap, but from 150 it goes on to 170.
                        if (Pistol6.Position.Y > 30 && Pistol6.Position.Y < 640 && Pistol6.alpha < 160)
                        { Pistol6.alpha += 20; }

                        if (Pistol7.Position.Y < 30 || Pistol7.Position.Y > 640)
                        { if (Pistol7.alpha >= 0) { Pistol7.alpha -= 20; } }
                        // Pistol7's cap is 170: 149 becomes 169 and then 189.
                        if (Pistol7.Position.Y > 30 && Pistol7.Position.Y < 640 && Pistol7.alpha < 170)
                        { Pistol7.alpha += 20; }

                        if (Pistol8.Position.Y < 30 || Pistol8.Position.Y > 640)
                        { if (Pistol8.alpha >= 0) { Pistol8.alpha -= 20; } }
                        // Pistol8's cap is 180: 149 becomes 169 and then 189, still under the 200
                        // that canPress treats as highlighted.
                        if (Pistol8.Position.Y > 30 && Pistol8.Position.Y < 640 && Pistol8.alpha < 180)
                        { Pistol8.alpha += 20; }

                        if (Pistol9.Position.Y < 30 || Pistol9.Position.Y > 640)
                        { if (Pistol9.alpha >= 0) { Pistol9.alpha -= 20; } }
                        if (Pistol9.Position.Y > 30 && Pistol9.Position.Y < 640 && Pistol9.alpha < 150)
                        { Pistol9.alpha += 20; }

                    }
                    // endofpistols

                }

            }
        }









        /// <summary>
        /// Issues Draw calls only, so spritebatch must already be between Begin and End. The order
        /// is category list, the current category's tiles, cursor, header and overlay, which puts
        /// the overlay on top whenever the caller's sort mode draws in call order.
        /// </summary>
        public void Draw(SpriteBatch spritebatch) 
        {
           

            if(onSide == true)
            { spritebatch.Draw(LeftMenu, new Vector2(0, 0), Color.White); }
            else
            { spritebatch.Draw(LeftMenu, new Vector2(0, 0), new Color(200, 200, 200)); }


            // Only the branch matching currentCatagory runs, and Exit has none, so the right pane
            // is blank while Exit is selected.
            if (currentCatagory == "Wonderful")
            {
                // While the tiles have focus, each tile uses its alpha for all four colour
                // channels. The selected tile shows at 255, resting tiles around 169, and faded
                // tiles near 0.
                if (onSide == false)
                {
                    spritebatch.Draw(Wonderful1.Texture, Wonderful1.Position, new Color(Wonderful1.alpha, Wonderful1.alpha, Wonderful1.alpha, Wonderful1.alpha));
                    spritebatch.Draw(Wonderful2.Texture, Wonderful2.Position, new Color(Wonderful2.alpha, Wonderful2.alpha, Wonderful2.alpha, Wonderful2.alpha));
                    spritebatch.Draw(Wonderful3.Texture, Wonderful3.Position, new Color(Wonderful3.alpha, Wonderful3.alpha, Wonderful3.alpha, Wonderful3.alpha));
                    spritebatch.Draw(Wonderful4.Texture, Wonderful4.Position, new Color(Wonderful4.alpha, Wonderful4.alpha, Wonderful4.alpha, Wonderful4.alpha));
                    spritebatch.Draw(Wonderful5.Texture, Wonderful5.Position, new Color(Wonderful5.alpha, Wonderful5.alpha, Wonderful5.alpha, Wonderful5.alpha));
                }
                else
                {
                    // With focus on the list, every tile of the shown category is drawn at a flat
                    // 100 whatever its alpha, dimming the pane that has no focus.
                    spritebatch.Draw(Wonderful1.Texture, Wonderful1.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Wonderful2.Texture, Wonderful2.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Wonderful3.Texture, Wonderful3.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Wonderful4.Texture, Wonderful4.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Wonderful5.Texture, Wonderful5.Position, new Color(100, 100, 100, 100));
                }
            }

            if (currentCatagory == "Melee")
            {
                if (onSide == false)
                {
                    spritebatch.Draw(Melee1.Texture, Melee1.Position, new Color(Melee1.alpha, Melee1.alpha, Melee1.alpha, Melee1.alpha));
                    spritebatch.Draw(Melee2.Texture, Melee2.Position, new Color(Melee2.alpha, Melee2.alpha, Melee2.alpha, Melee2.alpha));
                    spritebatch.Draw(Melee3.Texture, Melee3.Position, new Color(Melee3.alpha, Melee3.alpha, Melee3.alpha, Melee3.alpha));
                    spritebatch.Draw(Melee4.Texture, Melee4.Position, new Color(Melee4.alpha, Melee4.alpha, Melee4.alpha, Melee4.alpha));
                    spritebatch.Draw(Melee5.Texture, Melee5.Position, new Color(Melee5.alpha, Melee5.alpha, Melee5.alpha, Melee5.alpha));

                }
                else
                {
                    spritebatch.Draw(Melee1.Texture, Melee1.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Melee2.Texture, Melee2.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Melee3.Texture, Melee3.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Melee4.Texture, Melee4.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Melee5.Texture, Melee5.Position, new Color(100, 100, 100, 100));
                }
            }

            // Each branch draws the same tiles that the matching Update block scrolls, in the same
            // numeric order.
            if (currentCatagory == "LMGs")
            {
                if (onSide == false)
                {
                    spritebatch.Draw(LMG1.Texture, LMG1.Position, new Color(LMG1.alpha, LMG1.alpha, LMG1.alpha, LMG1.alpha));
                    spritebatch.Draw(LMG2.Texture, LMG2.Position, new Color(LMG2.alpha, LMG2.alpha, LMG2.alpha, LMG2.alpha));
                    spritebatch.Draw(LMG3.Texture, LMG3.Position, new Color(LMG3.alpha, LMG3.alpha, LMG3.alpha, LMG3.alpha));


                }
                else
                {
                    spritebatch.Draw(LMG1.Texture, LMG1.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(LMG2.Texture, LMG2.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(LMG3.Texture, LMG3.Position, new Color(100, 100, 100, 100));
                }
            }

            if (currentCatagory == "Wierd")
            {
                if (onSide == false)
                {
                    spritebatch.Draw(Wierd1.Texture, Wierd1.Position, new Color(Wierd1.alpha, Wierd1.alpha, Wierd1.alpha, Wierd1.alpha));
                    spritebatch.Draw(Wierd2.Texture, Wierd2.Position, new Color(Wierd2.alpha, Wierd2.alpha, Wierd2.alpha, Wierd2.alpha));
                    spritebatch.Draw(Wierd3.Texture, Wierd3.Position, new Color(Wierd3.alpha, Wierd3.alpha, Wierd3.alpha, Wierd3.alpha));
                    spritebatch.Draw(Wierd4.Texture, Wierd4.Position, new Color(Wierd4.alpha, Wierd4.alpha, Wierd4.alpha, Wierd4.alpha));
                    spritebatch.Draw(Wierd5.Texture, Wierd5.Position, new Color(Wierd5.alpha, Wierd5.alpha, Wierd5.alpha, Wierd5.alpha));
                    spritebatch.Draw(Wierd6.Texture, Wierd6.Position, new Color(Wierd6.alpha, Wierd6.alpha, Wierd6.alpha, Wierd6.alpha));
                    spritebatch.Draw(Wierd7.Texture, Wierd7.Position, new Color(Wierd7.alpha, Wierd7.alpha, Wierd7.alpha, Wierd7.alpha));
                    spritebatch.Draw(Wierd8.Texture, Wierd8.Position, new Color(Wierd8.alpha, Wierd8.alpha, Wierd8.alpha, Wierd8.alpha));
                    
                }
                else
                {
                    spritebatch.Draw(Wierd1.Texture, Wierd1.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Wierd2.Texture, Wierd2.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Wierd3.Texture, Wierd3.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Wierd4.Texture, Wierd4.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Wierd5.Texture, Wierd5.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Wierd6.Texture, Wierd6.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Wierd7.Texture, Wierd7.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Wierd8.Texture, Wierd8.Position, new Color(100, 100, 100, 100));
                }
            }

            if (currentCatagory == "Heavy")
            {
                if (onSide == false)
                {
                    spritebatch.Draw(Heavy1.Texture, Heavy1.Position, new Color(Heavy1.alpha, Heavy1.alpha, Heavy1.alpha, Heavy1.alpha));
                    spritebatch.Draw(Heavy2.Texture, Heavy2.Position, new Color(Heavy2.alpha, Heavy2.alpha, Heavy2.alpha, Heavy2.alpha));
                    spritebatch.Draw(Heavy3.Texture, Heavy3.Position, new Color(Heavy3.alpha, Heavy3.alpha, Heavy3.alpha, Heavy3.alpha));
                    spritebatch.Draw(Heavy4.Texture, Heavy4.Position, new Color(Heavy4.alpha, Heavy4.alpha, Heavy4.alpha, Heavy4.alpha));
                    spritebatch.Draw(Heavy5.Texture, Heavy5.Position, new Color(Heavy5.alpha, Heavy5.alpha, Heavy5.alpha, Heavy5.alpha));
                    spritebatch.Draw(Heavy6.Texture, Heavy6.Position, new Color(Heavy6.alpha, Heavy6.alpha, Heavy6.alpha, Heavy6.alpha));
                    spritebatch.Draw(Heavy7.Texture, Heavy7.Position, new Color(Heavy7.alpha, Heavy7.alpha, Heavy7.alpha, Heavy7.alpha));
                    spritebatch.Draw(Heavy8.Texture, Heavy8.Position, new Color(Heavy8.alpha, Heavy8.alpha, Heavy8.alpha, Heavy8.alpha));
                }
                else
                {
                    spritebatch.Draw(Heavy1.Texture, Heavy1.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Heavy2.Texture, Heavy2.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Heavy3.Texture, Heavy3.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Heavy4.Texture, Heavy4.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Heavy5.Texture, Heavy5.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Heavy6.Texture, Heavy6.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Heavy7.Texture, Heavy7.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Heavy8.Texture, Heavy8.Position, new Color(100, 100, 100, 100));
                }
            }
            if (currentCatagory == "Snipers")
            {
                if (onSide == false)
                {
                    spritebatch.Draw(Sniper1.Texture, Sniper1.Position, new Color(Sniper1.alpha, Sniper1.alpha, Sniper1.alpha, Sniper1.alpha));
                    spritebatch.Draw(Sniper2.Texture, Sniper2.Position, new Color(Sniper2.alpha, Sniper2.alpha, Sniper2.alpha, Sniper2.alpha));
                    spritebatch.Draw(Sniper3.Texture, Sniper3.Position, new Color(Sniper3.alpha, Sniper3.alpha, Sniper3.alpha, Sniper3.alpha));
                    spritebatch.Draw(Sniper4.Texture, Sniper4.Position, new Color(Sniper4.alpha, Sniper4.alpha, Sniper4.alpha, Sniper4.alpha));
                    spritebatch.Draw(Sniper5.Texture, Sniper5.Position, new Color(Sniper5.alpha, Sniper5.alpha, Sniper5.alpha, Sniper5.alpha));

                }
                else
                {
                    spritebatch.Draw(Sniper1.Texture, Sniper1.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Sniper2.Texture, Sniper2.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Sniper3.Texture, Sniper3.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Sniper4.Texture, Sniper4.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Sniper5.Texture, Sniper5.Position, new Color(100, 100, 100, 100));
                }
            }
            if (currentCatagory == "Shotguns")
            {
                if (onSide == false)
                {
                    spritebatch.Draw(Shotgun1.Texture, Shotgun1.Position, new Color(Shotgun1.alpha, Shotgun1.alpha, Shotgun1.alpha, Shotgun1.alpha));
                    spritebatch.Draw(Shotgun2.Texture, Shotgun2.Position, new Color(Shotgun2.alpha, Shotgun2.alpha, Shotgun2.alpha, Shotgun2.alpha));
                    spritebatch.Draw(Shotgun3.Texture, Shotgun3.Position, new Color(Shotgun3.alpha, Shotgun3.alpha, Shotgun3.alpha, Shotgun3.alpha));
                    spritebatch.Draw(Shotgun4.Texture, Shotgun4.Position, new Color(Shotgun4.alpha, Shotgun4.alpha, Shotgun4.alpha, Shotgun4.alpha));
                    spritebatch.Draw(Shotgun5.Texture, Shotgun5.Position, new Color(Shotgun5.alpha, Shotgun5.alpha, Shotgun5.alpha, Shotgun5.alpha));
                    spritebatch.Draw(Shotgun6.Texture, Shotgun6.Position, new Color(Shotgun6.alpha, Shotgun6.alpha, Shotgun6.alpha, Shotgun6.alpha));
                    spritebatch.Draw(Shotgun7.Texture, Shotgun7.Position, new Color(Shotgun7.alpha, Shotgun7.alpha, Shotgun7.alpha, Shotgun7.alpha));
                    spritebatch.Draw(Shotgun8.Texture, Shotgun8.Position, new Color(Shotgun8.alpha, Shotgun8.alpha, Shotgun8.alpha, Shotgun8.alpha));
                }
                else
                {
                    spritebatch.Draw(Shotgun1.Texture, Shotgun1.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Shotgun2.Texture, Shotgun2.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Shotgun3.Texture, Shotgun3.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Shotgun4.Texture, Shotgun4.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Shotgun5.Texture, Shotgun5.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Shotgun6.Texture, Shotgun6.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Shotgun7.Texture, Shotgun7.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Shotgun8.Texture, Shotgun8.Position, new Color(100, 100, 100, 100));
                }
            }
            if (currentCatagory == "SMGs")
            {
                if (onSide == false)
                {
                    spritebatch.Draw(SMG1.Texture, SMG1.Position, new Color(SMG1.alpha, SMG1.alpha, SMG1.alpha, SMG1.alpha));
                    spritebatch.Draw(SMG2.Texture, SMG2.Position, new Color(SMG2.alpha, SMG2.alpha, SMG2.alpha, SMG2.alpha));
                    spritebatch.Draw(SMG3.Texture, SMG3.Position, new Color(SMG3.alpha, SMG3.alpha, SMG3.alpha, SMG3.alpha));
                    spritebatch.Draw(SMG4.Texture, SMG4.Position, new Color(SMG4.alpha, SMG4.alpha, SMG4.alpha, SMG4.alpha));
                    spritebatch.Draw(SMG5.Texture, SMG5.Position, new Color(SMG5.alpha, SMG5.alpha, SMG5.alpha, SMG5.alpha));
                    spritebatch.Draw(SMG6.Texture, SMG6.Position, new Color(SMG6.alpha, SMG6.alpha, SMG6.alpha, SMG6.alpha));
                }
                else
                {
                    spritebatch.Draw(SMG1.Texture, SMG1.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(SMG2.Texture, SMG2.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(SMG3.Texture, SMG3.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(SMG4.Texture, SMG4.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(SMG5.Texture, SMG5.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(SMG6.Texture, SMG6.Position, new Color(100, 100, 100, 100));
                }
            }
            if (currentCatagory == "Assault")
            {
                if (onSide == false)
                {
                    spritebatch.Draw(Assault1.Texture, Assault1.Position, new Color(Assault1.alpha, Assault1.alpha, Assault1.alpha, Assault1.alpha));
                    spritebatch.Draw(Assault2.Texture, Assault2.Position, new Color(Assault2.alpha, Assault2.alpha, Assault2.alpha, Assault2.alpha));
                    spritebatch.Draw(Assault3.Texture, Assault3.Position, new Color(Assault3.alpha, Assault3.alpha, Assault3.alpha, Assault3.alpha));
                    spritebatch.Draw(Assault4.Texture, Assault4.Position, new Color(Assault4.alpha, Assault4.alpha, Assault4.alpha, Assault4.alpha));
                    spritebatch.Draw(Assault5.Texture, Assault5.Position, new Color(Assault5.alpha, Assault5.alpha, Assault5.alpha, Assault5.alpha));
                    spritebatch.Draw(Assault6.Texture, Assault6.Position, new Color(Assault6.alpha, Assault6.alpha, Assault6.alpha, Assault6.alpha));
                }
                else
                {
                    spritebatch.Draw(Assault1.Texture, Assault1.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Assault2.Texture, Assault2.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Assault3.Texture, Assault3.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Assault4.Texture, Assault4.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Assault5.Texture, Assault5.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Assault6.Texture, Assault6.Position, new Color(100, 100, 100, 100));
                }
            }
            if (currentCatagory == "Pistols")
            {
                if (onSide == false)
                {
                    spritebatch.Draw(Pistol1.Texture, Pistol1.Position, new Color(Pistol1.alpha, Pistol1.alpha, Pistol1.alpha, Pistol1.alpha));
                    spritebatch.Draw(Pistol2.Texture, Pistol2.Position, new Color(Pistol2.alpha, Pistol2.alpha, Pistol2.alpha, Pistol2.alpha));
                    spritebatch.Draw(Pistol3.Texture, Pistol3.Position, new Color(Pistol3.alpha, Pistol3.alpha, Pistol3.alpha, Pistol3.alpha));
                    spritebatch.Draw(Pistol4.Texture, Pistol4.Position, new Color(Pistol4.alpha, Pistol4.alpha, Pistol4.alpha, Pistol4.alpha));
                    spritebatch.Draw(Pistol5.Texture, Pistol5.Position, new Color(Pistol5.alpha, Pistol5.alpha, Pistol5.alpha, Pistol5.alpha));
                    spritebatch.Draw(Pistol6.Texture, Pistol6.Position, new Color(Pistol6.alpha, Pistol6.alpha, Pistol6.alpha, Pistol6.alpha));
                    spritebatch.Draw(Pistol7.Texture, Pistol7.Position, new Color(Pistol7.alpha, Pistol7.alpha, Pistol7.alpha, Pistol7.alpha));
                    spritebatch.Draw(Pistol8.Texture, Pistol8.Position, new Color(Pistol8.alpha, Pistol8.alpha, Pistol8.alpha, Pistol8.alpha));
                    spritebatch.Draw(Pistol9.Texture, Pistol9.Position, new Color(Pistol9.alpha, Pistol9.alpha, Pistol9.alpha, Pistol9.alpha));
                }
                else
                {
                    spritebatch.Draw(Pistol1.Texture, Pistol1.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Pistol2.Texture, Pistol2.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Pistol3.Texture, Pistol3.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Pistol4.Texture, Pistol4.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Pistol5.Texture, Pistol5.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Pistol6.Texture, Pistol6.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Pistol7.Texture, Pistol7.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Pistol8.Texture, Pistol8.Position, new Color(100, 100, 100, 100));
                    spritebatch.Draw(Pistol9.Texture, Pistol9.Position, new Color(100, 100, 100, 100));
                }
            }
            
            // Drawn after the tiles, so the cursor sits over any tile it overlaps.
            if (onSide == true)
            { spritebatch.Draw(Selection, selectionPosition, Color.White); }
            else
            { spritebatch.Draw(Selection, selectionPosition, new Color(100, 100, 100, 100)); }
          

          

            spritebatch.Draw(Whatbuying, new Vector2(358, 000), Color.White);
            // Drawn last, and only while the confirmation is pending, which is the same span
            // during which Update freezes scrolling and side switching.
            if (displaySure == true)
            { spritebatch.Draw(AreSure, new Vector2(0, 0), Color.White); }
              
        }
       
    }
}
