/*
 * Pickup drawn untinted at Position. Update must run before hitbox is read; it grows the texture
 * bounds by 50 pixels per side, so a 20x20 texture at (100,100) gives a 120x120 box at (50,50).
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
namespace nightofthefred
{
    class Gems
    {
        public Vector2 Position
        {
            get;
            set;
        }
        public Texture2D Texture;
        public int type
        {
            get;
            set;
        }
        public bool ammo;
        public int Worth;
        public Rectangle hitbox;
        public void Update(GameTime GT)
        {
            hitbox = new Rectangle((int)Position.X - 50, (int)Position.Y - 50, Texture.Width + 100, Texture.Height + 100);
        }
        public void Draw(SpriteBatch sb)
        {
            sb.Draw(Texture, Position, Color.White);
        }

    }
}
