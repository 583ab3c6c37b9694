/*
 * Holds a tile's texture, name, price and bought flag, with alpha starting at 150 and position at
 * (320, 105).
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
namespace nightofthefred
{
    public class Tiles
    {
        public Texture2D Texture;
        public int alpha = 150;
        public string Name;
        public bool bought;
        public int Price;
        public Vector2 Position = new Vector2(320, 105);
    }
}
