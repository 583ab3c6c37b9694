using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace nightofthefred
{
    /// <summary>A health pickup (the "health" texture): a player who touches it gets Heal health back.</summary>
    public class HealthR
    {
        public Vector2 Position;
        public Texture2D Texture;
        public int Heal = 100;

        public Rectangle Box
        {
            get { return new Rectangle((int)Position.X, (int)Position.Y, Texture.Width, Texture.Height); }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(Texture, Position, Color.White);
        }
    }
}
