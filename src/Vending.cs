using Microsoft.Xna.Framework;

namespace nightofthefred
{
    /// <summary>A vending machine in the level: refills ammo or health once, then it is Used.</summary>
    public class Vending
    {
        public Vector2 Position;
        /// <summary>
        /// Nothing in this class sets or clears it; callers own the flag.
        /// </summary>
        public bool Used;
    }
}
