/*
 * Keeps a live list of particles. Update, called once a tick, first adds a burst while Emitting,
 * then moves, slows and ages every particle and drops any whose time is up. Draw renders what is
 * left, each centred on its texture and turned by its angle, with its colour scaled down near the
 * end of its life. Draw needs a SpriteBatch the caller has already begun.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace nightofthefred
{
    /// <summary>
    /// Particles from an emitter: each tick while Emitting, `amount` particles leave EmitterLocation at up to
    /// `speed` pixels a tick, tinted one of the three colours, drawn at `size` times their texture, and fade
    /// out over `life` ticks.
    /// </summary>
    class ParticleEngine
    {
        public Vector2 EmitterLocation;
        public bool Emitting;

        private List<Texture2D> textures;
        private Color[] colors;
        private float speed;
        private int amount;
        private int size;
        private int life;
        private List<Particle> particles = new List<Particle>();
        private Random random = new Random();

        private class Particle
        {
            public Texture2D Texture;
            public Vector2 Position;
            public Vector2 Velocity;
            public float Angle;
            public Color Color;
            public int TTL;
        }

        public ParticleEngine(List<Texture2D> textures, Vector2 location, Vector3 color1, Vector3 color2, Vector3 color3,
            float speed, int amount, int size, int life)
        {
            EmitterLocation = location;
            this.textures = textures;
            // Colour components arrive as 0–255; dividing by 255 gives the 0–1 range that Color's
            // Vector3 constructor takes, so (255, 128, 0) becomes about (1, 0.5, 0).
            colors = new Color[] { new Color(color1 / 255f), new Color(color2 / 255f), new Color(color3 / 255f) };
            this.speed = speed;
            this.amount = amount;
            this.size = size;
            this.life = life;
        }

        public void Update()
        {
            if (Emitting)
            {
                for (int i = 0; i < amount; i++)
                {
                    Particle particle = new Particle();
                    // The texture list must hold at least one texture, or this indexing throws.
                    particle.Texture = textures[random.Next(textures.Count)];
                    particle.Position = EmitterLocation;
                    // Each axis is picked on its own in -1..1 and multiplied by speed, so a
                    // diagonal particle can start at up to about 1.41 times speed.
                    particle.Velocity = new Vector2((float)(random.NextDouble() * 2 - 1), (float)(random.NextDouble() * 2 - 1)) * speed;
                    particle.Angle = (float)(random.NextDouble() * MathHelper.TwoPi);
                    particle.Color = colors[random.Next(colors.Length)];
                    // Lifetime falls between life and twice life, both ends included; a life of 30
                    // gives 30 to 60 ticks.
                    particle.TTL = life + random.Next(life + 1);
                    particles.Add(particle);
                }
            }
            // Walks backwards so that RemoveAt cannot shift an unvisited particle onto an index
            // already passed.
            for (int i = particles.Count - 1; i >= 0; i--)
            {
                Particle particle = particles[i];
                particle.Position += particle.Velocity;
                // Losing a tenth of its velocity each tick caps a particle's total drift at about
                // ten times its starting velocity.
                particle.Velocity *= 0.9f;
                particle.TTL--;
                if (particle.TTL <= 0)
                {
                    particles.RemoveAt(i);
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            foreach (Particle particle in particles)
            {
                Vector2 origin = new Vector2(particle.Texture.Width / 2f, particle.Texture.Height / 2f);
                // A particle stays fully opaque until TTL drops below life, then fades linearly;
                // with life 30, a TTL of 15 draws at half strength.
                float fade = MathHelper.Clamp(particle.TTL / (float)life, 0f, 1f);
                spriteBatch.Draw(particle.Texture, particle.Position, null, particle.Color * fade, particle.Angle, origin,
                    size, SpriteEffects.None, 1f);
            }
        }
    }
}
