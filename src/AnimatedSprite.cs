using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace nightofthefred
{
    /// <summary>
    /// A sprite sheet of rows x columns frames, the first `frames` of them played in order, each shown for
    /// `delay` ticks. One object is shared by every entity drawn with it, so Update advances once a tick.
    /// </summary>
    public class AnimatedSprite
    {
        /// <summary>The game tick; Game1.UpdateGame increments it once per tick.</summary>
        public static int Tick;

        public Texture2D Texture;
        public int Rows;
        public int Columns;
        private int totalFrames;
        private int delay;
        private int currentFrame;
        private int timer;
        private int lastTick = -1;

        public AnimatedSprite(Texture2D texture, int rows, int columns, int frames, int delay)
        {
            Texture = texture;
            Rows = rows;
            Columns = columns;
            totalFrames = frames;
            this.delay = delay;
        }

        public void Update()
        {
            if (lastTick == Tick)
            {
                return;
            }
            lastTick = Tick;
            timer++;
            if (timer >= delay)
            {
                timer = 0;
                currentFrame++;
                if (currentFrame >= totalFrames)
                {
                    currentFrame = 0;
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 location, float layerDepth, Color color)
        {
            int width = Texture.Width / Columns;
            int height = Texture.Height / Rows;
            int row = currentFrame / Columns;
            int column = currentFrame % Columns;
            Rectangle sourceRectangle = new Rectangle(width * column, height * row, width, height);
            spriteBatch.Draw(Texture, location, sourceRectangle, color, 0f, Vector2.Zero, 1f, SpriteEffects.None, layerDepth);
        }
    }
}
