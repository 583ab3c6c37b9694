/*
 * Drives every Game1 update. Each tick raises the shared animation Tick, runs one staged loading
 * step until loading ends, then dispatches on gameState to the logo (10), press start (11), main
 * menu (1), options (69), diary (12), map select (2), mode select (30), character select (20), or
 * play and pause (0). Screens change through ShowMenu, which sets gameState and clears the target
 * menu's pressed flags. oldKeys and oldPad hold last tick's input, so Escape, Start, U and Y act
 * once per press. StartRound and QuitToMenu both reset through RemoveEverything: the first returns
 * to play, the second goes to the main menu and saves stats.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace nightofthefred
{
    /// <summary>
    /// The game loop's menu half: staged start-up loading, logo, press start, main menu, options, Fred's
    /// Diary, new game (map, mode, characters), pause and the Konami check. Play itself is UpdatePlay.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Last tick's input for press-once checks; UpdateGame stores it after every screen has
        /// read the current state.
        /// </summary>
        KeyboardState oldKeys;
        GamePadState oldPad;
        /// <summary>
        /// In co-op, character select runs twice; false means Player1 is choosing.
        /// </summary>
        bool player2Choosing;

        protected override void Update(GameTime gameTime)
        {
            // Only pad one is read here; the press-start screen polls the other three itself.
            UpdateGame(gameTime, Keyboard.GetState(), GamePad.GetState(PlayerIndex.One));
            base.Update(gameTime);
        }

        internal void UpdateGame(GameTime gameTime, KeyboardState keys, GamePadState pad)
        {
            // Tick rises first, so each shared AnimatedSprite may advance once in this update.
            AnimatedSprite.Tick++;
            if (!loadGame)
            {
                LoadStep();
            }
            else
            {
                UpdateScreens(gameTime, keys, pad);
            }
            oldKeys = keys;
            oldPad = pad;
        }

        // One loading stage a frame, so the loading screen shows 10, 50, 75 and 90 %.
        void LoadStep()
        {
            // waitLoad 1 loads nothing, which lets the loading screen draw first; stages 2 to 5
            // follow one per update, and waitLoad returns to 0 after the last.
            waitLoad++;
            if (waitLoad == 2)
            {
                assignGamepad = false;
                Load();
                Player1.first = true;
            }
            else if (waitLoad == 3)
            {
                Load2();
            }
            else if (waitLoad == 4)
            {
                Load3();
            }
            else if (waitLoad == 5)
            {
                LoadLevels();
                LoadGuns();
                waitLoad = 0;
            }
            // ResetElapsedTime keeps XNA's fixed-step loop from running catch-up updates for the
            // time a slow loading stage took.
            ResetElapsedTime();
        }

        void UpdateScreens(GameTime gameTime, KeyboardState keys, GamePadState pad)
        {
            // Song1 plays on any screen outside play while not paused, so options opened from
            // pause stay silent.
            if (music && gameState != 0 && !pause)
            {
                if (Song1Instance.State != SoundState.Playing)
                {
                    Song1Instance.Play();
                }
            }
            else
            {
                Song1Instance.Stop();
            }
            if (gameState != 0)
            {
                // The Konami input is checked only outside play.
                konami.checkKeyboard();
            }

            if (gameState == 10)
            {
                // The logo fades in by 3 a tick (85 ticks to 255), holds for 121 more, then press
                // start appears with LogoTimer back at 0.
                if (LogoTimer < 255)
                {
                    LogoTimer = Math.Min(255, LogoTimer + 3);
                }
                else if (++LogoTimer2 > 120)
                {
                    LogoTimer = 0;
                    LogoTimer2 = 0;
                    gameState = 11;
                }
            }
            else if (gameState == 11)
            {
                LogoTimer = Math.Min(255, LogoTimer + 5);
                bool start = keys.IsKeyDown(Keys.Enter) || keys.IsKeyDown(Keys.Space);
                // Any of the four pads can start. Player1 takes the number of the pad that
                // pressed, or the highest if several did, and the pad textures load. Pad one uses
                // the state passed in.
                for (int i = 0; i < 4; i++)
                {
                    GamePadState p = i == 0 ? pad : GamePad.GetState((PlayerIndex)i);
                    if (p.Buttons.Start == ButtonState.Pressed || p.Buttons.A == ButtonState.Pressed)
                    {
                        start = true;
                        usingGamepad = true;
                        Player1.controlNumber = i + 1;
                        Buttons = Content.Load<Texture2D>("Buttons");
                        Xbutton = Content.Load<Texture2D>("Xbutton");
                    }
                }
                if (start)
                {
                    Palpha = 0;
                    ShowMenu(1, Mainmenu);
                }
            }
            else if (gameState == 1)
            {
                UpdateMainMenu(keys, pad);
            }
            else if (gameState == 69)
            {
                optionsmenu.Entries = 5;
                optionsmenu.Update(keys, pad);
                // Pointer heights for the five options; currentSelection counts from 1.
                int[] rows = { 158, 194, 234, 350, 390 };
                Pointeroptionsmenu.Position = new Vector2(380, rows[optionsmenu.currentSelection - 1]);
                if (optionsmenu.EnterPressed)
                {
                    optionsmenu.EnterPressed = false;
                    // Entries 1 to 3 set the gore level to that number; 4 turns music on and 5
                    // turns it off.
                    if (optionsmenu.currentSelection <= 3)
                    {
                        gore = optionsmenu.currentSelection;
                    }
                    else
                    {
                        music = optionsmenu.currentSelection == 4;
                    }
                    // With music off, every play song stops at once.
                    if (!music)
                    {
                        musicPlayer.Stop();
                        musicPlayer2.Stop();
                        Song6Instance.Stop();
                        ExileSongInstance.Stop();
                    }
                }
                if (optionsmenu.BPressed)
                {
                    // Back returns to the pause menu if options were opened from pause, otherwise
                    // to the main menu.
                    ShowMenu(pause ? 0 : 1, pause ? pausemenu : Mainmenu);
                }
            }
            else if (gameState == 12)
            {
                FredsBook.Entries = 1;
                FredsBook.Update(keys, pad);
                if (FredsBook.BPressed || FredsBook.EnterPressed)
                {
                    ShowMenu(1, Mainmenu);
                }
            }
            else if (gameState == 2)
            {
                SurvivalMapSelect.Entries = 3;
                SurvivalMapSelect.Update(keys, pad);
                if (SurvivalMapSelect.EnterPressed)
                {
                    // Choice 3 is level 2; choices 1 and 2 are level 1, and choice 2 also sets
                    // newMap1.
                    currentlevel = SurvivalMapSelect.currentSelection == 3 ? 2 : 1;
                    newMap1 = SurvivalMapSelect.currentSelection == 2;
                    ShowMenu(30, beastmenu);
                }
                if (SurvivalMapSelect.BPressed)
                {
                    ShowMenu(1, Mainmenu);
                }
            }
            else if (gameState == 30)
            {
                beastmenu.Entries = 2;
                beastmenu.Update(keys, pad);
                if (beastmenu.EnterPressed)
                {
                    // Choice 2 picks Mode48. Character select then starts over at the first
                    // character, with Player1 choosing.
                    Mode48 = beastmenu.currentSelection == 2;
                    player2Choosing = false;
                    CharacterSelect.currentSelection = 1;
                    characterSelectT = selectFred;
                    ShowMenu(20, CharacterSelect);
                }
                if (beastmenu.BPressed)
                {
                    ShowMenu(2, SurvivalMapSelect);
                }
            }
            else if (gameState == 20)
            {
                UpdateCharacterSelect(keys, pad);
            }
            else if (gameState == 0)
            {
                // Escape or Start counts only on the tick it goes down, compared with last tick's
                // state.
                bool pauseKey = (keys.IsKeyDown(Keys.Escape) && oldKeys.IsKeyUp(Keys.Escape)) ||
                    (pad.Buttons.Start == ButtonState.Pressed && oldPad.Buttons.Start == ButtonState.Released);
                if (!pause)
                {
                    if (pauseKey)
                    {
                        pause = true;
                        pausemenu.currentSelection = 1;
                        ShowMenu(0, pausemenu);
                    }
                    else
                    {
                        UpdatePlay(gameTime, keys, pad);
                    }
                }
                else
                {
                    // The same press is passed on, so Escape or Start also resumes.
                    UpdatePause(keys, pad, pauseKey);
                }
            }
        }

        void UpdateMainMenu(KeyboardState keys, GamePadState pad)
        {
            Mainmenu.Entries = 5;
            Mainmenu.Update(keys, pad);
            // The main menu has no back step, so B is dropped.
            Mainmenu.BPressed = false;
            // U or Y toggles displayUpdate once per press.
            if ((keys.IsKeyDown(Keys.U) && oldKeys.IsKeyUp(Keys.U)) ||
                (pad.Buttons.Y == ButtonState.Pressed && oldPad.Buttons.Y == ButtonState.Released))
            {
                displayUpdate = !displayUpdate;
            }
            if (!Mainmenu.EnterPressed)
            {
                return;
            }
            Mainmenu.EnterPressed = false;
            switch (Mainmenu.currentSelection)
            {
                case 1:
                case 2:
                    // Choice 1 is single play and 2 is co-op; both go to map select.
                    isCoop = Mainmenu.currentSelection == 2;
                    ShowMenu(2, SurvivalMapSelect);
                    break;
                case 3:
                    // Stats are read again so the diary shows the latest totals.
                    loadStats();
                    ShowMenu(12, FredsBook);
                    break;
                case 4:
                    ShowMenu(69, optionsmenu);
                    break;
                case 5:
                    Exit();
                    break;
            }
        }

        void UpdateCharacterSelect(KeyboardState keys, GamePadState pad)
        {
            CharacterSelect.Entries = 5;
            CharacterSelect.Update(keys, pad);
            // The preview picture follows the highlighted entry, in the same order as the cases
            // below.
            Texture2D[] pictures = { selectFred, selectMaxx, selectJosh, selectLisa, selectRand };
            characterSelectT = pictures[CharacterSelect.currentSelection - 1];
            // ShowMenu clears EnterPressed, so backing out here cannot also pick a character on
            // this tick.
            if (CharacterSelect.BPressed)
            {
                ShowMenu(30, beastmenu);
            }
            if (!CharacterSelect.EnterPressed)
            {
                return;
            }
            Player player = player2Choosing ? Player2 : Player1;
            switch (CharacterSelect.currentSelection)
            {
                case 1:
                    SetCharacter(player, "Fred", HUDFred1, HUDFred2, HUDFred3, HUDFred4, WalkSouthFred);
                    break;
                case 2:
                    SetCharacter(player, "BigGuy", HUDbigguy1, HUDbigguy2, HUDbigguy3, HUDbigguy4, WalkSouthBig);
                    break;
                case 3:
                    SetCharacter(player, "Geek", HUDGeek1, HUDGeek2, HUDGeek3, HUDGeek4, WalkSouthGeek);
                    break;
                case 4:
                    SetCharacter(player, "Mom", HUDMom1, HUDMom2, HUDMom3, HUDMom4, WalkSouthMom);
                    break;
                case 5:
                    SetCharacter(player, "Dad", HUDDad1, HUDDad2, HUDDad3, HUDDad4, WalkSouthDad);
                    break;
            }
            // In co-op, Player1's pick reopens the menu for Player2 with the highlighted entry
            // unchanged. After the last pick, Player2 gets control 2 if Player1 has 1, otherwise
            // 1, so Player1 on pad 3 leaves Player2 on 1.
            if (isCoop && !player2Choosing)
            {
                player2Choosing = true;
                ShowMenu(20, CharacterSelect);
            }
            else
            {
                Player2.PlayerNumber = 2;
                Player2.controlNumber = Player1.controlNumber == 1 ? 2 : 1;
                StartRound();
            }
        }

        void SetCharacter(Player player, string name, Texture2D hud1, Texture2D hud2, Texture2D hud3, Texture2D hud4, AnimatedSprite sprite)
        {
            player.CurrentCharacter = name;
            player.HUD1 = hud1;
            player.HUD2 = hud2;
            player.HUD3 = hud3;
            player.HUD4 = hud4;
            // The south walk sprite is the starting pose until SetPlayerSprite picks one in play.
            player.Character = sprite;
        }

        // Pause menu: 1 resume, 2 restart the round (Draw's game-over "carry on"), 3 options, 4 quit to the menu.
        void UpdatePause(KeyboardState keys, GamePadState pad, bool pauseKey)
        {
            pausemenu.Entries = 4;
            pausemenu.Update(keys, pad);
            // Escape, Start or B resumes, but an Enter on the same tick is still handled below.
            if (pauseKey || pausemenu.BPressed)
            {
                pause = false;
                pausemenu.BPressed = false;
            }
            if (!pausemenu.EnterPressed)
            {
                return;
            }
            pausemenu.EnterPressed = false;
            switch (pausemenu.currentSelection)
            {
                case 1:
                    pause = false;
                    break;
                case 2:
                    // Restarts from wave 1 with the same map, mode and characters.
                    StartRound();
                    break;
                case 3:
                    ShowMenu(69, optionsmenu);
                    break;
                case 4:
                    QuitToMenu();
                    break;
            }
        }

        // The reset RemoveEverything does, keeping map, mode, characters and co-op; play starts between waves.
        void StartRound()
        {
            // isCoop is carried across RemoveEverything so co-op survives the restart.
            bool coop = isCoop;
            CurrentWave = 1;
            betweenWave = true;
            waveTimer = 0;
            endGamePointer = 0;
            RemoveEverything();
            isCoop = coop;
            Song1Instance.Stop();
            Player1.Dead = false;
            Player2.Dead = false;
            pause = false;
            // With gameState 0 and pause false, the next tick goes straight into UpdatePlay.
            gameState = 0;
        }

        // As Draw's game-over "leave game" does it.
        void QuitToMenu()
        {
            CurrentWave = 1;
            betweenWave = true;
            waveTimer = 15;
            myManager.Unload();
            Song1Instance.Stop();
            Song2Instance.Stop();
            musicPlayer.Stop();
            musicPlayer2.Stop();
            Song6Instance.Stop();
            reloadG = true;
            RemoveEverything();
            pausemenu.currentSelection = 1;
            pause = false;
            Mainmenu.currentSelection = 1;
            ShowMenu(1, Mainmenu);
            // Stats are saved as the last step, once the main menu is showing.
            SaveStats();
        }

        // Shows a screen; its menu waits for Enter and Backspace to be let go before acting.
        void ShowMenu(int state, MenuInput menu)
        {
            gameState = state;
            // The pressed flags are cleared so a press handled on the old screen is not seen by
            // the new one.
            menu.EnterPressed = false;
            menu.BPressed = false;
            menu.Wait2 = 0;
            menu.enterWait = 1;
        }
    }
}
