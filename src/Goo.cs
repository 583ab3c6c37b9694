using Microsoft.Xna.Framework;

namespace nightofthefred
{
    /// <summary>The mark a boom zombie's blast leaves: it fades (alpha) and then goes.</summary>
    public class Goo
    {
        public Vector2 Position;
        public int alpha = 255;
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
