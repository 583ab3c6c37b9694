using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace nightofthefred
{
    /// <summary>A spitter's spit: flies to the point it was aimed at and lands there (then the game leaves a SpitPool).</summary>
    public class Spit
    {
        public Texture2D Avatar;
        public Vector2 Position;
        public float Rotation;
        public Vector2 velocity;
        public Vector2 Target;
        public bool Landed = false;

        public void Update()
        {
            Rotation += 0.2f;
            if (Vector2.Distance(Position, Target) <= velocity.Length())
            {
                Position = Target;
                Landed = true;
            }
            else
            {
                Position += velocity;
            }
        }
    }
}
