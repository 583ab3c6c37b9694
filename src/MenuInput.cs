using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;

namespace nightofthefred
{
    /// <summary>
    /// One menu's navigation: up/down (W/S, arrow keys, pad d-pad or left stick) move currentSelection through
    /// Entries, wrapping, with a repeat wait (Wait2) while held; Enter/Space/pad A set EnterPressed and
    /// Backspace/pad B set BPressed (the game clears them when it acts). While enterWait is set, those keys
    /// must be let go first, so a held key does not act again on the next screen.
    /// </summary>
    class MenuInput
    {
        public const int RepeatWait = 15;

        public int currentSelection = 1;
        public int screenNumber = 1;
        public bool EnterPressed;
        public bool BPressed;
        public int enterWait = 1;
        public int Wait2;
        public SoundEffect Ping;
        public SoundEffect Boosh;
        public int Entries = 1;

        public void Update(KeyboardState keys, GamePadState pad)
        {
            bool up = keys.IsKeyDown(Keys.W) || keys.IsKeyDown(Keys.Up) || pad.DPad.Up == ButtonState.Pressed || pad.ThumbSticks.Left.Y > 0.5f;
            bool down = keys.IsKeyDown(Keys.S) || keys.IsKeyDown(Keys.Down) || pad.DPad.Down == ButtonState.Pressed || pad.ThumbSticks.Left.Y < -0.5f;
            if (up || down)
            {
                if (Wait2 == 0)
                {
                    currentSelection += up ? -1 : 1;
                    if (currentSelection < 1)
                    {
                        currentSelection = Entries;
                    }
                    if (currentSelection > Entries)
                    {
                        currentSelection = 1;
                    }
                    if (Ping != null)
                    {
                        Ping.Play();
                    }
                    Wait2 = RepeatWait;
                }
                else
                {
                    Wait2--;
                }
            }
            else
            {
                Wait2 = 0;
            }
            screenNumber = currentSelection;

            bool enter = keys.IsKeyDown(Keys.Enter) || keys.IsKeyDown(Keys.Space) || pad.Buttons.A == ButtonState.Pressed;
            bool back = keys.IsKeyDown(Keys.Back) || pad.Buttons.B == ButtonState.Pressed;
            if (!enter && !back)
            {
                enterWait = 0;
            }
            else if (enterWait == 0)
            {
                enterWait = 1;
                if (enter)
                {
                    EnterPressed = true;
                    if (Boosh != null)
                    {
                        Boosh.Play();
                    }
                }
                else
                {
                    BPressed = true;
                }
            }
        }
    }
}
