/*
 * Holds one player's state and runs their per-frame behaviour in an XNA top-down shooter:
 * movement, facing, weapon-slot switching, aiming, status timers, controller rumble, and drawing
 * of the sprite, weapon and HUD. Walk reads the keyboard and the chosen gamepad, then moves the
 * player and writes Shooting, ShootingDirection, Direction, Speed, WeaponPosition and the
 * collision boxes. Update advances the hurt, stun, slow, sound and footstep timers, and drives
 * rumble from the Shooting and Reload flags that Walk and outside code leave behind. Draw,
 * DrawWeapon and DrawHUD only read this shared state. The Equipped code ties it together: 4
 * selects CurrentWeapon, 2 selects SecondWeapon, and 3 selects melee.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Design;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace nightofthefred
{
    /// <summary>
    /// Nothing in this class creates its weapons, sprites, sound or textures, and none of them is
    /// null-checked before use. CurrentWeapon is read on the first Walk, because Equipped starts at
    /// 4. foot is played as soon as Moving is true. Character and the HUD and heart textures are
    /// drawn unconditionally. All of these must be assigned before the first frame, or the first
    /// access throws NullReferenceException.
    /// </summary>
    class Player
    {
        Rectangle hitbox;
        /// <summary>
        /// Top-left reference point for the sprite, the weapon placement and every collision box.
        /// Walk and HitWall move it directly, in pixels per frame.
        /// </summary>
        public Vector2 Position { get; set; }
        /// <summary>
        /// Recomputed by Walk each frame from the equipped gun's Mobility. With melee equipped
        /// (Equipped 3) it is not recomputed, so it keeps the value from the last gun frame.
        /// </summary>
        public float Speed { get; set; }
        /// <summary>
        /// Hit points on a scale the HUD reads as three hearts of 100 each, shown in quarters of
        /// 25. Update subtracts 30 per hurt cycle and sets Dead once this reaches zero or below.
        /// </summary>
        public int Health { get; set; }
        /// <summary>
        /// Weapon used when Equipped is 4. Its Mobility, Offset, GunEnd, Type, Name and ammo
        /// counters are read by Walk and DrawHUD.
        /// </summary>
        public Weapon CurrentWeapon { get; set; }
        /// <summary>
        /// Weapon used when Equipped is 2. The Fred gun-offset branches in Walk also read its Type
        /// when slot 4 is equipped.
        /// </summary>
        public Weapon SecondWeapon { get; set; }
        public Weapon Transition { get; set; }
        public AnimatedSprite Character { get; set; }
        /// <summary>
        /// When true, DrawHUD also draws the right-hand panel even if first is set, so both panels
        /// appear with the same figures.
        /// </summary>
        public bool shop = false;
        /// <summary>
        /// This player's gamepad state as of the last Walk. Update compares it with each pad's
        /// current state to decide which physical controller to rumble.
        /// </summary>
        public GamePadState gamePad;
        /// <summary>
        /// Values 1 to 4 make Walk read PlayerIndex One to Four itself. Any other value leaves Walk
        /// using the gamepad state passed in by the caller.
        /// </summary>
        public int controlNumber;
        public bool cantReload;

        /// <summary>
        /// Counts Walk frames up to 16 and is reset to 0 by every shoulder-button or Q swap. Swaps
        /// by those buttons are only accepted once it exceeds 15, so holding a shoulder cycles at
        /// most one slot every 16 frames.
        /// </summary>
        int bumperTimer = 0;
        /// <summary>
        /// Set on every slot change. While true, Draw shows the new weapon's icon above the player,
        /// fading out through justSwappedAlpha.
        /// </summary>
        bool justSwapped = false;
        /// <summary>
        /// Frames since the last swap. The icon stays fully opaque until this passes 30.
        /// </summary>
        int justSwappedTimer;
        /// <summary>
        /// Starts at 255 and drops by 1 per Walk frame after the first 30. At 1 it resets, so the
        /// icon shows for 30 + 254 = 284 frames in total. A new swap restarts the fade at 255.
        /// </summary>
        int justSwappedAlpha = 255;

        /// <summary>
        /// While true, Walk skips all input handling, so the player can neither move, aim nor swap.
        /// Update also forces Vibrate on every stunned frame.
        /// </summary>
        public bool stunned = false;
        /// <summary>
        /// Stun frames counted by Update. The stun clears on the 181st update after it starts.
        /// </summary>
        int stunnedTimer = 0;

        /// <summary>
        /// Halves movement from both the stick and the keys. Update clears it on the 61st frame.
        /// </summary>
        public bool slowed = false;
        int slowedTimer = 0;

        /// <summary>
        /// Update only counts vibrateTimer, and only clears Vibrate, when both this flag and
        /// Vibrate are set.
        /// </summary>
        public bool NeverVibrate = false;

        /// <summary>
        /// Gate for the firing rumble in Update. Stun sets it, and it can also be set from outside.
        /// </summary>
        public bool Vibrate = false;
        public int vibrateTimer = 0;

        /// <summary>
        /// Melee swing sprites, one per facing: N, S, W and E. DrawWeapon picks one from
        /// ShootingDirection, or from Direction when the player is not aiming.
        /// </summary>
        public AnimatedSprite MeleeWeaponN;
        public AnimatedSprite MeleeWeaponS;
        public AnimatedSprite MeleeWeaponW;
        public AnimatedSprite MeleeWeaponE;

        int ControllerNumber = 0;

        /// <summary>
        /// Chooses which HUD panel this player uses. True draws the panel at x 25. False draws the
        /// one at x 995.
        /// </summary>
        public bool first = false;
        /// <summary>
        /// Set by Update when Health is zero or below, and not cleared anywhere in this class.
        /// While true, Draw and DrawWeapon draw nothing for the player.
        /// </summary>
        public bool Dead = false;

        /// <summary>
        /// Heart images for full, three-quarter, half, quarter and empty. DrawHUD picks one per
        /// heart from Health in steps of 25.
        /// </summary>
        public Texture2D Heartfull;
        public Texture2D Heart75;
        public Texture2D Heart50;
        public Texture2D Heart25;
        public Texture2D Heart0;

        public int CurrentPrice = 1000;
        public int SecondPrice = 1000;

        /// <summary>
        /// Required, together with Equipped 3 and Swinging, for DrawWeapon to draw a melee sprite.
        /// </summary>
        public bool GotMelee = true;
        public int MeleeDamage = 1;

        public int SwingTimer;

        /// <summary>
        /// Footstep sound. Update plays it every 31 frames while Moving is true.
        /// </summary>
        public SoundEffect foot;

        int footstepDelay = 0;

        /// <summary>
        /// Portrait images: HUD1 above 200 health, HUD2 above 100, HUD3 above 50, and HUD4
        /// otherwise.
        /// </summary>
        public Texture2D HUD1;
        public Texture2D HUD2;
        public Texture2D HUD3;
        public Texture2D HUD4;
        /// <summary>
        /// Compared in Walk and in the draw methods against "Mom", "Dad", "Fred" and "Geek". These
        /// choose gun offsets and small vertical shifts for the icon and the HUD.
        /// </summary>
        public string CurrentCharacter;

        /// <summary>
        /// Only player 1 copies the caller's gamepad into gamePad at the start of Walk. Other
        /// players rely on controlNumber for that.
        /// </summary>
        public int PlayerNumber = 1;

        /// <summary>
        /// While true, Walk skips slot switching and sets Speed to Mobility + 2, and Update stops
        /// the firing rumble.
        /// </summary>
        public bool Reload = false;

        /// <summary>
        /// Cash figure shown on the HUD. Update moves it 6 units per frame toward Cash (5 then 1).
        /// From the starting 0 and 1000, the gap closes in about 167 frames.
        /// </summary>
        public float Cash2 = 0;
        public float Cash = 1000;
        public bool Moving = false;

        /// <summary>
        /// Facing code shared with ShootingDirection: 1 up, 2 right, 3 down, 4 left. The left stick
        /// and the straight WASD keys set it, but diagonal keys do not.
        /// </summary>
        public int Direction = 1;

        public bool currentWeaponFull = true;
        public bool secondWeaponFull = false;
        /// <summary>
        /// Aim code, using the same values as Direction, plus 0 when nothing is aimed. Walk pushes
        /// it into the equipped weapon, and DrawWeapon uses it to orient the gun or swing.
        /// </summary>
        public int ShootingDirection = 1;

        /// <summary>
        /// Set from outside to start a hurt cycle in Update. While true, the sprite and the HUD
        /// portrait are tinted red.
        /// </summary>
        public bool Hurt = false;
        public bool hurting = false;
        int HurtTimer;
        /// <summary>
        /// Frames into the current hurt cycle, and 0 when not hurt. Update also reads it to hold
        /// off the firing-rumble logic during frames 1 to 59.
        /// </summary>
        int hurtTimer = 0;

        /// <summary>
        /// Collision rectangles rebuilt by Walk each frame. Box is 90 by 80 pixels, starting 100
        /// pixels below Position. The other four are 100 wide and shifted 20 pixels toward their
        /// named direction.
        /// </summary>
        public Rectangle Box = new Rectangle();
        public Rectangle BoxUP = new Rectangle();
        public Rectangle BoxDOWN = new Rectangle();
        public Rectangle BoxLEFT = new Rectangle();
        public Rectangle BoxRIGHT = new Rectangle();

        public bool Shooting = false;
        /// <summary>
        /// Angle in radians set when aiming: -0.02 right, 3.14 left, 4.71 up, 1.57 down.
        /// </summary>
        public float Rotation;
        public int Gunwait = 0;

        /// <summary>
        /// Extra shift added to WeaponPosition. Aiming sets it per character and weapon type, and
        /// keyboard movement overwrites it with the step vector. Walk zeroes it whenever the stick
        /// leaves Moving false.
        /// </summary>
        Vector2 extraOffset = new Vector2(0f, 0f);
        /// <summary>
        /// Cleared by Update on the third frame after being set.
        /// </summary>
        public bool weaponSound = false;
        public int weaponSoundT = 0;

        /// <summary>
        /// Screen point where the equipped gun is drawn: Position plus the weapon's Offset plus
        /// extraOffset. It is only updated while equipped is true.
        /// </summary>
        public Vector2 WeaponPosition = new Vector2(0f, 0f);
        public Vector2 WeaponEndPosition { get; set; }

        /// <summary>
        /// Active slot: 4 is CurrentWeapon, 2 is SecondWeapon and 3 is melee. It starts on slot 4.
        /// </summary>
        public int Equipped = 4;
        int lastEqipped = 4;

        /// <summary>
        /// When false, Walk leaves WeaponPosition, WeaponEndPosition and the weapon's Direction
        /// untouched.
        /// </summary>
        public bool equipped = false;

        /// <summary>
        /// True while melee is equipped and in use. It is cleared whenever a gun slot is active or
        /// health is gone.
        /// </summary>
        public bool Swinging = false;

        public Rectangle meleeRect = new Rectangle();

        /// <summary>
        /// Pushes the player one Speed step along an axis chosen by the argument. Codes 1 and 3
        /// move along X, to the left and right; codes 2 and 4 move along Y, up and down. The
        /// parameter hides the Direction field, so the player's facing is neither read nor changed
        /// here.
        /// </summary>
        public void HitWall(GameTime gametime, int Direction)
        {
            if (Direction == 1) //Up
            {
                this.Position += new Vector2(-Speed, 0);
            }

            if (Direction == 3) //Down
            {
                this.Position += new Vector2(Speed, 0);
            }

            if (Direction == 2) //Right
            {
                this.Position += new Vector2(0, -Speed);
            }

            if (Direction == 4) //Left
            {
                this.Position += new Vector2(0, Speed);
            }
        }

        /// <summary>
        /// Advances the timed effects by one frame and sets controller rumble from the state Walk
        /// and outside code left. Rumble only reaches a pad whose current state equals the stored
        /// gamePad. The hurt-damage step runs after the rumble block, so a hurt that starts this
        /// frame is first seen by that block on the next frame.
        /// </summary>
        public void Update(GameTime gametime)
        {
            // Dividing both sides by 1000 keeps the comparison the same. The larger step of 5 runs
            // first, then the smaller step of 1 runs in the same direction. For example, with Cash
            // 1000 and Cash2 0, one update leaves Cash2 at 6.
            if (Cash2 / 1000f < Cash / 1000f)
            {
                Cash2 += 5;
            }

            if (Cash2 / 1000f > Cash / 1000f)
            {
                Cash2 -= 5;
            }

            if (Cash2 / 1000f < Cash / 1000f)
            {
                Cash2++;
            }

            if (Cash2 / 1000f > Cash / 1000f)
            {
                Cash2--;
            }

            // A slow lasts 61 updates: the timer passes 60 on the 61st and the flag clears.
            if (slowed)
            {
                slowedTimer++;
                if (slowedTimer > 60)
                {
                    slowed = false;
                    slowedTimer = 0;
                }
            }

            // A stun lasts 181 updates, and Vibrate is forced on for every one of them.
            if (stunned)
            {
                stunnedTimer++;
                if (stunnedTimer > 180)
                {
                    stunnedTimer = 0;
                    stunned = false;
                }

                Vibrate = true;
            }

            // Once vibrateTimer passes 6, every later frame with both flags set clears Vibrate
            // again.
            if (Vibrate && NeverVibrate)
            {
                vibrateTimer++;
                if (vibrateTimer > 6)
                {
                    Vibrate = false;
                }
            }

            // Skipped on hurt frames 1 to 59. This keeps the hurt rumble set below from being
            // cancelled by the not-shooting stop. It means the pad keeps rumbling from hurt frame
            // 1 through frame 59 even though the hurt rumble is only re-set up to frame 29.
            if (hurtTimer == 0 || hurtTimer >= 60)
            {
                if (Reload == false)
                {
                    // Firing rumble needs all of these: not reloading, currently aiming
                    // (Shooting), and Vibrate on.
                    if (Shooting && Vibrate)
                    {
                        // Each of the four checks is independent, so every pad whose current state
                        // equals the stored one gets the same setting.
                        if (gamePad == GamePad.GetState(PlayerIndex.One))
                        {
                            GamePad.SetVibration(PlayerIndex.One, 0.3f, 0.3f);

                        }

                        if (gamePad == GamePad.GetState(PlayerIndex.Two))
                        {
                            GamePad.SetVibration(PlayerIndex.Two, 0.3f, 0.3f);

                        }

                        if (gamePad == GamePad.GetState(PlayerIndex.Three))
                        {
                            GamePad.SetVibration(PlayerIndex.Three, 0.3f, 0.3f);

                        }

                        if (gamePad == GamePad.GetState(PlayerIndex.Four))
                        {
                            GamePad.SetVibration(PlayerIndex.Four, 0.3f, 0.3f);

                        }
                    }
                }

                // Stops rumble on matching pads whenever the player is not aiming or is reloading.
                if (Shooting == false || Reload)
                {
                    if (gamePad == GamePad.GetState(PlayerIndex.One))
                    {
                        GamePad.SetVibration(PlayerIndex.One, 0, 0);
                    }

                    if (gamePad == GamePad.GetState(PlayerIndex.Two))
                    {
                        GamePad.SetVibration(PlayerIndex.Two, 0, 0);
                    }

                    if (gamePad == GamePad.GetState(PlayerIndex.Three))
                    {
                        GamePad.SetVibration(PlayerIndex.Three, 0, 0);
                    }

                    if (gamePad == GamePad.GetState(PlayerIndex.Four))
                    {
                        GamePad.SetVibration(PlayerIndex.Four, 0, 0);
                    }
                }
            }

            if (weaponSound == true)
            {
                weaponSoundT++;
                if (weaponSoundT > 2)
                {
                    weaponSound = false;
                    weaponSoundT = 0;
                }
            }

            // Death is only ever set here. Restoring Health later does not clear Dead.
            if (Health <= 0)
            {
                Dead = true;
            }

            // Hurt cycle: hurting stays true throughout, damage lands once, and the cycle ends
            // after 121 frames. Setting Hurt again mid-cycle neither restarts the timer nor adds
            // damage.
            if (Hurt)
            {
                hurting = true;
                hurtTimer++;

                // Because the timer rises by exactly one per update, this equality is met once per
                // cycle, so each cycle costs exactly 30 health.
                if (hurtTimer == 10)
                {
                    Health -= 30;
                }

                if (hurtTimer > 120)
                {
                    hurtTimer = 0;
                    hurting = false;
                    Hurt = false;
                }

                // Hurt rumble is re-sent on frames 1 to 29 of the cycle.
                if (hurtTimer < 30)
                {
                    if (gamePad == GamePad.GetState(PlayerIndex.One))
                    {
                        GamePad.SetVibration(PlayerIndex.One, 0.3f, 0.3f);

                    }

                    if (gamePad == GamePad.GetState(PlayerIndex.Two))
                    {
                        GamePad.SetVibration(PlayerIndex.Two, 0.3f, 0.3f);

                    }

                    if (gamePad == GamePad.GetState(PlayerIndex.Three))
                    {
                        GamePad.SetVibration(PlayerIndex.Three, 0.3f, 0.3f);

                    }

                    if (gamePad == GamePad.GetState(PlayerIndex.Four))
                    {
                        GamePad.SetVibration(PlayerIndex.Four, 0.3f, 0.3f);

                    }
                }
            }

            // The delay passes 30 on the 31st moving frame, so a footstep plays about every 31
            // frames. The counter keeps its value while standing still.
            if (Moving == true)
            {
                footstepDelay++;

                if (footstepDelay > 30)
                {
                    footstepDelay = 0;
                    foot.Play();
                }
            }

        }

        /// <summary>
        /// Reads one frame of input and applies it in a fixed order: controller choice, swap-icon
        /// fade, speed, slot switching, left-stick movement and facing, aiming, weapon placement,
        /// collision boxes, then keyboard movement. The keyState argument is always replaced by a
        /// fresh Keyboard.GetState. The gamepad argument is only used when controlNumber is outside
        /// 1 to 4.
        /// </summary>
        public void Walk(GameTime gametime, KeyboardState keyState, GamePadState gamepad)
        {
            keyState = Keyboard.GetState();

            // Done before the controlNumber checks, so a player 1 with controlNumber 1 to 4 ends
            // up storing that controller's state instead.
            if (PlayerNumber == 1)
            {
                gamePad = gamepad;
            }

            // Both the local gamepad and the stored gamePad are set, so input reading here and
            // rumble matching in Update use the same controller.
            if (controlNumber == 1)
            {
                gamepad = GamePad.GetState(PlayerIndex.One);
                gamePad = GamePad.GetState(PlayerIndex.One);
            }

            if (controlNumber == 2)
            {
                gamepad = GamePad.GetState(PlayerIndex.Two);
                gamePad = GamePad.GetState(PlayerIndex.Two);
            }

            if (controlNumber == 3)
            {
                gamePad = GamePad.GetState(PlayerIndex.Three);
                gamepad = GamePad.GetState(PlayerIndex.Three);
            }

            if (controlNumber == 4)
            {
                gamePad = GamePad.GetState(PlayerIndex.Four);
                gamepad = GamePad.GetState(PlayerIndex.Four);
            }

            // Fades the swap icon shown by Draw. It uses only the frame counter and alpha, with no
            // game time.
            if (justSwapped)
            {
                justSwappedTimer++;

                // Alpha falls by 1 per frame only after 30 frames. It then needs 254 more frames
                // to reach 1, where the fade resets.
                if (justSwappedTimer > 30)
                {
                    justSwappedAlpha -= 1;
                }

                if (justSwappedAlpha == 1)
                {
                    justSwappedAlpha = 255;
                    justSwappedTimer = 0;
                    justSwapped = false;
                }
            }

            // Speed comes from the gun's Mobility, gets a 25% bonus when not aiming, and is
            // floored at 7. For example, Mobility 8 not aiming gives 10, and Mobility 4 not aiming
            // gives 5, which is raised to 7.
            if (Equipped == 4)
            {
                Swinging = false;
                Speed = CurrentWeapon.Mobility;

                if (!Shooting)
                {
                    Speed = Speed + (Speed / 4);
                }

                if (Speed < 7)
                {
                    Speed = 7;
                }
            }

            if (Equipped == 2)
            {
                Swinging = false;
                Speed = SecondWeapon.Mobility;

                if (!Shooting)
                {
                    Speed = Speed + (Speed / 4);
                }

                if (Speed < 7)
                {
                    Speed = 7;
                }
            }

            // The reload speed replaces the value above, with no bonus and no floor. For example,
            // Mobility 4 while reloading gives 6.
            if (Reload && Equipped == 4)
            {
                Speed = CurrentWeapon.Mobility + 2;
            }

            if (Reload && Equipped == 2)
            {
                Speed = SecondWeapon.Mobility + 2;
            }

            // Everything from here to the end of movement is skipped while stunned, including the
            // collision-box rebuild, so the boxes keep their last values.
            if (!stunned)
            {
                if (Reload == false)
                {
                    // Stops counting at 16, which is all the shoulder-swap check below needs.
                    if (bumperTimer <= 15)
                    {
                        bumperTimer++;
                    }

                    // D-pad selection is immediate and ignores bumperTimer. The else-if chain
                    // gives Left priority over Right, and Right over Up, when several are held.
                    if (gamepad.DPad.Left == ButtonState.Pressed)
                    {
                        Equipped = 4;
                        lastEqipped = 4;
                        justSwapped = true;
                        justSwappedAlpha = 255;
                        justSwappedTimer = 0;
                    }

                    else if (gamepad.DPad.Right == ButtonState.Pressed)
                    {
                        Equipped = 2;
                        lastEqipped = 2;
                        justSwapped = true;
                        justSwappedAlpha = 255;
                        justSwappedTimer = 0;
                    }

                    else if (gamepad.DPad.Up == ButtonState.Pressed)
                    {
                        Swinging = true;
                        Equipped = 3;
                        lastEqipped = 3;
                        justSwapped = true;
                        justSwappedAlpha = 255;
                        justSwappedTimer = 0;
                    }

                    // Right shoulder or Q cycles 4 to 3 to 2 to 4, and left shoulder cycles the
                    // other way. Both shoulders run in the same frame after a single bumperTimer
                    // check, so pressing both cancels out. For example, from 4 the right shoulder
                    // gives 3, and the left then returns it to 4.
                    if (bumperTimer > 15)
                    {

                        if (gamepad.Buttons.RightShoulder == ButtonState.Pressed || keyState.IsKeyDown(Keys.Q))
                        {
                            if (Equipped == 2)
                            {
                                Equipped = 4;
                                lastEqipped = 4;
                                justSwapped = true;
                                justSwappedAlpha = 255;
                                justSwappedTimer = 0;
                                bumperTimer = 0;
                            }

                            else if (Equipped == 4)
                            {
                                Swinging = true;
                                Equipped = 3;
                                lastEqipped = 3;
                                justSwapped = true;
                                justSwappedAlpha = 255;
                                justSwappedTimer = 0;
                                bumperTimer = 0;
                            }

                            else if (Equipped == 3)
                            {
                                Equipped = 2;
                                lastEqipped = 2;
                                justSwapped = true;
                                justSwappedAlpha = 255;
                                justSwappedTimer = 0;
                                bumperTimer = 0;
                            }
                        }

                        if (gamepad.Buttons.LeftShoulder == ButtonState.Pressed)
                        {
                            if (Equipped == 2)
                            {
                                Swinging = true;
                                Equipped = 3;
                                lastEqipped = 3;
                                justSwapped = true;
                                justSwappedAlpha = 255;
                                justSwappedTimer = 0;
                                bumperTimer = 0;
                            }

                            else if (Equipped == 4)
                            {
                                Equipped = 2;
                                lastEqipped = 2;
                                justSwapped = true;
                                justSwappedAlpha = 255;
                                justSwappedTimer = 0;
                                bumperTimer = 0;
                            }

                            else if (Equipped == 3)
                            {
                                Equipped = 4;
                                lastEqipped = 4;
                                justSwapped = true;
                                justSwappedAlpha = 255;
                                justSwappedTimer = 0;
                                bumperTimer = 0;
                            }
                        }
                    }
                }

                // Any non-zero stick reading moves the player at full Speed, because the vector is
                // normalised. A light tilt moves as fast as a full one.
                Vector2 leftthumbstick = gamepad.ThumbSticks.Left;

                if (leftthumbstick.Length() != 0)
                {
                    Moving = true;
                    leftthumbstick.Normalize();

                    if (!slowed)
                    {
                        // Stick Y is positive when pushed up, while screen Y grows downward, so Y
                        // is negated.
                        this.Position += new Vector2(leftthumbstick.X * this.Speed, -leftthumbstick.Y * this.Speed);
                    }

                    else
                    {
                        this.Position += new Vector2(leftthumbstick.X * this.Speed / 2, -leftthumbstick.Y * this.Speed / 2);
                    }

                    // The four values are the stick's components and their negatives, and the
                    // largest decides the facing. The chained assignments also negate
                    // leftthumbstick itself, which leaves its length unchanged for the later
                    // Length test. For example, (0.8, 0.6) gives XPos 0.8 as the largest, so the
                    // player faces right. An exact diagonal ties, no branch matches, and Direction
                    // keeps its old value.
                    float NormalXPos = leftthumbstick.X;
                    float NormalYPos = leftthumbstick.Y;
                    float NormalXNeg = leftthumbstick.X = (leftthumbstick.X * -1);
                    float NormalYNeg = leftthumbstick.Y = (leftthumbstick.Y * -1);

                    if (NormalXPos > NormalYPos && NormalXPos > NormalYNeg && NormalXPos > NormalXNeg) //Character facing Right
                    {
                        Moving = true;
                        Direction = 2;
                    }

                    if (NormalXNeg > NormalYPos && NormalXNeg > NormalYNeg && NormalXNeg > NormalXPos) //Character facing left
                    {
                        Moving = true;
                        Direction = 4;
                    }

                    if (NormalYPos > NormalYNeg && NormalYPos > NormalXPos && NormalYPos > NormalXNeg ) //Character facing up
                    {
                        Moving = true;
                        Direction = 1;
                    }

                    if (NormalYNeg > NormalYPos && NormalYNeg > NormalXPos && NormalYNeg > NormalXNeg) //Character facing down
                    {
                        Moving = true;
                        Direction = 3;
                    }
                }

                else
                {
                    // Keyboard movement further down can set Moving back to true in the same
                    // frame.
                    Moving = false;
                }

                // Aiming comes from the right stick or the arrow keys. With only arrows held,
                // normalising the zero stick vector yields NaN components. Every comparison with
                // NaN is false, so only the key checks decide.
                Vector2 rightthumbstick = gamepad.ThumbSticks.Right;

                if (rightthumbstick.Length() != 0 || keyState.IsKeyDown(Keys.Right) || keyState.IsKeyDown(Keys.Left) || keyState.IsKeyDown(Keys.Up) || keyState.IsKeyDown(Keys.Down))
                {
                    rightthumbstick.Normalize();

                    float NormalXPos = rightthumbstick.X;
                    float NormalYPos = rightthumbstick.Y;
                    float NormalXNeg = rightthumbstick.X = (rightthumbstick.X * -1);
                    float NormalYNeg = rightthumbstick.Y = (rightthumbstick.Y * -1);

                    // Melee never counts as shooting, so Update applies no firing rumble and
                    // DrawWeapon draws no gun.
                    if (Equipped == 3)
                    {
                        Shooting = false;
                    }

                    // Melee swing direction comes only from the stick comparisons. When only arrow
                    // keys are held, ShootingDirection keeps its previous value.
                    if (Equipped == 3)
                    {
                        Swinging = true;

                        if (NormalXPos > NormalYPos && NormalXPos > NormalYNeg && NormalXPos > NormalXNeg) //Character facing Right
                        {
                            ShootingDirection = 2;
                            Swinging = true;
                        }

                        if (NormalXNeg > NormalYPos && NormalXNeg > NormalYNeg && NormalXNeg > NormalXPos) //Character facing left
                        {
                            ShootingDirection = 4;
                            Swinging = true;
                        }

                        if (NormalYPos > NormalYNeg && NormalYPos > NormalXPos && NormalYPos > NormalXNeg) //Character facing up
                        {
                            ShootingDirection = 1;
                            Swinging = true;
                        }

                        if (NormalYNeg > NormalYPos && NormalYNeg > NormalXPos && NormalYNeg > NormalXNeg) //Character facing down
                        {
                            ShootingDirection = 3;
                            Swinging = true;
                        }
                    }

                    // The else-if chain ranks right over left over up over down, for both the
                    // stick and arrow keys held together. Each branch sets a matching Rotation. A
                    // weapon type that is neither "Shotgun" nor "Pistol" leaves extraOffset at its
                    // previous value.
                    if (Equipped == 2 || Equipped == 4)
                    {
                        if (((NormalXPos > NormalYPos && NormalXPos > NormalYNeg) && NormalXPos > NormalXNeg) || keyState.IsKeyDown(Keys.Right)) //Character shooting right
                        {
                            if (CurrentCharacter == "Dad" || CurrentCharacter == "Fred" || CurrentCharacter == "Geek") //Character gun offsets
                            {
                                if (Equipped == 4)
                                {
                                    if (CurrentWeapon.Type == "Shotgun")
                                    {
                                        extraOffset = new Vector2(10, 10);
                                    }

                                    if (CurrentWeapon.Type == "Pistol")
                                    {
                                        extraOffset = new Vector2(-10, 5);
                                    }
                                }

                                if (Equipped == 2)
                                {
                                    if (SecondWeapon.Type == "Shotgun")
                                    {
                                        extraOffset = new Vector2(10, 10);
                                    }

                                    if (SecondWeapon.Type == "Pistol")
                                    {
                                        extraOffset = new Vector2(-10, 5);
                                    }
                                }
                            }

                            // For Fred, this pass keys on SecondWeapon.Type for either slot. It
                            // runs after the shared block, so its values replace the ones set
                            // there.
                            if (CurrentCharacter == "Fred")
                            {
                                if (SecondWeapon.Type == "Shotgun")
                                {
                                    extraOffset = new Vector2(-5, 15);
                                }

                                if (SecondWeapon.Type == "Pistol")
                                {
                                    extraOffset = new Vector2(-5, 10);
                                }
                            }

                            ShootingDirection = 2;
                            Shooting = true;
                            Rotation = -.02f;
                        }

                        else if (((NormalXNeg > NormalYPos && NormalXNeg > NormalYNeg) && NormalXNeg > NormalXPos) || keyState.IsKeyDown(Keys.Left)) //Character shooting left
                        {
                            if (CurrentCharacter == "Dad" || CurrentCharacter == "Fred" || CurrentCharacter == "Geek") //Character gun offsets
                            {
                                if (Equipped == 4)
                                {
                                    if (CurrentWeapon.Type == "Shotgun")
                                    {
                                        extraOffset = new Vector2(-10, 10);
                                    }

                                    if (CurrentWeapon.Type == "Pistol")
                                    {
                                        extraOffset = new Vector2(15, 5);
                                    }
                                }

                                if (Equipped == 2)
                                {
                                    if (SecondWeapon.Type == "Shotgun")
                                    {
                                        extraOffset = new Vector2(-10, 10);
                                    }

                                    if (SecondWeapon.Type == "Pistol")
                                    {
                                        extraOffset = new Vector2(15, 5);
                                    }
                                }
                            }

                            if (CurrentCharacter == "Fred")
                            {
                                if (SecondWeapon.Type == "Shotgun")
                                {
                                    extraOffset = new Vector2(5, 15);
                                }

                                if (SecondWeapon.Type == "Pistol")
                                {
                                    extraOffset = new Vector2(5, 10);
                                }
                            }

                            ShootingDirection = 4;
                            Shooting = true;
                            Rotation = 3.14f;
                        }

                        else if (((NormalYPos > NormalYNeg && NormalYPos > NormalXPos) && NormalYPos > NormalXNeg) || keyState.IsKeyDown(Keys.Up)) //Character shooting up
                        {
                            // Aiming up changes no offset, so extraOffset keeps whatever it last
                            // held.
                            ShootingDirection = 1;
                            Shooting = true;
                            Rotation = 4.71f;
                        }

                        else if (((NormalYNeg > NormalYPos && NormalYNeg > NormalXPos) && NormalYNeg > NormalXNeg) || keyState.IsKeyDown(Keys.Down)) //Character shooting down
                        {
                            // Only "Dad" matches this test. Fred's downward offsets come from the
                            // block after it, and other characters keep their previous offset.
                            if (CurrentCharacter == "Dad" || CurrentCharacter == "Dad") //Character gun offsets
                            {
                                if (Equipped == 4)
                                {
                                    if (CurrentWeapon.Type == "Shotgun")
                                    {
                                        extraOffset = new Vector2(0, 10);
                                    }

                                    if (CurrentWeapon.Type == "Pistol")
                                    {
                                        extraOffset = new Vector2(-25, 5);
                                    }
                                }

                                if (Equipped == 2)
                                {
                                    if (SecondWeapon.Type == "Shotgun")
                                    {
                                        extraOffset = new Vector2(0, 10);
                                    }

                                    if (SecondWeapon.Type == "Pistol")
                                    {
                                        extraOffset = new Vector2(-25, 5);
                                    }
                                }
                            }

                            if (CurrentCharacter == "Fred")
                            {
                                if (SecondWeapon.Type == "Shotgun")
                                {
                                    extraOffset = new Vector2(-22, 10);
                                }

                                if (SecondWeapon.Type == "Pistol")
                                {
                                    extraOffset = new Vector2(-22, 5);
                                }
                            }

                            ShootingDirection = 3;
                            Shooting = true;
                            Rotation = 1.57f;
                        }
                    }
                }

                else
                {
                    // With nothing aimed, ShootingDirection 0 makes DrawWeapon orient the melee
                    // swing from the facing Direction instead.
                    Shooting = false;
                    ShootingDirection = 0;
                }

                // Placed before the keyboard movement below, so the weapon uses this frame's
                // position before the WASD step. For example, Position (100, 200), Offset (30, 40)
                // and extraOffset (-10, 5) give a WeaponPosition of (120, 245).
                if (equipped)
                {
                    if (Equipped == 4)
                    {
                        WeaponEndPosition = CurrentWeapon.GunEnd;
                        WeaponPosition = new Vector2(Position.X + CurrentWeapon.Offset.X + extraOffset.X, Position.Y + CurrentWeapon.Offset.Y + extraOffset.Y);
                        CurrentWeapon.Direction = ShootingDirection;
                    }

                    if (Equipped == 2)
                    {
                        WeaponEndPosition = SecondWeapon.GunEnd;
                        WeaponPosition = new Vector2(Position.X + SecondWeapon.Offset.X + extraOffset.X, Position.Y + SecondWeapon.Offset.Y + extraOffset.Y);
                        SecondWeapon.Direction = ShootingDirection;
                    }
                }

                // Moving here reflects only the left stick. With keyboard-only movement the offset
                // is zeroed, then set again by the key branch below.
                if (Moving == false)
                {
                    extraOffset = new Vector2(0f, 0f);
                }

                // Built from the position before the keyboard step, so the boxes lag one frame
                // behind WASD movement.
                Box = new Rectangle((int)Position.X, (int)Position.Y + 100, 90, 80);
                BoxRIGHT = new Rectangle((int)Position.X + 20, (int)Position.Y + 100, 100, 80);
                BoxLEFT = new Rectangle((int)Position.X - 20, (int)Position.Y + 100, 100, 80);
                BoxUP = new Rectangle((int)Position.X, (int)Position.Y + 100 - 20, 100, 80);
                BoxDOWN = new Rectangle((int)Position.X, (int)Position.Y + 100 + 20, 100, 80);

                // Each diagonal step is Speed/2 plus a third of that on each axis, which is two
                // thirds of Speed per axis. For example, Speed 9 moves 4.5 + 1.5 = 6 on each axis.
                // Slowed halves both parts to 3. Diagonals leave Direction unchanged. The chain
                // order means W wins over S, and D wins over A, when opposite keys are held.
                if (keyState.IsKeyDown(Keys.W) && keyState.IsKeyDown(Keys.D))
                {
                    Moving = true;
                    if (!slowed)
                    {
                        this.Position += new Vector2(Speed / 2, -Speed / 2);
                        this.Position += new Vector2(Speed / 2, -Speed / 2) / 3;
                        extraOffset = new Vector2(Speed / 2, -Speed / 2);
                    }

                    else
                    {
                        this.Position += new Vector2(Speed / 2, -Speed / 2) / 2;
                        this.Position += new Vector2(Speed / 2, -Speed / 2) / 3 / 2;
                        extraOffset = new Vector2(Speed / 2, -Speed / 2);
                    }
                }

                else if (keyState.IsKeyDown(Keys.W) && keyState.IsKeyDown(Keys.A))
                {
                    Moving = true;
                    if (!slowed)
                    {
                        this.Position += new Vector2(-Speed / 2, -Speed / 2);
                        this.Position += new Vector2(-Speed / 2, -Speed / 2) / 3;

                        extraOffset = new Vector2(-Speed / 2, -Speed / 2);
                    }

                    else
                    {
                        this.Position += new Vector2(-Speed / 2, -Speed / 2) / 2;
                        this.Position += new Vector2(-Speed / 2, -Speed / 2) / 3 / 2;
                        extraOffset = new Vector2(-Speed / 2, -Speed / 2);
                    }
                }

                else if (keyState.IsKeyDown(Keys.S) && keyState.IsKeyDown(Keys.D))
                {
                    Moving = true;
                    if (!slowed)
                    {
                        this.Position += new Vector2(Speed / 2, Speed / 2);
                        this.Position += new Vector2(Speed / 2, Speed / 2) / 3;

                        extraOffset = new Vector2(Speed / 2, Speed / 2);
                    }

                    else
                    {
                        this.Position += new Vector2(Speed / 2, Speed / 2) / 2;
                        this.Position += new Vector2(Speed / 2, Speed / 2) / 3 / 2;
                        extraOffset = new Vector2(Speed / 2, Speed / 2);
                    }
                }

                else if (keyState.IsKeyDown(Keys.S) && keyState.IsKeyDown(Keys.A))
                {
                    Moving = true;
                    if (!slowed)
                    {
                        this.Position += new Vector2(-Speed / 2, Speed / 2);
                        this.Position += new Vector2(-Speed / 2, Speed / 2) / 3;
                        extraOffset = new Vector2(-Speed / 2, Speed / 2);
                    }

                    else
                    {
                        this.Position += new Vector2(-Speed / 2, Speed / 2) / 2;
                        this.Position += new Vector2(-Speed / 2, Speed / 2) / 3 / 2;
                        extraOffset = new Vector2(-Speed / 2, Speed / 2);
                    }
                }

                else if (keyState.IsKeyDown(Keys.W))
                {
                    Moving = true;
                    if (!slowed)
                    {
                        this.Position += new Vector2(0, -Speed);
                    }

                    else
                    {
                        this.Position += new Vector2(0, -Speed) / 2;
                    }

                    Direction = 1;
                    extraOffset = new Vector2(0, -Speed);
                }

                else if (keyState.IsKeyDown(Keys.S))
                {
                    Moving = true;
                    if (!slowed)
                    {
                        this.Position += new Vector2(0, Speed);
                    }

                    else
                    {
                        this.Position += new Vector2(0, Speed) / 2;
                    }

                    Direction = 3;
                    extraOffset = new Vector2(0, Speed);
                }

                else if (keyState.IsKeyDown(Keys.D))
                {
                    Moving = true;
                    if (!slowed)
                    {
                        this.Position += new Vector2(Speed, 0);
                    }

                    else
                    {
                        this.Position += new Vector2(Speed, 0) / 2;
                    }

                    Direction = 2;
                    extraOffset = new Vector2(Speed, 0);
                }

                else if (keyState.IsKeyDown(Keys.A))
                {
                    Moving = true;
                    if (!slowed)
                    {
                        this.Position += new Vector2(-Speed, 0);
                    }

                    else
                    {
                        this.Position += new Vector2(-Speed, 0) / 2;
                    }

                    Direction = 4;
                    extraOffset = new Vector2(-Speed, 0);
                }
                else if (leftthumbstick.Length() == 0)
                {
                    Moving = false;
                }
            }

            // Runs even while stunned, so a player out of health never remains mid-swing.
            if (Health <= 0)
            {
                Swinging = false;
            }
        }

        /// <summary>
        /// Draws the fading icon of the newly selected gun, then the player sprite. The icon is
        /// centred on a point 52 pixels right of Position, with its bottom edge 80 pixels above
        /// Position, or 75 for Mom. Each colour channel and the alpha all use justSwappedAlpha, so
        /// the icon darkens and fades together. No icon is drawn for a melee swap.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            if (CurrentCharacter != "Mom")
            {
                if (Equipped == 4 && justSwapped)
                {
                    spriteBatch.Draw(CurrentWeapon.Character, new Vector2(Position.X + 52 - (CurrentWeapon.Character.Width / 2), Position.Y - 80 - CurrentWeapon.Character.Height), new Color(justSwappedAlpha, justSwappedAlpha, justSwappedAlpha, justSwappedAlpha));
                }

                if (Equipped == 2 && justSwapped)
                {
                    spriteBatch.Draw(SecondWeapon.Character, new Vector2(Position.X + 52 - (SecondWeapon.Character.Width / 2), Position.Y - 80 - SecondWeapon.Character.Height), new Color(justSwappedAlpha, justSwappedAlpha, justSwappedAlpha, justSwappedAlpha));
                }
            }

            else
            {
                if (Equipped == 4 && justSwapped)
                {
                    spriteBatch.Draw(CurrentWeapon.Character, new Vector2(Position.X + 52 - (CurrentWeapon.Character.Width / 2), Position.Y - 75 - CurrentWeapon.Character.Height), new Color(justSwappedAlpha, justSwappedAlpha, justSwappedAlpha, justSwappedAlpha));
                }

                if (Equipped == 2 && justSwapped)
                {
                    spriteBatch.Draw(SecondWeapon.Character, new Vector2(Position.X + 52 - (SecondWeapon.Character.Width / 2), Position.Y - 75 - SecondWeapon.Character.Height), new Color(justSwappedAlpha, justSwappedAlpha, justSwappedAlpha, justSwappedAlpha));
                }
            }

            // While Hurt is set the sprite is tinted red. Once Dead, nothing is drawn.
            if (Dead == false)
            {
                if (Hurt == false)
                {
                    Character.Draw(spriteBatch, Position, Position.Y - 2, Color.White);
                }

                if (Hurt)
                {
                    Character.Draw(spriteBatch, Position, Position.Y - 2, Color.Red);
                }
            }
        }

        /// <summary>
        /// Draws the melee swing or the equipped gun on top of the player. A dead player shows
        /// neither.
        /// </summary>
        public void DrawWeapon(SpriteBatch spriteBatch)
        {
            if (Dead == false)
            {
                if (Equipped == 3 && Swinging && GotMelee)
                {
                    // With no aim (0), the swing follows the facing Direction. Otherwise it
                    // follows the aim direction. The two paths differ only in the value passed for
                    // the south sprite (+30 versus +50).
                    if (ShootingDirection == 0)
                    {
                        if (Direction == 1)
                        {
                            MeleeWeaponN.Draw(spriteBatch, new Vector2(Position.X - 40, Position.Y), Position.Y - 20, Color.White);
                        }

                        if (Direction == 2)
                        {
                            MeleeWeaponE.Draw(spriteBatch, new Vector2(Position.X, Position.Y), Position.Y, Color.White);
                        }

                        if (Direction == 3)
                        {
                            MeleeWeaponS.Draw(spriteBatch, new Vector2(Position.X, Position.Y), Position.Y + 30, Color.White);
                        }

                        if (Direction == 4)
                        {
                            MeleeWeaponW.Draw(spriteBatch, new Vector2(Position.X - 22, Position.Y), Position.Y, Color.White);
                        }
                    }

                    else
                    {
                        if (ShootingDirection == 1)
                        {
                            MeleeWeaponN.Draw(spriteBatch, new Vector2(Position.X - 40, Position.Y), Position.Y - 20, Color.White);
                        }

                        if (ShootingDirection == 2)
                        {
                            MeleeWeaponE.Draw(spriteBatch, new Vector2(Position.X, Position.Y), Position.Y, Color.White);
                        }

                        if (ShootingDirection == 3)
                        {
                            MeleeWeaponS.Draw(spriteBatch, new Vector2(Position.X, Position.Y), Position.Y + 50, Color.White);
                        }

                        if (ShootingDirection == 4)
                        {
                            MeleeWeaponW.Draw(spriteBatch, new Vector2(Position.X - 22, Position.Y), Position.Y, Color.White);
                        }
                    }
                }

                // A gun only appears while aiming, at the WeaponPosition Walk computed, and
                // oriented by ShootingDirection.
                if (Shooting)
                {
                    if (Equipped == 4)
                    {
                        CurrentWeapon.Draw(spriteBatch, WeaponPosition, ShootingDirection);
                    }

                    if (Equipped == 2)
                    {
                        SecondWeapon.Draw(spriteBatch, WeaponPosition, ShootingDirection);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the portrait, three hearts, ammo and cash for the equipped slot. It uses the left
        /// panel when first is set, and the right panel when first is not set or shop is. With
        /// melee equipped (Equipped 3), no ammo or cash text is drawn.
        /// </summary>
        public void DrawHUD(SpriteBatch spritebatch, SpriteFont font)
        {
            if (first)
            {
                // Mom's portrait sits 2 pixels higher, at y 23 instead of 25. The tint turns dark
                // red while Hurt.
                if (CurrentCharacter != "Mom")
                {
                    if (Health > 200)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD1, new Vector2(25, 25), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD1, new Vector2(25, 25), Color.DarkRed);
                        }
                    }

                    else if (Health > 100)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD2, new Vector2(25, 25), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD2, new Vector2(25, 25), Color.DarkRed);
                        }
                    }

                    else if (Health > 50)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD3, new Vector2(25, 25), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD3, new Vector2(25, 25), Color.DarkRed);
                        }
                    }

                    else if (Health <= 50)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD4, new Vector2(25, 25), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD4, new Vector2(25, 25), Color.DarkRed);
                        }
                    }
                }

                else
                {
                    if (Health > 200)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD1, new Vector2(25, 23), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD1, new Vector2(25, 23), Color.DarkRed);
                        }
                    }

                    else if (Health > 100)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD2, new Vector2(25, 23), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD2, new Vector2(25, 23), Color.DarkRed);
                        }
                    }

                    else if (Health > 50)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD3, new Vector2(25, 23), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD3, new Vector2(25, 23), Color.DarkRed);
                        }
                    }

                    else if (Health <= 50)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD4, new Vector2(25, 23), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD4, new Vector2(25, 23), Color.DarkRed);
                        }
                    }
                }

                // The three hearts sit at x 102, 145 and 187, and are filled from left to right in
                // quarters of 25 health. For example, Health 160 falls in the "above 150" band and
                // shows a full heart, a three-quarter heart and an empty one.
                if (Health > 275)
                {
                    spritebatch.Draw(Heartfull, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(187, 30), Color.White);
                }

                else if (Health > 250)
                {
                    spritebatch.Draw(Heartfull, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart75, new Vector2(187, 30), Color.White);
                }

                else if (Health > 225)
                {
                    spritebatch.Draw(Heartfull, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart50, new Vector2(187, 30), Color.White);
                }

                else if (Health > 200)
                {
                    spritebatch.Draw(Heartfull, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart25, new Vector2(187, 30), Color.White);
                }

                else if (Health > 175)
                {
                    spritebatch.Draw(Heartfull, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(187, 30), Color.White);
                }

                else if (Health > 150)
                {
                    spritebatch.Draw(Heartfull, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heart75, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(187, 30), Color.White);
                }

                else if (Health > 125)
                {
                    spritebatch.Draw(Heartfull, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heart50, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(187, 30), Color.White);
                }

                else if (Health > 100)
                {
                    spritebatch.Draw(Heartfull, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heart25, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(187, 30), Color.White);
                }

                else if (Health > 75)
                {
                    spritebatch.Draw(Heartfull, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(187, 30), Color.White);
                }

                else if (Health > 50)
                {
                    spritebatch.Draw(Heart75, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(187, 30), Color.White);
                }

                else if (Health > 25)
                {
                    spritebatch.Draw(Heart50, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(187, 30), Color.White);
                }

                else if (Health > 0)
                {
                    spritebatch.Draw(Heart25, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(187, 30), Color.White);
                }

                else if (Health <= 0)
                {
                    spritebatch.Draw(Heart0, new Vector2(102, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(145, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(187, 30), Color.White);
                }

                if (Equipped == 4)
                {
                    // The clip is the magazine size minus rounds used, and the reserve is MaxAmmo
                    // minus rounds drawn from it. Both are padded to two digits, so Ammo 12 with
                    // AmmoUsed 5 shows "07".
                    string clip = (CurrentWeapon.Ammo - CurrentWeapon.AmmoUsed).ToString("00");
                    string reserve = (CurrentWeapon.MaxAmmo - CurrentWeapon.AmmoUsed2).ToString("00");

                    // Checked by Name rather than Type. A pistol shows "UNLIM" in place of the
                    // reserve count.
                    if (CurrentWeapon.Name == "Pistol")
                    {
                        reserve = "UNLIM";
                    }

                    // Tested on the numbers, after the "UNLIM" substitution. Any weapon with no
                    // reserve left, a pistol included, shows "00/00".
                    if (CurrentWeapon.MaxAmmo - CurrentWeapon.AmmoUsed2 <= 0)
                    {
                        spritebatch.DrawString(font, "00" + "/" + "00", new Vector2(165, 85), Color.Red);
                    }

                    else
                    {
                        spritebatch.DrawString(font, clip + "/" + reserve, new Vector2(165, 85), Color.Red);
                    }

                    // Shows the animated Cash2 rather than Cash, so the figure counts toward a new
                    // balance over several frames.
                    spritebatch.DrawString(font, "$" + Cash2, new Vector2(150, 118), Color.Red);
                }

                if (Equipped == 2)
                {
                    string clip = (SecondWeapon.Ammo - SecondWeapon.AmmoUsed).ToString("00");
                    string reserve = (SecondWeapon.MaxAmmo - SecondWeapon.AmmoUsed2).ToString("00");

                    if (SecondWeapon.Name == "Pistol")
                    {
                        reserve = "UNLIM";
                    }

                    if (SecondWeapon.MaxAmmo - SecondWeapon.AmmoUsed2 <= 0)
                    {
                        spritebatch.DrawString(font, "00" + "/" + "00", new Vector2(165, 85), Color.Red);
                    }

                    else
                    {
                        spritebatch.DrawString(font, clip + "/" + reserve, new Vector2(165, 85), Color.Red);
                    }

                    spritebatch.DrawString(font, "$" + Cash2, new Vector2(150, 118), Color.Red);
                }
            }
            #region Player 2
            // Same layout as the left panel, shifted 970 pixels right. Without first set, the
            // right panel is drawn. With both first and shop set, this player's figures appear in
            // both panels.
            if (!first || shop)
            {
                if (CurrentCharacter != "Mom")
                {
                    if (Health > 200)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD1, new Vector2(995, 25), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD1, new Vector2(995, 25), Color.DarkRed);
                        }
                    }

                    else if (Health > 100)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD2, new Vector2(995, 25), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD2, new Vector2(995, 25), Color.DarkRed);
                        }
                    }

                    else if (Health > 50)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD3, new Vector2(995, 25), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD3, new Vector2(995, 25), Color.DarkRed);
                        }
                    }

                    else if (Health <= 50)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD4, new Vector2(995, 25), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD4, new Vector2(995, 25), Color.DarkRed);
                        }
                    }
                }

                else
                {
                    if (Health > 200)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD1, new Vector2(995, 23), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD1, new Vector2(995, 23), Color.DarkRed);
                        }
                    }

                    else if (Health > 100)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD2, new Vector2(995, 23), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD2, new Vector2(995, 23), Color.DarkRed);
                        }
                    }

                    else if (Health > 50)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD3, new Vector2(995, 23), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD3, new Vector2(995, 23), Color.DarkRed);
                        }
                    }

                    else if (Health <= 50)
                    {
                        if (Hurt == false)
                        {
                            spritebatch.Draw(HUD4, new Vector2(995, 23), Color.White);
                        }

                        else
                        {
                            spritebatch.Draw(HUD4, new Vector2(995, 23), Color.DarkRed);
                        }
                    }
                }

                if (Health > 275)
                {
                    spritebatch.Draw(Heartfull, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(1157, 30), Color.White);
                }

                else if (Health > 250)
                {
                    spritebatch.Draw(Heartfull, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart75, new Vector2(1157, 30), Color.White);
                }

                else if (Health > 225)
                {
                    spritebatch.Draw(Heartfull, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart50, new Vector2(1157, 30), Color.White);
                }

                else if (Health > 200)
                {
                    spritebatch.Draw(Heartfull, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart25, new Vector2(1157, 30), Color.White);
                }

                else if (Health > 175)
                {
                    spritebatch.Draw(Heartfull, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heartfull, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1157, 30), Color.White);
                }

                else if (Health > 150)
                {
                    spritebatch.Draw(Heartfull, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heart75, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1157, 30), Color.White);
                }

                else if (Health > 125)
                {
                    spritebatch.Draw(Heartfull, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heart50, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1157, 30), Color.White);
                }

                else if (Health > 100)
                {
                    spritebatch.Draw(Heartfull, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heart25, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1157, 30), Color.White);
                }

                else if (Health > 75)
                {
                    spritebatch.Draw(Heartfull, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1157, 30), Color.White);
                }

                else if (Health > 50)
                {
                    spritebatch.Draw(Heart75, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1157, 30), Color.White);
                }

                else if (Health > 25)
                {
                    spritebatch.Draw(Heart50, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1157, 30), Color.White);
                }

                else if (Health > 0)
                {
                    spritebatch.Draw(Heart25, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1157, 30), Color.White);
                }

                else if (Health <= 0)
                {
                    spritebatch.Draw(Heart0, new Vector2(1072, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1115, 30), Color.White);
                    spritebatch.Draw(Heart0, new Vector2(1157, 30), Color.White);
                }

                // Unlike the left panel, there is no "00/00" substitution here. A reserve at or
                // below zero prints as its number, so -3 shows as "-03".
                if (Equipped == 4)
                {
                    string clip = (CurrentWeapon.Ammo - CurrentWeapon.AmmoUsed).ToString("00");
                    string reserve = (CurrentWeapon.MaxAmmo - CurrentWeapon.AmmoUsed2).ToString("00");

                    if (CurrentWeapon.Name == "Pistol")
                    {
                        reserve = "UNLIM";
                    }

                    spritebatch.DrawString(font, clip + "/" + reserve, new Vector2(1135, 85), Color.Red);
                    spritebatch.DrawString(font, "$" + Cash2, new Vector2(1120, 118), Color.Red);
                }

                if (Equipped == 2)
                {
                    string clip = (SecondWeapon.Ammo - SecondWeapon.AmmoUsed).ToString("00");
                    string reserve = (SecondWeapon.MaxAmmo - SecondWeapon.AmmoUsed2).ToString("00");

                    if (SecondWeapon.Name == "Pistol")
                    {
                        reserve = "UNLIM";
                    }

                    spritebatch.DrawString(font, clip + "/" + reserve, new Vector2(1135, 85), Color.Red);
                    spritebatch.DrawString(font, "$" + Cash2, new Vector2(1120, 118), Color.Red);
                }
            }
            #endregion
        }
    }
}
