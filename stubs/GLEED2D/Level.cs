// Stand-in for the GLEED2D level runtime (levels made in the GLEED2D editor), written only from what the game
// calls: Game1 keeps four GLEED2D.Level fields and calls draw(SpriteBatch) on them; the play loop uses the
// items' rectangles as walls. The file format is our own plain XML:
//   <Level><Layer><Item Texture="Levels/Wall" X="0" Y="0" Rotation="0" ScaleX="1" ScaleY="1"/></Layer></Level>
// X, Y is the item's top-left corner in world pixels; it turns by Rotation (radians) about that corner and is
// scaled by ScaleX, ScaleY. Layers draw in file order; Rotation and the scales may be left out (0 and 1).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GLEED2D
{
    public class Item
    {
        public Texture2D Texture;
        public Vector2 Position;
        public float Rotation;
        public Vector2 Scale;

        // The axis-aligned world rectangle the (turned, scaled) texture covers.
        public Rectangle Bounds()
        {
            Matrix m = Matrix.CreateScale(Scale.X, Scale.Y, 1) * Matrix.CreateRotationZ(Rotation) * Matrix.CreateTranslation(Position.X, Position.Y, 0);
            Vector2[] corners = { Vector2.Zero, new Vector2(Texture.Width, 0), new Vector2(0, Texture.Height), new Vector2(Texture.Width, Texture.Height) };
            Vector2 min = new Vector2(float.MaxValue), max = new Vector2(float.MinValue);
            foreach (Vector2 corner in corners)
            {
                Vector2 p = Vector2.Transform(corner, m);
                min = Vector2.Min(min, p);
                max = Vector2.Max(max, p);
            }
            int left = (int)Math.Round(min.X), top = (int)Math.Round(min.Y);
            return new Rectangle(left, top, (int)Math.Round(max.X) - left, (int)Math.Round(max.Y) - top);
        }
    }

    public class Level
    {
        public List<Item> Items = new List<Item>();
        List<Rectangle> walls;

        // Reads a level file: a relative path through TitleContainer (beside the game), a rooted one directly.
        public static Level FromFile(string path, ContentManager content)
        {
            using (Stream stream = Path.IsPathRooted(path) ? File.OpenRead(path) : TitleContainer.OpenStream(path))
            {
                Level level = new Level();
                foreach (XElement layer in XDocument.Load(stream).Root.Elements("Layer"))
                {
                    foreach (XElement e in layer.Elements("Item"))
                    {
                        Item item = new Item();
                        item.Texture = content.Load<Texture2D>((string)e.Attribute("Texture"));
                        item.Position = new Vector2(Number(e, "X", 0), Number(e, "Y", 0));
                        item.Rotation = Number(e, "Rotation", 0);
                        item.Scale = new Vector2(Number(e, "ScaleX", 1), Number(e, "ScaleY", 1));
                        level.Items.Add(item);
                    }
                }
                return level;
            }
        }

        static float Number(XElement e, string name, float otherwise)
        {
            XAttribute a = e.Attribute(name);
            return a == null ? otherwise : float.Parse(a.Value, CultureInfo.InvariantCulture);
        }

        // Layer depth 0: behind the sprites the game sorts by their (negative) world Y, and inside the 0..1 range.
        public void draw(SpriteBatch spriteBatch)
        {
            foreach (Item item in Items)
            {
                // Every item draws white, unflipped and turned about its top-left corner, unlike
                // GLEED2D, whose items keep their own tint, flip, origin and visibility.
                spriteBatch.Draw(item.Texture, item.Position, null, Color.White, item.Rotation, Vector2.Zero, item.Scale, SpriteEffects.None, 0);
            }
        }

        // Each item's world rectangle, worked out once (the play loop asks every tick).
        public List<Rectangle> Walls()
        {
            if (walls == null)
            {
                walls = new List<Rectangle>();
                foreach (Item item in Items)
                {
                    walls.Add(item.Bounds());
                }
            }
            return walls;
        }
    }
}
