using System;

namespace nightofthefred
{
    /// <summary>The handler of KonamiCode's CodeEnteredRight and CodeEnteredWrong events.</summary>
    public delegate void CodeEnteredEventHandler(object sender, EventArgs e);
}
