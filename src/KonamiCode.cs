using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace nightofthefred
{
/// <summary>
/// Event data for a code attempt; PlayerIndex is null when the input came from the keyboard.
/// </summary>
public class KonamiCodeEventArgs : EventArgs
{
public PlayerIndex? PlayerIndex { get; private set; }

public KonamiCodeEventArgs(PlayerIndex? playerIndex)
{
PlayerIndex = playerIndex;
}
}

/// <summary>
/// Tracks progress through the up, up, down, down, left, right, left, right, B, A sequence
/// separately for the keyboard and for each gamepad player, and raises an event on every counted
/// press.
/// </summary>
public class KonamiCode
{
#region Fields
#region Events
public event CodeEnteredEventHandler CodeEnteredRight;
public event CodeEnteredEventHandler CodeEnteredWrong;
#endregion
private Keys[] correctKeySequence = new Keys[]
{
Keys.Up, Keys.Up,
Keys.Down, Keys.Down,
Keys.Left, Keys.Right,
Keys.Left, Keys.Right,
Keys.B, Keys.A
};
private Buttons[] correctButtonSequence = new Buttons[]
{
Buttons.DPadUp, Buttons.DPadUp,
Buttons.DPadDown, Buttons.DPadDown,
Buttons.DPadLeft, Buttons.DPadRight,
Buttons.DPadLeft, Buttons.DPadRight,
Buttons.B, Buttons.A
};
/// <summary>
/// Each value is the next index into correctButtonSequence and stays below its length, because it
/// is reset to 0 on reaching it.
/// </summary>
private Dictionary<PlayerIndex, int> numCorrectByPlayerIndex;
private int numCorrectKeyboard;
private Dictionary<PlayerIndex, GamePadState> previousGamePadStateByPlayerIndex;
private KeyboardState previousKeyState;
private List<Buttons> buttonsToCheck;
#endregion
#region Constructor
public KonamiCode()
{
numCorrectKeyboard = 0;
numCorrectByPlayerIndex = new Dictionary<PlayerIndex, int>();
previousGamePadStateByPlayerIndex = new Dictionary<PlayerIndex, GamePadState>();
}
#endregion
#region Check Input
/// <summary>
/// Only a fresh key press advances or resets progress. Keys still held from the previous poll are
/// ignored.
/// </summary>
public void checkKeyboard()
{
bool rightCode = false;
KeyboardState currentKeyState = Keyboard.GetState();
if (WasAnyKeyPressed(currentKeyState))
{
if (WasKeyPressed(correctKeySequence[numCorrectKeyboard], currentKeyState) == true)
{
rightCode = true;
}
RecordSuccessByPlayerIndex(rightCode, null);
}
// Must run after the checks above, which compare against the state from the previous poll.
previousKeyState = currentKeyState;
}
public void checkPlayerIndex(PlayerIndex playerIndex)
{
bool rightCode = false;
int numCorrect = 0;
if (numCorrectByPlayerIndex.ContainsKey(playerIndex))
numCorrect = numCorrectByPlayerIndex[playerIndex];
GamePadState currentGamePadState = GamePad.GetState(playerIndex);
// Only buttons that appear in the sequence count as input, so pressing any other button neither
// advances nor resets progress.
if (IsAnyButtonPressed(playerIndex, currentGamePadState))
{
if (WasButtonPressed(correctButtonSequence[numCorrect], playerIndex,
currentGamePadState) == true)
{
rightCode = true;
}
RecordSuccessByPlayerIndex(rightCode, playerIndex);
}
// Stored even when nothing was pressed, so a button held across polls is only seen as pressed
// once.
previousGamePadStateByPlayerIndex[playerIndex] = currentGamePadState;
}
#region KeyboardInput
/// <summary>
/// Polls the current and previous key states to see if the user pressed
/// any key since the previous update.
/// </summary>
public bool WasAnyKeyPressed(KeyboardState keyboardState)
{
Keys[] pressedKeys = keyboardState.GetPressedKeys();
bool wasKeyPressed = false;
// A single Keys.None entry is treated the same as no keys at all.
bool atLeastOnePressedKey =
(pressedKeys.Length != 0) && ((pressedKeys.Length != 1) ||
(pressedKeys[0] != Keys.None));
if (atLeastOnePressedKey)
{
// Keys that were already down last poll are removed, so holding a key does not count as a new
// press.
IEnumerable<Keys> newKeys = pressedKeys.Except(previousKeyState.GetPressedKeys());
wasKeyPressed = newKeys.Count() > 0;
}
return wasKeyPressed;
}
/// <summary>
/// Polls the current and previous key states to see if a key was just
/// pressed.
/// </summary>
/// <param name="keyToCheck">Key to check.</param>
/// <returns>True if the key was just pressed, false if otherwise.</returns>
private bool WasKeyPressed(Keys keyToCheck, KeyboardState keyboardState)
{
return (previousKeyState.IsKeyUp(keyToCheck) &&
keyboardState.IsKeyDown(keyToCheck));
}
#endregion
/// <summary>
/// Polls the current and previous button states to see if the user pressed
/// any button since the previous update.
/// </summary>
/// <param name="playerIndex">Player index to poll.</param>
/// <returns>True if the player pressed any buttons.</returns>
private bool IsAnyButtonPressed(PlayerIndex playerIndex, GamePadState currentGamePadState)
{
bool buttonPressed = false;
if (buttonsToCheck == null)
{
// The dictionary removes duplicates, so each button appears only once (for example, DPadUp is
// listed twice in the sequence).
Dictionary<Buttons, bool> allButtonsDictionary = new Dictionary<Buttons, bool>();
foreach (Buttons allButtons in correctButtonSequence)
{
allButtonsDictionary[allButtons] = false;
}
buttonsToCheck = allButtonsDictionary.Keys.ToList();
}
foreach (Buttons button in buttonsToCheck)
{
buttonPressed = buttonPressed || WasButtonPressed(button, playerIndex,
currentGamePadState);
if (buttonPressed)
break;
}
return buttonPressed;
}

/// <summary>
/// Polls the current and previous button states to see if the button was
/// just pressed by the corresponding player.
/// </summary>
/// <param name="button">Button to check.</param>
/// <param name="playerIndex">Player index to poll.</param>
/// <returns>True if the button was just pressed.</returns>
private bool WasButtonPressed(Buttons button, PlayerIndex playerIndex,
GamePadState currentGamePadState)
{
bool wasPressed;
// With no earlier state for this player, a button that is already held counts as just pressed.
if (previousGamePadStateByPlayerIndex.ContainsKey(playerIndex))
{
wasPressed = (previousGamePadStateByPlayerIndex[playerIndex].IsButtonUp(button) &&

currentGamePadState.IsButtonDown(button));
}
else
{
wasPressed = currentGamePadState.IsButtonDown(button);
}
return wasPressed;
}
#endregion
#region Record Success
/// <summary>
/// Takes in whether current ConCode attempt was successful, and the associated player index.
/// If success, marks Concode as success. If fail, resets count for relevant player index.
/// </summary>
/// <param name="rightCode">Whether current code is successful.</param>
/// <param name="playerIndex">Player index for player polled.</param>
public void RecordSuccessByPlayerIndex(bool rightCode, PlayerIndex? playerIndex)
{
// On a wrong press the counter goes back to 0, and the wrong press does not count as the first
// step of a new attempt.
if (rightCode)
{
if (playerIndex == null)
{
numCorrectKeyboard++;
if (numCorrectKeyboard >= correctKeySequence.Length)
{
numCorrectKeyboard = 0;
KonamiCodeEventArgs kArgs = new KonamiCodeEventArgs(playerIndex);
CodeEnteredRight(this, kArgs);
}
}
else
{
if (numCorrectByPlayerIndex.ContainsKey(playerIndex.Value))
{
numCorrectByPlayerIndex[playerIndex.Value]++;
}
else
{
numCorrectByPlayerIndex[playerIndex.Value] = 1;
}
if (numCorrectByPlayerIndex[playerIndex.Value] >= correctButtonSequence.Length)
{
numCorrectByPlayerIndex[playerIndex.Value] = 0;
KonamiCodeEventArgs kArgs = new KonamiCodeEventArgs(playerIndex);
CodeEnteredRight(this, kArgs);
}
}
}
else
{
if (playerIndex == null)
{
numCorrectKeyboard = 0;
}
else
{
numCorrectByPlayerIndex[playerIndex.Value] = 0;
}
KonamiCodeEventArgs kArgs = new KonamiCodeEventArgs(playerIndex);
CodeEnteredWrong(this, kArgs);
}
}
#endregion
}
}
