using Microsoft.Xna.Framework;

namespace nightofthefred
{
    /// <summary>
    /// A pool on the ground that fades (alpha) and then goes. Type 0: spit, slows the players standing in it;
    /// Type 1: acid from a player's weapon, eats the enemies standing in it.
    /// </summary>
    public class SpitPool
    {
        public Vector2 Position;
        public int alpha = 255;
        public int Type;
        public Rectangle Box;
        public bool Remove = false;

        public void Update()
        {
            alpha--;
            if (alpha <= 0)
            {
                Remove = true;
            }
        }
    }
}
