/*
 * Renders one frame of the game at a virtual 1280x720 resolution, letterboxed into whatever
 * viewport the window has. While `waitLoad` is positive it shows a loading screen with a rotating
 * tip and a progress label. Once `loadGame` is set, the frame continues in stages. Menu screens
 * are picked by `gameState` and drawn in screen space. The in-game world (state 0) is drawn in
 * several camera-space batches, each with its own sort mode, and the HUD and game-over panel are
 * drawn back in screen space. Besides drawing, this method changes shared game state: camera zoom,
 * wave and flash timers, the tank-round countdown, the game-over counters, and the full reset when
 * the player leaves from the end screen.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;
using System.Reflection;
using EasyStorage;

namespace nightofthefred
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Called once per frame after Update. Every stage below reads fields shared with the
        /// update code, so the order of these stages decides what ends up on top.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {

            GraphicsDevice.Clear(Color.CornflowerBlue);
            // Every screen-space position below is written for this 1280x720 layout, and the scale
            // matrix maps it onto the real viewport.
            var baseScreenSize = new Vector2(1280, 720);
            var viewport = GraphicsDevice.Viewport;
            // The per-axis ratios of viewport to base size. The smaller one is kept so the whole
            // 1280x720 area fits without stretching. For example, a 1280x1024 viewport gives 1.0
            // horizontally and about 1.42 vertically, so the scale is 1.0.
            float horScaling = viewport.Width / baseScreenSize.X;
            float verScaling = viewport.Height / baseScreenSize.Y;
            float extraScaling = MathHelper.Min(horScaling, verScaling);

            // Centres the scaled layout, leaving equal bars on the longer axis. For 1280x1024 at
            // scale 1.0 this gives an offset of (0, 152), so the picture sits 152 pixels down with
            // bars above and below. For an exact 16:9 viewport the offset is (0, 0).
            Vector2 screenPos = new Vector2(
              (viewport.Width - baseScreenSize.X * extraScaling) / 2f,
              (viewport.Height - baseScreenSize.Y * extraScaling) / 2f);

            // Scale first, then translate, so a layout point p lands at p * extraScaling +
            // screenPos. Every screen-space batch (menus, loading, HUD) passes this matrix to
            // Begin.
            Matrix spriteScale =
              Matrix.CreateScale(extraScaling, extraScaling, 1f) *
              Matrix.CreateTranslation(screenPos.X, screenPos.Y, 0);



            // A fresh camera is built every frame from the `zoom` field and the letterbox scale
            // and matrix. Changes made to `zoom` later in this method therefore only show from the
            // next frame.
            Camera camera = new Camera();
            
            camera.Zoom = zoom; // Camera Zoom
            camera.Scale = extraScaling;
            camera.extraMatrix = spriteScale;


            // Loading phase. It is drawn over the CornflowerBlue clear, and the black clear below
            // replaces that background.
            if (waitLoad > 0)
            {
                // A new Random is created each frame and Next(11) returns 0 to 10. Values 0, 1 and
                // 2 all pick the first tip, so it comes up 3 times in 11. Every other value picks
                // exactly one tip.
                int someText = 0;
                Random RandomText = new Random();
                someText = RandomText.Next(11);

                // The tip is re-rolled on every frame while `waitLoad` is below 3. Otherwise
                // `text` keeps whatever it last held, which may be null, and that is why the draw
                // below substitutes an empty string.
                if (waitLoad < 3)
                {
                    if (someText <= (2))
                    {
                        text = "You should go follow us on Twitter whilst you are waiting... @WelvaBex";
                    }
                    if (someText == 3)
                    {
                        text = "Go stick the Kettle on while you wait";
                    }
                    if (someText == 4)
                    {
                        text = "It takes a while to load AWESOME";
                    }
                    if (someText == 5)
                    {
                        text = "Just trying to find Fred, he ran away again";
                    }
                    if (someText == 6)
                    {
                        text = "If you read this you smell";
                    }
                    if (someText == 7)
                    {
                        text = "Shout POTATO to continue";
                    }
                    if (someText == 8)
                    {
                        text = "Dawn of the Fred? More like BORED of the Fred!";
                    }
                    if (someText == 9)
                    {
                        text = "Wash your hands";
                    }
                    if (someText == 10)
                    {
                       text = "We are watching you...";
                    }
                }

                // This batch is local and is disposed by the using declaration when the if-block
                // ends. It draws the background image and three lines of text through the
                // letterbox matrix.
                GraphicsDevice.Clear(Color.Black);
                using SpriteBatch spriteBatch = new SpriteBatch(GraphicsDevice);
                // Both assets are requested from the content manager on every loading frame. The
                // content manager returns the already-loaded instance on repeated loads of the
                // same name.
                SpriteFont font1 = Content.Load<SpriteFont>("font1");
                spriteBatch.Begin(SpriteSortMode.Deferred, null, null, null, null, null, spriteScale);
                Texture2D FREDSOFTHEDEAD = Content.Load<Texture2D>("LoadingScreen");
                spriteBatch.Draw(FREDSOFTHEDEAD, new Vector2(0, 0), Color.White);
                spriteBatch.DrawString(font1, "LOADING", new Vector2(100, 400), Color.White);
                spriteBatch.DrawString(font1, "This may take a few seconds... or possibly a lot of seconds", new Vector2(100, 450), Color.White);
                spriteBatch.DrawString(font1, text ?? "", new Vector2(100, 500), Color.White);
                spriteBatch.End();
            }
            // A second batch draws only the progress label at (100, 600). The flags are tested
            // from most to least advanced, so `almostDone` wins over `NewText2`, which wins over
            // `NewText`. With none of them set, the red "10%" is shown.
            if (waitLoad > 0)
            {
                using SpriteBatch spriteBatch8 = new SpriteBatch(GraphicsDevice);
                SpriteFont font18 = Content.Load<SpriteFont>("font1");
                spriteBatch8.Begin(SpriteSortMode.Deferred, null, null, null, null, null, spriteScale);
                if (almostDone == true)
                {
                    spriteBatch8.DrawString(font18, "90%", new Vector2(100, 600), Color.Green);
                }
                else if (NewText2 == true)
                {
                    spriteBatch8.DrawString(font18, "75%", new Vector2(100, 600), Color.Yellow);
                }
                else if (NewText == true)
                {
                    spriteBatch8.DrawString(font18, "50%", new Vector2(100, 600), Color.Yellow);
                }
                else
                {
                    spriteBatch8.DrawString(font18, "10%", new Vector2(100, 600), Color.DarkRed);
                }



                spriteBatch8.End();
            }

            

            // Everything from here to base.Draw runs only after content loading has finished. The
            // first batch draws menu screens in layout space through the letterbox matrix.
            if (loadGame == true)
            {
                spriteBatch.Begin(SpriteSortMode.Deferred, null, null, null, null, null, spriteScale);

                #region DrawMenuStuff
                // Options screen. The pointer is drawn at its own position, and a horizontally
                // flipped copy marks the current choices: one row for the gore level and one for
                // music on or off.
                if (gameState == 69)
                {
                    spriteBatch.Draw(OptionMenu, new Vector2(0, 0), Color.White);
                    spriteBatch.Draw(Pointeroptionsmenu.Character, Pointeroptionsmenu.Position, Color.White);

                    // Gore levels 1, 2 and 3 map to marker rows at y = 158, 194 and 234. Any other
                    // value draws no gore marker. The destination rectangle uses the pointer's
                    // width for both sides, so the marker is a square of that width.
                    if (gore == 1)
                    {

                        spriteBatch.Draw(Pointeroptionsmenu.Character,
                                    new Rectangle(670, 158, Pointeroptionsmenu.Character.Width, Pointeroptionsmenu.Character.Width),
                                    null,
                                    Color.White,
                                     0,
                                    new Vector2(0, 0),
                                     SpriteEffects.FlipHorizontally,
                                1.0f);

                    }
                    if (gore == 2)
                    {

                        spriteBatch.Draw(Pointeroptionsmenu.Character,
                                    new Rectangle(670, 194, Pointeroptionsmenu.Character.Width, Pointeroptionsmenu.Character.Width),
                                    null,
                                    Color.White,
                                     0,
                                    new Vector2(0, 0),
                                     SpriteEffects.FlipHorizontally,
                                1.0f);

                    }
                    if (gore == 3)
                    {

                        spriteBatch.Draw(Pointeroptionsmenu.Character,
                                    new Rectangle(670, 234, Pointeroptionsmenu.Character.Width, Pointeroptionsmenu.Character.Width),
                                    null,
                                    Color.White,
                                     0,
                                    new Vector2(0, 0),
                                     SpriteEffects.FlipHorizontally,
                                1.0f);

                    }
                    // Music on marks the row at y = 350 and music off the row at y = 390. Exactly
                    // one of the two is drawn, because the flag is a bool.
                    if (music == true)
                    {
                        spriteBatch.Draw(Pointeroptionsmenu.Character,
                                   new Rectangle(670, 350, Pointeroptionsmenu.Character.Width, Pointeroptionsmenu.Character.Width),
                                   null,
                                   Color.White,
                                    0,
                                   new Vector2(0, 0),
                                    SpriteEffects.FlipHorizontally,
                                1.0f);
                    }
                    if (music == false)
                    {
                        spriteBatch.Draw(Pointeroptionsmenu.Character,
                                   new Rectangle(670, 390, Pointeroptionsmenu.Character.Width, Pointeroptionsmenu.Character.Width),
                                   null,
                                   Color.White,
                                    0,
                                   new Vector2(0, 0),
                                    SpriteEffects.FlipHorizontally,
                                1.0f);
                    }


                }

                if (gameState == 30)
                {
                    spriteBatch.Draw(beastM, new Vector2(0, 0), Color.White);
                }


                // Stats page. The figures are printed only when the book's `currentSelection` is
                // 1, stacked 30 pixels apart starting at (710, 70).
                if (gameState == 12)
                {
                    spriteBatch.Draw(FredsDiary, new Vector2(0, 0), Color.White);
                    if (FredsBook.currentSelection == 1)
                    {
                        spriteBatch.DrawString(font1, "Kills: " + kills, new Vector2(710, 70), Color.Black);
                        spriteBatch.DrawString(font1, "Damage Dealt: " + damage, new Vector2(710, 100), Color.Black);
                        spriteBatch.DrawString(font1, "Weapons Bought: " + bought, new Vector2(710, 130), Color.Black);
                        spriteBatch.DrawString(font1, "Money Recieved: " + money, new Vector2(710, 160), Color.Black);
                        spriteBatch.DrawString(font1, "Waves Completed: " + waves, new Vector2(710, 190), Color.Black);
                        spriteBatch.DrawString(font1, "Max Wave Reached: " + maxWave, new Vector2(710, 220), Color.Black);
                        spriteBatch.DrawString(font1, "Limbs Blown Sky High: " + limbsStats, new Vector2(710, 250), Color.Black);
                    }

                }




                if (gameState == 20)
                {
                    spriteBatch.Draw(characterSelectT, new Vector2(0, 0), Color.White);
                }


                // The logo (10) and start (11) screens are tinted with the same `LogoTimer` value
                // on red, green and blue, so the image's brightness follows that timer.
                if (gameState == 10)
                {

                    spriteBatch.Draw(LogoScreen, new Vector2(0, 0), new Color(LogoTimer, LogoTimer, LogoTimer));
                }
                if (gameState == 11)
                {

                    spriteBatch.Draw(StartScreen, new Vector2(0, 0), new Color(LogoTimer, LogoTimer, LogoTimer));

                }
                // Main menu. One of five backgrounds is chosen by `screenNumber`. A value outside
                // 1 to 5 draws no background but still draws the overlay below.
                if (gameState == 1)
                {
                    if (Mainmenu.screenNumber == 1)
                    {
                        spriteBatch.Draw(MainmenuScreen, new Vector2(0, 0), Color.White);
                    }
                    if (Mainmenu.screenNumber == 2)
                    {
                        spriteBatch.Draw(MainmenuScreen2, new Vector2(0, 0), Color.White);
                    }
                    if (Mainmenu.screenNumber == 3)
                    {
                        spriteBatch.Draw(MainmenuScreen3, new Vector2(0, 0), Color.White);
                    }
                    if (Mainmenu.screenNumber == 4)
                    {
                        spriteBatch.Draw(MainmenuScreen4, new Vector2(0, 0), Color.White);
                    }
                    if (Mainmenu.screenNumber == 5)
                    {
                        spriteBatch.Draw(MainmenuScreen5, new Vector2(0, 0), Color.White);
                    }

                    // `Palpha` grows by one on every main-menu frame, and the same value feeds all
                    // four colour channels. This makes the image at (448, 324) fade in over
                    // successive frames.
                    Palpha++;
                    spriteBatch.Draw(Plaster, new Vector2(448, 324), new Color(Palpha, Palpha, Palpha, Palpha));
                    if (displayUpdate == true)
                    {
                        spriteBatch.Draw(screenUpdate, new Vector2(0, 0), Color.White);

                    }
                }

                if (gameState == 2)
                {
                    spriteBatch.Draw(MapSelectScreen, new Vector2(0, 0), Color.White);
                }

                // The control overlay is drawn in every state except gameplay (0), the logo (10)
                // and the start screen (11).
                if (gameState != 0 && gameState != 11 && gameState != 10)
                {
                    spriteBatch.Draw(control, new Vector2(10, 650), Color.White);
                }


                #endregion



                // The menu batch ends here. Gameplay (state 0) then opens its own batches with the
                // camera transform.
                spriteBatch.End();
                // ***INGAME DRAW STUFF BEGINS HERE*


                if (gameState == 0)
                {

                    // While `awoken` is set, this song instance is stopped again on every frame.
                    if (awoken)
                    {
                        Song6Instance.Stop();
                    }

                    // Normal camera follow is used when nothing is awoken, or once `awokenTimer`
                    // passes 360. Between those, the camera is held on `exileLoc` by the else
                    // branch.
                    if (!awoken || awokenTimer > 6 * 60)//360
                    {
                        if (!isCoop)//SOLO FOLLOW
                        {
                            camera.Pos = new Vector2(Player1.Position.X + 50 + movecamX, Player1.Position.Y + 75 + movecamY);
                        }
                        else
                        {//FOLLOW 2 PLAYERS
                            // In co-op the camera targets the midpoint of the two living players,
                            // plus the same (50, 75) offset and manual shift. If one player is
                            // dead, it follows the other. If both are at zero health, the last
                            // test wins and the camera follows Player1.
                            if (Player1.Health > 0 && Player2.Health > 0)
                            {
                                camera.Pos = new Vector2((Player1.Position.X + Player2.Position.X) / 2 + 50 + movecamX, (Player1.Position.Y + Player2.Position.Y) / 2 + 75 + movecamY);
                            }
                            if (Player1.Health <= 0)
                            {
                                camera.Pos = new Vector2(Player2.Position.X + 50 + movecamX, Player2.Position.Y + 75 + movecamY);
                            }
                            if (Player2.Health <= 0)
                            {
                                camera.Pos = new Vector2(Player1.Position.X + 50 + movecamX, Player1.Position.Y + 75 + movecamY);
                            }
                        }
                    }
                    else
                    {
                        // During the first 180 ticks of the awoken sequence, `zoom` grows by
                        // 0.0035 each frame. That is at most 180 × 0.0035 = 0.63 in total. Because
                        // the camera copied `zoom` earlier in this frame, each step takes effect
                        // on the next frame.
                        if (awokenTimer < 3 * 60)
                        {
                            zoom += 0.0035f;
                        }
                        // This branch applies only the X part of the manual camera shift. On level
                        // 2 the camera is moved a further 500 units down.
                        camera.Pos = new Vector2(exileLoc.X + 50 + movecamX, exileLoc.Y + 75);
                        if (currentlevel == 2)
                        {
                            camera.Pos = new Vector2(exileLoc.X + 50 + movecamX, exileLoc.Y + 75 + 500);
                        } 
                    }

                    camera.Rotation = camRot;
                    // First world batch: ground, splats, gems and shadows, drawn in submission
                    // order with alpha blending. Shadows are submitted before any character, so
                    // they stay underneath.
                    spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, null, null, null, null, camera.get_transformation(GraphicsDevice));
                    if (currentlevel == 1)
                    {

                        // Builds the ground from eight rows of tiles spaced 2000 units apart, at y
                        // = -10000 and then -8000 up to 4000. A row with threshold t gets a tile
                        // for every i from t to 79, at x = -16000 + (i - t) × 2000. The row at
                        // -10000 therefore has 10 tiles and the row at -6000 has 70, for 360 draws
                        // per frame in total. For i = 75, every row draws a tile.
                        for (int i = 0; i < 80; i++)
                        {
                            // `newMap1` switches level 1's ground texture from Grass to Dirt. The
                            // tile layout is the same for both.
                            if (newMap1 == true)
                            {


                                if (i >= 70)
                                {
                                    spriteBatch.Draw(Dirt, new Vector2(-16000 + ((i - 70) * 2000), -10000), Color.White);
                                }
                                if (i >= 60)
                                {
                                    spriteBatch.Draw(Dirt, new Vector2(-16000 + ((i - 60) * 2000), 4000), Color.White);
                                }
                                if (i >= 50)
                                {
                                    spriteBatch.Draw(Dirt, new Vector2(-16000 + ((i - 50) * 2000), 2000), Color.White);
                                }
                                if (i >= 40)
                                {
                                    spriteBatch.Draw(Dirt, new Vector2(-16000 + ((i - 40) * 2000), 0), Color.White);
                                }
                                if (i >= 30)
                                {
                                    spriteBatch.Draw(Dirt, new Vector2(-16000 + ((i - 30) * 2000), -2000), Color.White);
                                }
                                if (i >= 20)
                                {
                                    spriteBatch.Draw(Dirt, new Vector2(-16000 + ((i - 20) * 2000), -4000), Color.White);
                                }
                                if (i >= 10)
                                {
                                    spriteBatch.Draw(Dirt, new Vector2(-16000 + ((i - 10) * 2000), -6000), Color.White);
                                }
                                // This row is offset by 10 tiles. For i = 0 it starts at x =
                                // -36000, and for i = 79 it reaches 122000, so it spans 80 tiles.
                                if (i >= 0)
                                {
                                    spriteBatch.Draw(Dirt, new Vector2(-16000 + ((i - 10) * 2000), -8000), Color.White);
                                }
                            }
                            else
                            {
                                if (i >= 70)
                                {
                                    spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 70) * 2000), -10000), Color.White);
                                }
                                if (i >= 60)
                                {
                                    spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 60) * 2000), 4000), Color.White);
                                }
                                if (i >= 50)
                                {
                                    spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 50) * 2000), 2000), Color.White);
                                }
                                if (i >= 40)
                                {
                                    spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 40) * 2000), 0), Color.White);
                                }
                                if (i >= 30)
                                {
                                    spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 30) * 2000), -2000), Color.White);
                                }
                                if (i >= 20)
                                {
                                    spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 20) * 2000), -4000), Color.White);
                                }
                                if (i >= 10)
                                {
                                    spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 10) * 2000), -6000), Color.White);
                                }
                                if (i >= 0)
                                {
                                    spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 10) * 2000), -8000), Color.White);
                                }
                            }
                        }
                        // The level's own draw call comes after the ground tiles so that it
                        // appears on top of them in this deferred batch.
                        level1.draw(spriteBatch);

                    }//EndMap1
                    // Level 2 uses the same 360-tile layout, always in Grass, followed by level
                    // 2's own draw.
                    if (currentlevel == 2)
                    {
                        for (int i = 0; i < 80; i++)
                        {
                            if (i >= 70)
                            {
                                spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 70) * 2000), -10000), Color.White);
                            }
                            if (i >= 60)
                            {
                                spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 60) * 2000), 4000), Color.White);
                            }
                            if (i >= 50)
                            {
                                spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 50) * 2000), 2000), Color.White);
                            }
                            if (i >= 40)
                            {
                                spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 40) * 2000), 0), Color.White);
                            }
                            if (i >= 30)
                            {
                                spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 30) * 2000), -2000), Color.White);
                            }
                            if (i >= 20)
                            {
                                spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 20) * 2000), -4000), Color.White);
                            }
                            if (i >= 10)
                            {
                                spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 10) * 2000), -6000), Color.White);
                            }
                            if (i >= 0)
                            {
                                spriteBatch.Draw(Grass, new Vector2(-16000 + ((i - 10) * 2000), -8000), Color.White);
                            }
                        }



                        level2.draw(spriteBatch);
                    }

                    // Blood splats are drawn only when `gore` is above 1. Types 1, 2 and 3 pick
                    // their own textures, and any other type value falls back to Splat4.
                    foreach (Splat splatmarks in splats)
                    {
                        if (gore > 1)
                        {
                            if (splatmarks.Type == 1)
                            {
                                spriteBatch.Draw(this.Splat, splatmarks.Position, Color.White);
                            }
                            else if (splatmarks.Type == 2)
                            {
                                spriteBatch.Draw(Splat2, splatmarks.Position, Color.White);
                            }
                            else if (splatmarks.Type == 3)
                            {
                                spriteBatch.Draw(Splat3, splatmarks.Position, Color.White);
                            }
                            else
                            {
                                spriteBatch.Draw(Splat4, splatmarks.Position, Color.White);
                            }
                        }
                    }


                    foreach (Gems gem in gems)
                    {
                        gem.Draw(spriteBatch);
                    }

                    // Player1's shadow is placed 130 units below the player. The X offset depends
                    // on the character: +10 for BigGuy and Dad, -2 for Geek, and +7 for Fred and
                    // Mom. A character not in this list gets no shadow.
                    if (Player1.CurrentCharacter == "BigGuy")
                    {
                        spriteBatch.Draw(Shadow, new Vector2(Player1.Position.X + 10, Player1.Position.Y + 130), Color.White);
                    }
                    if (Player1.CurrentCharacter == "Dad")
                    {
                        spriteBatch.Draw(Shadow, new Vector2(Player1.Position.X + 10, Player1.Position.Y + 130), Color.White);
                    }
                    if (Player1.CurrentCharacter == "Geek")
                    {
                        spriteBatch.Draw(Shadow, new Vector2(Player1.Position.X - 2, Player1.Position.Y + 130), Color.White);
                    }
                    if (Player1.CurrentCharacter == "Fred")
                    {
                        spriteBatch.Draw(Shadow, new Vector2(Player1.Position.X + 7, Player1.Position.Y + 130), Color.White);
                    }
                    if (Player1.CurrentCharacter == "Mom")
                    {
                        spriteBatch.Draw(Shadow, new Vector2(Player1.Position.X + 7, Player1.Position.Y + 130), Color.White);
                    }


                    // Player2 uses the same offsets, but its final else gives any other character
                    // the +7 shadow.
                    if (isCoop)
                    {
                        if (Player2.CurrentCharacter == "BigGuy")
                        {
                            spriteBatch.Draw(Shadow, new Vector2(Player2.Position.X + 10, Player2.Position.Y + 130), Color.White);
                        }
                        else if (Player2.CurrentCharacter == "Dad")
                        {
                            spriteBatch.Draw(Shadow, new Vector2(Player2.Position.X + 10, Player2.Position.Y + 130), Color.White);
                        }
                        else if (Player2.CurrentCharacter == "Geek")
                        {
                            spriteBatch.Draw(Shadow, new Vector2(Player2.Position.X - 2, Player2.Position.Y + 130), Color.White);
                        }
                        else if (Player2.CurrentCharacter == "Fred")
                        {
                            spriteBatch.Draw(Shadow, new Vector2(Player2.Position.X + 7, Player2.Position.Y + 130), Color.White);
                        }
                        else if (Player2.CurrentCharacter == "Mom")
                        {
                            spriteBatch.Draw(Shadow, new Vector2(Player2.Position.X + 7, Player2.Position.Y + 130), Color.White);
                        }
                        else
                        {
                            spriteBatch.Draw(Shadow, new Vector2(Player2.Position.X + 7, Player2.Position.Y + 130), Color.White);
                        }
                    }


                    // Zombies, screamers, brutes, booms and regens cast a shadow only once their
                    // `checkSpawn` exceeds 60. Spitters and tanks always cast one. The larger
                    // enemies use Shadow2 with offsets scaled to their size, for example (30, 180)
                    // for brutes.
                    foreach (Zombie zombie in zombies)
                    {
                        if (zombie.checkSpawn > 60)
                        {

                            spriteBatch.Draw(Shadow, new Vector2(zombie.Position.X + 7, zombie.Position.Y + 140), Color.White);
                        }
                    }

                    foreach (Spitter spitter in spitters)
                    {
                        spriteBatch.Draw(Shadow, new Vector2(spitter.Position.X + 7, spitter.Position.Y + 140), Color.White);
                    }
                    foreach (Scream scream in Screams)
                    {
                        if (scream.checkSpawn > 60)
                        {
                            spriteBatch.Draw(Shadow, new Vector2(scream.Position.X + 7, scream.Position.Y + 140), Color.White);
                        }
                    }


                    foreach (Large large in brutes)
                    {
                        if (large.checkSpawn > 60)
                        {
                            spriteBatch.Draw(Shadow2, new Vector2(large.Position.X + (10 * 3), large.Position.Y + (60 * 3)), Color.White);
                        }
                    }
                    foreach (Boom boom in booms)
                    {
                        if (boom.checkSpawn > 60)
                        {
                            spriteBatch.Draw(Shadow2, new Vector2(boom.Position.X + (10 * 3), boom.Position.Y + (60 * 3)), Color.White);
                        }
                    }
                    // An exile's shadow is hidden while it is teleporting.
                    foreach (Exile exiles in exile)
                    {
                        if (exiles.teleport == false)
                        {
                            spriteBatch.Draw(Shadow2, new Vector2(exiles.Position.X + (20 * 3), exiles.Position.Y + (125 * 3)), Color.White);
                        }
                    }
                    foreach (Regen regen in regens)
                    {
                        if (regen.checkSpawn > 60)
                        {
                            spriteBatch.Draw(Shadow2, new Vector2(regen.Position.X + 32, regen.Position.Y + 230), Color.White);
                        }
                    }
                    foreach (Tank tanker in tank)
                    {
                        spriteBatch.Draw(Shadow2, new Vector2(tanker.Position.X + 50, tanker.Position.Y + 260), Color.White);
                    }
                    // Limb shadows follow the gore setting and use each limb's own vertical
                    // `shadowCast` distance.
                    foreach (Limbs limb in limbs)
                    {
                        if (gore > 1)
                        {
                            spriteBatch.Draw(Shadow, new Vector2(limb.Position.X - 50, limb.Position.Y + limb.shadowCast), Color.White);
                        }
                    }
                    //SHADOWS END

                    spriteBatch.End();
                    // Second world batch: goo and spit pools, sorted FrontToBack. None of these
                    // draws passes a layer depth, so all of them share the same depth. Each pool's
                    // `alpha` drives all four colour channels, so a pool fades as that value
                    // falls.
                    spriteBatch.Begin(SpriteSortMode.FrontToBack, null, null, null, null, null, camera.get_transformation(GraphicsDevice));
                    foreach (Goo goo in gooPool)//POOLS AND CRATER MARKS
                    {
                        spriteBatch.Draw(SplatSpit1, goo.Position, new Color(goo.alpha, goo.alpha, goo.alpha, goo.alpha));
                    }
                    // Spit pools of type 0 and type 1 both use SplatSpit1. Any other type is not
                    // drawn.
                    foreach (SpitPool spit in spitPool)
                    {
                        if (spit.Type == 1)
                        {
                            spriteBatch.Draw(SplatSpit1, spit.Position, new Color(spit.alpha, spit.alpha, spit.alpha, spit.alpha));
                        }
                        if (spit.Type == 0)
                        {
                            spriteBatch.Draw(SplatSpit1, spit.Position, new Color(spit.alpha, spit.alpha, spit.alpha, spit.alpha));
                        }
                    }
                    spriteBatch.End();
                    // Third world batch, sorted BackToFront by the layer depth each sprite passes.
                    // Wall layers, vending machines, weapons, limbs, players, enemies, bullets and
                    // spit all go through this ordering.
                    spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, null, null, null, null, camera.get_transformation(GraphicsDevice));
                    if (currentlevel == 1)
                    {
                        level1Walls.draw(spriteBatch);
                    }
                    if (currentlevel == 2)
                    {
                        level2Walls.draw(spriteBatch);
                    }

                    foreach (Vending vend in vending)
                    {
                        if (vend.Used == false)
                        {
                            // A vending machine's depth is its Y position plus 120. Used machines
                            // swap to the second texture.
                            spriteBatch.Draw(VendingT, vend.Position, null, Color.White, 0, new Vector2(0, 0), 1.0f, SpriteEffects.None, vend.Position.Y + (60 * 2));
                        }
                        else if (vend.Used == true)
                        {
                            spriteBatch.Draw(Vending2T, vend.Position, null, Color.White, 0, new Vector2(0, 0), 1.0f, SpriteEffects.None, vend.Position.Y + (60 * 2));
                        }
                    }

                  

                    // Players at zero or negative health are skipped, both for their weapon sprite
                    // and for their body. In solo mode Player2 is never drawn.
                    if (Player1.Health > 0)
                    {
                        Player1.DrawWeapon(spriteBatch);
                    }
                    if (isCoop == true)
                    {
                        if (Player2.Health > 0)
                        {
                            Player2.DrawWeapon(spriteBatch);
                        }
                    }
                    foreach (Limbs limb in limbs)
                    {
                        if (gore > 1)
                        {
                            limb.Draw(spriteBatch);
                        }
                    }
                    if (Player1.Health > 0)
                    {
                        Player1.Draw(spriteBatch);
                    }
                    if (isCoop == true)
                    {
                        if (Player2.Health > 0)
                        {
                            Player2.Draw(spriteBatch);
                        }
                    }

                    // Shop prompt near the player at the machine. `vendNumber` 1 anchors it to
                    // Player1 and 2 to Player2. The X prompt (left, 250 units away) shows the ammo
                    // refill price and the Y prompt (right, 200 units away) shows a fixed $5000.
                    if (showVending == true)
                    {


                        if (vendNumber == 1)
                        {
                            // Without a gamepad, Player1's prompts are replaced by the keyboard
                            // versions from content, and this is done on every frame that the
                            // prompt is visible. The Player2 branch reuses whatever textures
                            // `pressX` and `pressY` currently hold.
                            if (usingGamepad == false)
                            {
                                pressX = Content.Load<Texture2D>("Shop/XREFILLAMMO2");
                                pressY = Content.Load<Texture2D>("Shop/YREFILLHEALTH2");
                            }

                            spriteBatch.Draw(pressX, new Vector2(Player1.Position.X - (50 * 5), Player1.Position.Y), Color.White);
                            spriteBatch.Draw(pressY, new Vector2(Player1.Position.X + (40 * 5), Player1.Position.Y), Color.White);

                            spriteBatch.DrawString(font2, "$5000", new Vector2(Player1.Position.X + (40 * 5), Player1.Position.Y + (40 * 5)), Color.White);
                            // The refill price is a quarter of the equipped weapon's price: the
                            // current weapon when Equipped is 4, the second weapon when it is 2.
                            // For example, a price of 1000 shows "$250". Slot 3 shows "N/A" for
                            // Player1, and the Player2 branch has no slot 3 case.
                            if (Player1.Equipped == 4)
                            {
                                float reUsed = Player1.CurrentPrice / 4;
                                spriteBatch.DrawString(font2, "$" + ((int)reUsed), new Vector2(Player1.Position.X - (50 * 5), Player1.Position.Y + (40 * 5)), Color.White);
                            }
                            else if (Player1.Equipped == 2)
                            {
                                float reUsed = Player1.SecondPrice / 4;
                                spriteBatch.DrawString(font2, "$" + reUsed, new Vector2(Player1.Position.X - (50 * 5), Player1.Position.Y + (40 * 5)), Color.White);
                            }
                            else if (Player1.Equipped == 3)
                            {
                                spriteBatch.DrawString(font2, "N/A", new Vector2(Player1.Position.X - (50 * 5), Player1.Position.Y + (40 * 5)), Color.White);
                            }
                        }
                        else if (vendNumber == 2)
                        {
                            spriteBatch.Draw(pressX, new Vector2(Player2.Position.X - (50 * 5), Player2.Position.Y), Color.White);
                            spriteBatch.Draw(pressY, new Vector2(Player2.Position.X + (40 * 5), Player2.Position.Y), Color.White);

                            spriteBatch.DrawString(font2, "$5000", new Vector2(Player2.Position.X + (40 * 5), Player2.Position.Y + (40 * 5)), Color.White);
                            if (Player2.Equipped == 4)
                            {
                                float reUsed = Player2.CurrentPrice / 4;
                                spriteBatch.DrawString(font2, "$" + ((int)reUsed), new Vector2(Player2.Position.X - (50 * 5), Player2.Position.Y + (40 * 5)), Color.White);
                            }
                            else if (Player2.Equipped == 2)
                            {
                                float reUsed = Player2.SecondPrice / 4;
                                spriteBatch.DrawString(font2, "$" + reUsed, new Vector2(Player2.Position.X - (50 * 5), Player2.Position.Y + (40 * 5)), Color.White);
                            }
                        }
                    }

                    // Zombies are drawn only when their `Distance` is under 3000 and they have
                    // passed 60 `checkSpawn` ticks. Infected also wait for the spawn count, and
                    // the other enemy lists are always drawn.
                    foreach (Zombie zombie in zombies)
                    {
                        if (zombie.Distance < 3000 && zombie.checkSpawn > 60)
                        {
                            zombie.Draw(spriteBatch);
                        }
                    }

                    foreach (Spitter spitter in spitters)
                    {
                        spitter.Draw(spriteBatch);
                    }

                    foreach (Exile exiles in exile)
                    {
                        exiles.Draw(spriteBatch);
                    }
                    foreach (Tank tanker in tank)
                    {

                        tanker.Draw(spriteBatch);
                    }
                    foreach (Stick sticker in sticks)
                    {
                        sticker.Draw(spriteBatch);
                    }
                    foreach (Infect infected in infects)
                    {
                        if (infected.checkSpawn > 60)
                        {
                            infected.Draw(spriteBatch);
                        }
                    }
                    foreach (Large large in brutes)
                    {
                        large.Draw(spriteBatch);
                    }
                    foreach (Boom boom in booms)
                    {
                        boom.Draw(spriteBatch);
                    }
                    foreach (Regen regen in regens)
                    {
                        regen.Draw(spriteBatch);
                    }
                    foreach (Scream scream in Screams)
                    {
                        scream.Draw(spriteBatch);
                    }
                    foreach (Bullet bullet in bullets)
                    {
                        // A bullet is drawn only after its `time` exceeds 1 and while it is not
                        // invisible. Every bullet is drawn about its texture centre, with depth Y
                        // + 50.
                        if (bullet.time > 1 && bullet.invisible == false)
                        {
                            // Fire bullets get a random whole-number rotation from 0 to 99 radians
                            // every frame, so their angle jumps around instead of following
                            // `bullet.Rotation`.
                            if (bullet.fire == true)
                            {
                                spriteBatch.Draw(bullet.Avatar,
                                                       bullet.Position,
                                                       null,
                                                       Color.White,
                                                       random.Next(100),
                                                       new Vector2
                                                           (bullet.Avatar.Width / 2,
                                                            bullet.Avatar.Height / 2),
                                                       1.0f,
                                                       SpriteEffects.FlipHorizontally,
                                                       bullet.Position.Y + (10 * 5));
                            }
                            else if(bullet.Rainbow == false)
                            {
                                spriteBatch.Draw(bullet.Avatar,
                                                bullet.Position,
                                                null,
                                                Color.White,
                                                bullet.Rotation,
                                                new Vector2
                                                    (bullet.Avatar.Width / 2,
                                                     bullet.Avatar.Height / 2),
                                                1.0f,
                                                SpriteEffects.FlipHorizontally,
                                                bullet.Position.Y + (10 * 5));
                            }
                            else
                            {
                                // Rainbow bullets draw a new tint every frame, with each channel
                                // set to a random value from 100 to 354.
                                int red = random.Next(255) + 100;
                                int green = random.Next(255) + 100;
                                int blue = random.Next(255) + 100;
                                spriteBatch.Draw(bullet.Avatar,
                                                bullet.Position,
                                                null,
                                                new Color(red, green, blue),
                                                bullet.Rotation,
                                                new Vector2
                                                    (bullet.Avatar.Width / 2,
                                                     bullet.Avatar.Height / 2),
                                                1.0f,
                                                SpriteEffects.FlipHorizontally,
                                                bullet.Position.Y + (10 * 5));
                            }
                        }
                    }
                    // Spit projectiles rotate about their centre and all use depth 0.
                    foreach (Spit spit in spits)
                    {
                        spriteBatch.Draw(spit.Avatar,
                                               spit.Position,
                                               null,
                                               Color.White,
                                               spit.Rotation,
                                               new Vector2
                                                   (spit.Avatar.Width / 2,
                                                    spit.Avatar.Height / 2),
                                               1.0f,
                                               SpriteEffects.None,
                                               0.0f);
                    }
                    spriteBatch.End();
                    // Fourth world batch, sorted FrontToBack: particle effects, button prompts and
                    // damage numbers, submitted after the characters.
                    spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, null, null, null, null, camera.get_transformation(GraphicsDevice));
                    boomEngine.Draw(spriteBatch);
                    Player1HurtEngine.Draw(spriteBatch);
                    if (isCoop == true)
                    {
                        Player2HurtEngine.Draw(spriteBatch);
                    }
                    // The flashing X button appears above whichever player `displayXbuttonPlayer`
                    // names. It sits 210 units up, at -200 on X for Player1 and -110 for Player2.
                    if (displayXbutton == true && displayXbuttonPlayer == 1)//Random Button which flashes
                    {
                        spriteBatch.Draw(Xbutton, new Vector2(Player1.Position.X - (40 * 5), Player1.Position.Y - 210), Color.White);
                    }
                    if (displayXbutton == true && displayXbuttonPlayer == 2)//Random Button which flashes
                    {
                        spriteBatch.Draw(Xbutton, new Vector2(Player2.Position.X - (22 * 5), Player2.Position.Y - 210), Color.White);
                    }
                    // The blood particle engine follows the same gore threshold as splats and
                    // limbs. The spit, gun and explosion engines always draw.
                    if (gore > 1)
                    {
                        BloodEngine.Draw(spriteBatch);
                    }
                    SpitEngine.Draw(spriteBatch);
                    GunEngine.Draw(spriteBatch);
                    explosionEngine.Draw(spriteBatch);

                    // Damage numbers are built from digit textures. Values 0 to 9 draw one digit
                    // at the position. Values 10 to 24 draw two digits, 30 units left and right of
                    // it, so 17 draws One at x - 30 and Seven at x + 30. Anything 25 or above is
                    // shown as "25", and a negative value draws nothing.
                    foreach (DamageText damage in damagetext)
                    {
                        if (damage.number == 0)
                        {
                            spriteBatch.Draw(Zero, damage.Position, Color.White);
                        }
                        if (damage.number == 1)
                        {
                            spriteBatch.Draw(One, damage.Position, Color.White);
                        }
                        if (damage.number == 2)
                        {
                            spriteBatch.Draw(Two, damage.Position, Color.White);
                        }
                        if (damage.number == 3)
                        {
                            spriteBatch.Draw(Three, damage.Position, Color.White);
                        }
                        if (damage.number == 4)
                        {
                            spriteBatch.Draw(Four, damage.Position, Color.White);
                        }
                        if (damage.number == 5)
                        {
                            spriteBatch.Draw(Five, damage.Position, Color.White);
                        }
                        if (damage.number == 6)
                        {
                            spriteBatch.Draw(Six, damage.Position, Color.White);
                        }
                        if (damage.number == 7)
                        {
                            spriteBatch.Draw(Seven, damage.Position, Color.White);
                        }
                        if (damage.number == 8)
                        {
                            spriteBatch.Draw(Eight, damage.Position, Color.White);
                        }
                        if (damage.number == 9)
                        {
                            spriteBatch.Draw(Nine, damage.Position, Color.White);
                        }
                        if (damage.number == 10)
                        {
                            spriteBatch.Draw(One, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Zero, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 11)
                        {
                            spriteBatch.Draw(One, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(One, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 12)
                        {
                            spriteBatch.Draw(One, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Two, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 13)
                        {
                            spriteBatch.Draw(One, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Three, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 14)
                        {
                            spriteBatch.Draw(One, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Four, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 15)
                        {
                            spriteBatch.Draw(One, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Five, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 16)
                        {
                            spriteBatch.Draw(One, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Six, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 17)
                        {
                            spriteBatch.Draw(One, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Seven, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 18)
                        {
                            spriteBatch.Draw(One, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Eight, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 19)
                        {
                            spriteBatch.Draw(One, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Nine, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 20)
                        {
                            spriteBatch.Draw(Two, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Zero, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 21)
                        {
                            spriteBatch.Draw(Two, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(One, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 22)
                        {
                            spriteBatch.Draw(Two, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Two, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 23)
                        {
                            spriteBatch.Draw(Two, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Three, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number == 24)
                        {
                            spriteBatch.Draw(Two, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Four, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                        if (damage.number >= 25)
                        {
                            spriteBatch.Draw(Two, new Vector2(damage.Position.X - 30, damage.Position.Y), Color.White);
                            spriteBatch.Draw(Five, new Vector2(damage.Position.X + 30, damage.Position.Y), Color.White);
                        }
                    }

                    foreach (HealthR healthRmove in healthR)
                    {

                        healthRmove.Draw(spriteBatch);

                    }





                    // The camera-space drawing is finished. The HUD batch below uses the letterbox
                    // matrix, so its positions are in the 1280x720 layout.
                    spriteBatch.End();


                    // ***HUD DRAW STUFF BEGINS HERE*
                    spriteBatch.Begin(SpriteSortMode.Deferred, null, null, null, null, null, spriteScale);

                    // With gore above 1, a full-screen blood overlay is drawn, and
                    // `bloodscreenAlpha` drives all four of its channels.
                    if (gore > 1)
                    {
                        spriteBatch.Draw(bloodscreen, new Vector2(0, 0), new Color(bloodscreenAlpha, bloodscreenAlpha, bloodscreenAlpha, bloodscreenAlpha));
                    }

                    // Combo display outside Mode48. A live combo shows once `comboAmount` exceeds
                    // 10. While `comboAlpha` is under 255 and the finished combo `comboAmount2` is
                    // at least 10, that combo's count, text and cash are drawn at the same spot
                    // and tinted by the same colour fields.
                    if (Mode48 == false)
                    {
                        if (comboAmount > 10)
                        {
                            spriteBatch.DrawString(font2, "X" + comboAmount, new Vector2(30, 250), new Color(comboColourR, comboColourG, comboColourB, comboAlpha));
                        }
                        if (comboAlpha < 255 && comboAmount2 >= 10)
                        {
                            spriteBatch.DrawString(font2, "X" + comboAmount2, new Vector2(30, 250), new Color(comboColourR, comboColourG, comboColourB, comboAlpha));
                            spriteBatch.DrawString(font3, comboText ?? "", new Vector2(30, 250 + (30 * 2)), new Color(comboColourR, comboColourG, comboColourB, comboAlpha));
                            spriteBatch.DrawString(font3, "$" + comboCash, new Vector2(30, 250 + (40 * 2)), new Color(comboColourR, comboColourG, comboColourB, comboAlpha));
                        }
                    }

                    if (Mode48 == true)
                    {
                        string secondsText, minutes;
                        // `seconds` is divided by 60 before it is formatted as two digits, so 1800
                        // prints "30". `minute` is padded to two digits as well.
                        secondsText = (seconds / 60).ToString("00");
                        minutes = minute.ToString("00");

                        if (betweenWave == false)
                        {

                            spriteBatch.DrawString(font1, "Survived: " + minutes + ":" + secondsText, new Vector2(560, 70), Color.White);
                        }

                    }

                    // The wave HUD is shown during a wave outside Mode48.
                    if (betweenWave == false && Mode48 == false)
                    {
                        spriteBatch.DrawString(font1, "Wave: " + CurrentWave, new Vector2(600, 30), Color.White);
                        // The remaining count is spawned minus 10 minus dead. For example, 40
                        // spawned and 12 dead shows 18.
                        int InZombie = ((AmountSpawned - 10) - AmountDead);
                        spriteBatch.DrawString(font1, "Remaining: " + InZombie, new Vector2(600, 80), Color.White);
                        // Waves 5, 10, 15, 25, 30, 35 and 45 are labelled "Special Wave". Waves 20
                        // and 40 are not in this list.
                        if (CurrentWave == 5 || CurrentWave == 10 || CurrentWave == 15 ||
                            CurrentWave == 25 || CurrentWave == 30 || CurrentWave == 35 ||
                            CurrentWave == 45) { spriteBatch.DrawString(font1, "Special Wave", new Vector2(640, 50), Color.White); }

                        // The tank-round countdown advances once per Draw call. With
                        // `tankWaveTimer` counting frames, the display reads 120 minus whole
                        // multiples of 60 frames. At 7200 frames it reaches 0.
                        if (tankRound == true)
                        {
                            tankWaveTimer++;
                            int Tank_TimeWave = 120 - (tankWaveTimer / 60);
                            spriteBatch.DrawString(font1, "Time Remaining: " + Tank_TimeWave, new Vector2(600, 50), Color.White);
                            // When the countdown is at or below zero, every remaining-enemy quota
                            // is zeroed and 100 is added to `AmountDead`. This repeats on every
                            // frame while the round is still flagged.
                            if (Tank_TimeWave <= 0)
                            {
                                AmountDead += 100;
                                zombieAmount = 0;
                                // Each enemy type has its own quota field, and every one of them
                                // is cleared here.
                                zombieAmountSpit = 0;
                                zombieAmountTank = 0;
                                zombieAmountBoom = 0;
                                zombieAmountBrute = 0;
                                zombieAmountRegen = 0;
                                zombieAmountSticks = 0;
                                zombieAmountScream = 0;
                                zombieAmountInfect = 0;

                            }
                        }
                        else { tankWaveTimer = 0; }
                    }
                    else
                    {

                        // Between waves, `thetime` counts down from 15 in whole steps of 60
                        // `waveTimer` ticks. For example, a `waveTimer` of 300 shows 10.
                        int thetime = 15 - (waveTimer / 60);
                        // After wave 1, a centred "wave complete" banner is shown with the wave
                        // number beside it. It stays fully opaque while `thetime` is 13 or more,
                        // that is, while `waveTimer` is below 180.
                        if (CurrentWave > 1)
                        {
                            int alpha = 255;
                            if (thetime < (15 - 2))
                            {
                                // From a `waveTimer` of 180, alpha becomes 255 - (waveTimer -
                                // 120). At 180 it is 195 and at 200 it is 175, so the banner fades
                                // one step per tick after an initial drop.
                                alpha = alpha - (waveTimer - 2 * 60);
                            }
                            spriteBatch.Draw(wavecomplete, new Vector2(((baseScreenSize.X) / 2) - (wavecomplete.Width / 2), (baseScreenSize.Y) / 2 - 200), new Color(alpha, alpha, alpha, alpha));
                            spriteBatch.DrawString(font2, "" + CurrentWave, new Vector2(((baseScreenSize.X) / 2) - (wavecomplete.Width / 2) + (20 * 11), (baseScreenSize.Y) / 2 - (10 * 20)), new Color(alpha, alpha, alpha, alpha));
                        }

                        // While the countdown is 0 or above, its text fades in with alpha equal to
                        // `waveTimer`. The wording depends on Mode48: "Next Wave" normally, "Game
                        // starts" in Mode48.
                        if (thetime >= 0)
                        {

                            int alpha = 0;
                            alpha += waveTimer;
                            if (Mode48 == false)
                            {
                                spriteBatch.DrawString(font1, "Next Wave in: " + thetime, new Vector2(550, 30), new Color(alpha, alpha, alpha, alpha));
                            }
                            else
                            {
                                spriteBatch.DrawString(font1, "Game starts in: " + thetime, new Vector2(550, 30), new Color(alpha, alpha, alpha, alpha));
                            }

                        }

                        else
                        {
                            // Once the countdown is over, the start prompt flashes. `waveFlash` 1
                            // to 11 draws white, 12 to 24 draws red, and at 24 the counter resets,
                            // giving a 24-frame cycle.
                            waveFlash++;
                            // The gamepad and keyboard versions differ only in the key named and
                            // their X position: 490 for the gamepad, 510 for the keyboard.
                            if (usingGamepad == true)
                            {
                                if (Mode48 == false)
                                {
                                    if (waveFlash < 12)
                                    {
                                        spriteBatch.DrawString(font1, "Press A begin wave", new Vector2(490, 30), Color.White);
                                    }
                                    else
                                    {

                                        spriteBatch.DrawString(font1, "Press A begin wave", new Vector2(490, 30), Color.Red);
                                        if (waveFlash >= 24)
                                        {
                                            waveFlash = 0;
                                        }
                                    }
                                }
                                else
                                {
                                    if (waveFlash < 12)
                                    {
                                        spriteBatch.DrawString(font1, "Press A begin game", new Vector2(490, 30), Color.White);
                                    }
                                    else
                                    {

                                        spriteBatch.DrawString(font1, "Press A begin game", new Vector2(490, 30), Color.Red);
                                        if (waveFlash >= 24)
                                        {
                                            waveFlash = 0;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (Mode48 == false)
                                {
                                    if (waveFlash < 12)
                                    {
                                        spriteBatch.DrawString(font1, "Press Enter begin wave", new Vector2(510, 30), Color.White);
                                    }
                                    else
                                    {
                                        spriteBatch.DrawString(font1, "Press Enter begin wave", new Vector2(510, 30), Color.Red);
                                        if (waveFlash >= 24)
                                        {
                                            waveFlash = 0;
                                        }
                                    }
                                }
                                else
                                {
                                    if (waveFlash < 12)
                                    {
                                        spriteBatch.DrawString(font1, "Press Enter begin game", new Vector2(510, 30), Color.White);
                                    }
                                    else
                                    {
                                        spriteBatch.DrawString(font1, "Press Enter begin game", new Vector2(510, 30), Color.Red);
                                        if (waveFlash >= 24)
                                        {
                                            waveFlash = 0;
                                        }
                                    }
                                }
                            }
                        }




                    }
                    // The button legend fades with `buttonAlpha`. Player1's HUD and the D-pad
                    // graphic follow it.
                    spriteBatch.Draw(Buttons, new Vector2(400, 20 * 5), new Color(buttonAlpha, buttonAlpha, buttonAlpha, buttonAlpha));
                    Player1.DrawHUD(spriteBatch, font1);
                    spriteBatch.Draw(DPAD, new Vector2(80, 150), Color.White);
                    // Weapon wheel. The current weapon sits at x 142, the second weapon at 210,
                    // and the melee weapon at 262, turned by 1.57 radians and shown from a 185x149
                    // source region. All three are drawn at half size. The slot chosen by Equipped
                    // (4 current, 2 second, 3 melee) is tinted gold and the other two are dimmed.
                    if (Player1.Equipped == 4)
                    {
                        spriteBatch.Draw(Player1.MeleeWeaponS.Texture, new Vector2((262) - (Player1.CurrentWeapon.Character.Width / 2), 120), new Rectangle(0, 0, 185, 149), new Color(100, 100, 100, 100), 1.57f, new Vector2(0, 0), 0.5f, SpriteEffects.None, 1f);
                        spriteBatch.Draw(Player1.SecondWeapon.Character, new Vector2((210) - (Player1.SecondWeapon.Character.Width / 2), 26 * 7), null, new Color(100, 100, 100, 100), 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 1f);
                        spriteBatch.Draw(Player1.CurrentWeapon.Character, new Vector2((142) - (Player1.CurrentWeapon.Character.Width / 2), 26 * 7), null, Color.Gold, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 1f);

                    }
                    else if (Player1.Equipped == 2)
                    {

                        spriteBatch.Draw(Player1.MeleeWeaponS.Texture, new Vector2((262) - (Player1.CurrentWeapon.Character.Width / 2), 120), new Rectangle(0, 0, 185, 149), new Color(100, 100, 100, 100), 1.57f, new Vector2(0, 0), 0.5f, SpriteEffects.None, 1f);
                        spriteBatch.Draw(Player1.CurrentWeapon.Character, new Vector2((142) - (Player1.CurrentWeapon.Character.Width / 2), (26 * 7)), null, new Color(100, 100, 100, 100), 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 1f);
                        spriteBatch.Draw(Player1.SecondWeapon.Character, new Vector2((210) - (Player1.SecondWeapon.Character.Width / 2), 26 * 7), null, Color.Gold, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 1f);
                    }
                    else if (Player1.Equipped == 3)
                    {
                        spriteBatch.Draw(Player1.CurrentWeapon.Character, new Vector2((142) - (Player1.CurrentWeapon.Character.Width / 2), 26 * 7), null, new Color(100, 100, 100, 100), 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 1f);
                        spriteBatch.Draw(Player1.SecondWeapon.Character, new Vector2((210) - (Player1.SecondWeapon.Character.Width / 2), 26 * 7), null, new Color(100, 100, 100, 100), 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 1f);
                        spriteBatch.Draw(Player1.MeleeWeaponS.Texture, new Vector2((262) - (Player1.CurrentWeapon.Character.Width / 2), 120), new Rectangle(0, 0, 185, 149), Color.Gold, 1.57f, new Vector2(0, 0), 0.5f, SpriteEffects.None, 1f);

                    }
                    // The ring marks the equipped slot: (80, 184) for 4, (148, 184) for 2 and
                    // (115, 150) for 3.
                    if (Player1.Equipped == 2)
                    {
                        spriteBatch.Draw(Ring, new Vector2(148, 184), Color.White);
                    }
                    if (Player1.Equipped == 4)
                    {
                        spriteBatch.Draw(Ring, new Vector2(80, 184), Color.White);
                    }
                    if (Player1.Equipped == 3)
                    {
                        spriteBatch.Draw(Ring, new Vector2(115, 150), Color.White);
                    }
                    // The shop draws when either shop flag is set, and the pause screen image is
                    // chosen by the pause menu's selection, 1 to 4.
                    if (inShop == true || inShop2 == true) { shop.Draw(spriteBatch); }
                    if (pause == true)
                    {

                        if (pausemenu.currentSelection == 1)
                        {
                            spriteBatch.Draw(Pausemenu, new Vector2(0, 0), Color.White);
                        }
                        if (pausemenu.currentSelection == 2)
                        {
                            spriteBatch.Draw(Pausemenu2, new Vector2(0, 0), Color.White);
                        }
                        if (pausemenu.currentSelection == 3)
                        {
                            spriteBatch.Draw(Pausemenu3, new Vector2(0, 0), Color.White);
                        }
                        if (pausemenu.currentSelection == 4)
                        {
                            spriteBatch.Draw(Pausemenu4, new Vector2(0, 0), Color.White);
                        }
                    }

                    // Game over is reached when both players are at zero health, when the wave
                    // reaches 50, or in solo when Player1 alone is at zero health. Everything in
                    // this block runs on every frame while that holds.
                    if ((Player1.Health <= 0 && Player2.Health <= 0) || CurrentWave >= 50 || (!isCoop && Player1.Health <= 0))//Game overcase
                    {
                        // Vibration is cleared on all four controller slots every frame, so no pad
                        // keeps rumbling behind the end screen.
                        GamePad.SetVibration(PlayerIndex.One, 0, 0);
                        GamePad.SetVibration(PlayerIndex.Two, 0, 0);
                        GamePad.SetVibration(PlayerIndex.Three, 0, 0);
                        GamePad.SetVibration(PlayerIndex.Four, 0, 0);
                        Player1.Shooting = false;
                        Player2.Shooting = false;
                        // The displayed accuracy is rounded up to the next multiple of ten. For
                        // example, 37 shows "40", exactly 40 shows "50", and 90 to 100 shows
                        // "100". A negative value shows "10", and a value above 100 leaves the
                        // text empty.
                        string accuracyPrint = "";
                        if (accuracy2 < 10)
                        {
                            accuracyPrint = "10";
                        }
                        else if (accuracy2 < 20)
                        {
                            accuracyPrint = "20";
                        }
                        else if (accuracy2 < 30)
                        {
                            accuracyPrint = "30";
                        }
                        else if (accuracy2 < 40)
                        {
                            accuracyPrint = "40";
                        }
                        else if (accuracy2 < 50)
                        {
                            accuracyPrint = "50";
                        }
                        else if (accuracy2 < 60)
                        {
                            accuracyPrint = "60";
                        }
                        else if (accuracy2 < 70)
                        {
                            accuracyPrint = "70";
                        }
                        else if (accuracy2 < 80)
                        {
                            accuracyPrint = "80";
                        }
                        else if (accuracy2 < 90)
                        {
                            accuracyPrint = "90";
                        }
                        else if (accuracy2 <= 100)
                        {
                            accuracyPrint = "100";
                        }

                        // The displayed figures count up toward the real totals. Each step is 1
                        // plus the shown money divided by 100, so 250 shown money gives steps of
                        // 3. The counters speed up as the money tally rises.
                        int multiplier = 1 + (moneyEarnt2 / 100);
                        if (accuracy2 < accuracy) { accuracy2 += multiplier; }
                        if (killed2 < killed) { killed2 += multiplier; }
                        if (damageDealt2 < damageDealt) { damageDealt2 += multiplier; }
                        if (moneyEarnt2 < moneyEarnt) { moneyEarnt2 += multiplier; }

                        // These clamps stop the count-up from overshooting the real total on its
                        // last step.
                        if (accuracy2 > accuracy) { accuracy2 = accuracy; }
                        if (killed2 > killed) { killed2 = killed; }
                        if (damageDealt2 > damageDealt) { damageDealt2 = damageDealt; }
                        if (moneyEarnt2 > moneyEarnt) { moneyEarnt2 = moneyEarnt; }

                        spriteBatch.Draw(EndGame, new Vector2(300, 100), Color.White);
                        spriteBatch.DrawString(font1, "" + killed2, new Vector2(4 * 185, 4 * 59.25f), Color.Red);
                        spriteBatch.DrawString(font1, "" + damageDealt2, new Vector2(4 * 185, 4 * 77.75f), Color.Red);
                        spriteBatch.DrawString(font1, accuracyPrint + "%", new Vector2(4 * 185, 4 * 94.00f), Color.Red);
                        spriteBatch.DrawString(font1, "" + moneyEarnt2, new Vector2(4 * 185, 4 * 110.25f), Color.Red);
                        // `endGameTimer` advances each frame and is reset to 0 whenever the
                        // pointer moves. This allows at most one move per 16 frames.
                        endGameTimer++;

                        KeyboardState keyboardState;
                        keyboardState = Keyboard.GetState();


                        // Reads Player1's stored gamepad state rather than polling a pad here.
                        Vector2 leftthumbstick = Player1.gamePad.ThumbSticks.Left;
                        ButtonState A;
                        A = Player1.gamePad.Buttons.A;



                        float NormalXPos = leftthumbstick.X;
                        float NormalYPos = leftthumbstick.Y;

                        // Because Vector2 is a struct, `leftthumbstick` is a local copy. Negating
                        // it here yields -X and -Y without touching the stored pad state.
                        float NormalXNeg = leftthumbstick.X *= -1;
                        float NormalYNeg = leftthumbstick.Y *= -1;
                        // The stick counts as "up" only when +Y is the largest of +Y, -Y, +X and
                        // -X. For example, (0.2, 0.8) moves the pointer up. W does the same from
                        // the keyboard. Both wrap the pointer around the three options, 0 to 2.
                        if ((NormalYPos > NormalYNeg && NormalYPos > NormalXPos && NormalYPos > NormalXNeg && endGameTimer > 15) || (keyboardState.IsKeyDown(Keys.W) && endGameTimer > 15))///Up one on the menu
                        {

                            endGamePointer--;
                            endGameTimer = 0;
                            ping.Play();
                            if (endGamePointer < 0)
                            {
                                endGamePointer = 2;
                            }
                        }
                        if ((NormalYNeg > NormalYPos && NormalYNeg > NormalXPos && NormalYNeg > NormalXNeg && endGameTimer > 15) || (keyboardState.IsKeyDown(Keys.S) && endGameTimer > 15))///Down one on the menu
                        {

                            endGamePointer++;
                            endGameTimer = 0;
                            ping.Play();
                            if (endGamePointer > 2)
                            {
                                endGamePointer = 0;
                            }
                        }


                        // Option 0 puts the game into the pause state with selection 2 and Enter
                        // already marked as pressed, so the pause menu's own handling takes over
                        // from there.
                        if (endGamePointer == 0)///Carry on
                        {
                            spriteBatch.Draw(Pointer, new Vector2(3 * 180, 4 * 125), Color.White);
                            // A held button or key keeps satisfying this test on every frame, and
                            // the pointer does not need to move.
                            if (A == ButtonState.Pressed || keyboardState.IsKeyDown(Keys.Space) || keyboardState.IsKeyDown(Keys.Enter))
                            {
                                pause = true;
                                pausemenu.currentSelection = 2;
                                pausemenu.EnterPressed = true;
                            }
                        }
                        else if (endGamePointer == 1)//Leave game
                        {
                            // Options 1 and 2 run the same reset and differ only in where the
                            // pointer is drawn.
                            spriteBatch.Draw(Pointer, new Vector2(590, 536), Color.White);
                            if (A == ButtonState.Pressed || keyboardState.IsKeyDown(Keys.Space) || keyboardState.IsKeyDown(Keys.Enter))
                            {


                                // The wave state is reset so the next session begins between waves
                                // at wave 1.
                                CurrentWave = 1;


                                betweenWave = true;

                                waveTimer = 15;

                                // All song instances, including the ones owned by both music
                                // players, are stopped before the entities are cleared. The menu
                                // state is then reset and the game returns to the main menu (state
                                // 1).
                                myManager.Unload();

                                Song1Instance.Stop();
                                Song2Instance.Stop();
                                musicPlayer.Song2Instance.Stop();
                                musicPlayer.Song1Instance.Stop();
                                musicPlayer2.Song2Instance.Stop();
                                musicPlayer2.Song1Instance.Stop();
                                Song6Instance.Stop();
                                reloadG = true;
                                RemoveEverything();
                                pausemenu.currentSelection = 1;
                                pausemenu.enterWait = 0;
                                pause = false;
                                gameState = 1;
                                Mainmenu.currentSelection = 1;
                                Mainmenu.Wait2 = 0;
                                Mainmenu.BPressed = false;
                                Mainmenu.EnterPressed = false;
                                // `done` tells the end of this method that the session was torn
                                // down during this frame. Stats are saved after everything has
                                // been cleared.
                                done = true;
                                SaveStats();
                            }
                        }
                        else if (endGamePointer == 2)//Leave game
                        {
                            spriteBatch.Draw(Pointer, new Vector2(820, 570), Color.White);
                            if (A == ButtonState.Pressed || keyboardState.IsKeyDown(Keys.Space) || keyboardState.IsKeyDown(Keys.Enter))
                            {

                                CurrentWave = 1;


                                betweenWave = true;

                                waveTimer = 15;

                                myManager.Unload();

                                Song1Instance.Stop();
                                Song2Instance.Stop();
                                musicPlayer.Song2Instance.Stop();
                                musicPlayer.Song1Instance.Stop();
                                musicPlayer2.Song2Instance.Stop();
                                musicPlayer2.Song1Instance.Stop();
                                Song6Instance.Stop();
                                reloadG = true;
                                RemoveEverything();
                                pausemenu.currentSelection = 1;
                                pausemenu.enterWait = 0;
                                pause = false;
                                gameState = 1;
                                Mainmenu.currentSelection = 1;
                                Mainmenu.Wait2 = 0;
                                Mainmenu.BPressed = false;
                                Mainmenu.EnterPressed = false;
                                done = true;
                                SaveStats();
                            }
                        }



                    }

                    // When `done` was set this frame, the End call is skipped and the flag is
                    // cleared, so it affects only this one frame.
                    if (done == false)
                    {
                        spriteBatch.End();
                    }
                    else
                    {

                        done = false;
                    }



                }//end ingame draw if
                // ***INGAME DRAW STUFF ENDS HERE***// END INGAME SPRITEBATCH

                if (assignGamepad == false)
                {
                    // When `assignGamepad` is false, a new batch is created into the `spriteBatch`
                    // field and Player1's player number is drawn at (100, 100) in layout space.
                    spriteBatch = new SpriteBatch(GraphicsDevice);
                    SpriteFont font14 = Content.Load<SpriteFont>("font1");
                    spriteBatch.Begin(SpriteSortMode.Deferred, null, null, null, null, null, spriteScale);

                    spriteBatch.DrawString(font14, "PlayerNumber: " + Player1.PlayerNumber, new Vector2(100, 100), Color.White);
                    spriteBatch.End();
                }
                // base.Draw is called only when `loadGame` is set. During the loading phase the
                // method returns without calling it.
                base.Draw(gameTime);
            }

        }
    }
}
