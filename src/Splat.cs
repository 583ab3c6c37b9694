/*
 * Holds a splat's position and type, and flags it for removal after a fixed number of updates.
 */
using System;
using Microsoft.Xna.Framework;

namespace nightofthefred
{
    class Splat
    {
        public Vector2 Position
        {
            get;
            set;
        }

        public int Type
        {
            get;
            set;
        }

        public int alpha;
        private int timer;

        public bool delete;
        public void Update(GameTime gameTime)
        {
            timer += 1;

            // 3600 updates, or one minute if updates run 60 per second.
            if (timer >= 60 * 60)
            {
                delete = true;
            }
        }
    }
}
