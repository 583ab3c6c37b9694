/*
 * Holds a texture and a position and draws the texture untinted with its top-left corner at that
 * position.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
namespace nightofthefred
{
    class PointerArrow
    {
        public Vector2 Position;
        public Texture2D Character;
        public void Draw(SpriteBatch spritebatch)
        {
            spritebatch.Draw(Character, Position, Color.White);
        }
    }
}
