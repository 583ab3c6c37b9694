/*
 * Simulates and draws one loose sprite piece. Splat advances its flight and raises Time, Splat2
 * reads that Time to shrink shadowCast, shift the tint and later drop the piece, Draw picks its
 * depth from Time, and Update only counts calls until the piece sets remove.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
namespace nightofthefred
{
    class Limbs
    {
        public Vector2 Position { get; set; }
        public float Rotation { get; set; }
        public Texture2D Character { get; set; }
        public int Type { get; set; }
        public float SpeedX { get; set; }
        public float SpeedY { get; set; }
        public float shadowCast;
        public float shadowCastInc;
        public int Time;
        public float slowdown;
        int red;
        Color color1;
        int timer;

        public bool remove;

        public void Update(GameTime gametime)
        {
            timer++;
            if (timer > 3600)
            {
                remove = true;
            }
        }

        bool up = true;

        public void Splat2(GameTime gameTime)
        {
            // Green and blue both follow red, which grows by one each call, so the tint starts red
            // and moves toward white.
            color1 = new Color(256, red, red);
            red++;
            // Time is raised only by Splat, so this shrink starts once Splat has run more than 50
            // times and SpeedY is not positive.
            if (SpeedY <= 0 && Time > 50)
            {
                if (shadowCast > 0)
                {
                    shadowCast -= 2 * shadowCastInc;
                }
            }

            if (Time > 145)
            {
                if (shadowCast > 4)
                {
                    Position += new Vector2(0, SpeedY);
                    SpeedY = 10;
                }
                if (shadowCast > 4)
                {
                    shadowCast -= 15;
                }
            }

            // Growing this each call makes the shadowCast cut above larger every time, so the
            // shrink speeds up.
            shadowCastInc += 0.05f;
        }

        public void Splat(GameTime gameTime)
        {
            Time++;
            // slowdown falls by 0.2 per call and is subtracted below, so the positive-Y step keeps
            // growing: from 0, after 10 calls the piece moves SpeedY + 2 per call.
            slowdown -= 0.2f;
            Position += new Vector2(SpeedX, 0);
            if (up == true)
            {
                Position += new Vector2(0, SpeedY - slowdown);
            }

            // Speeds inside ±0.11 snap to zero before the 0.1 decay below, so 0.15 drops to 0.05
            // and then stops on the next call.
            if (SpeedY >= -0.11f && SpeedY <= 0.11f)
            {
                SpeedY = 0;
            }

            if (SpeedX >= -0.11f && SpeedX <= 0.11)
            {
                SpeedX = 0;
            }

            shadowCast -= SpeedY / 2;

            if (SpeedX > 0)
            {
                SpeedX -= 0.1f;
                Rotation += 0.1f;
            }
            if (SpeedY > 0)
            {
                SpeedY -= 0.1f;
            }
            if (SpeedX < 0)
            {
                Rotation -= 0.1f;
                SpeedX += 0.1f;
            }
            if (SpeedY < 0)
            {
                SpeedY += 0.1f;
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // The origin is the texture centre, so rotation turns about Position; from Time 150
            // on, depth is 320 lower.
            if (Time < 150)
            {
                spriteBatch.Draw(Character, Position, null, color1, Rotation,
                    new Vector2(Character.Width / 2, Character.Height / 2), 1.0f, SpriteEffects.None, Position.Y);
            }
            else
            {
                spriteBatch.Draw(Character, Position, null, color1, Rotation,
                    new Vector2(Character.Width / 2, Character.Height / 2), 1.0f, SpriteEffects.None, Position.Y - 320);
            }
        }
    }
    
}
