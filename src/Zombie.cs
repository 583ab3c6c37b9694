/*
 * Keeps one zombie's state and moves it one step per tick. Update picks a player and rebuilds four
 * probe rectangles around the body, CheckDistance stores the distance to a target in Distance, and
 * Attack steers toward that target while reading the stored Distance, so CheckDistance should run
 * before Attack each tick. HitWall pushes the zombie back a step, Hurting ends the hurt state
 * after a few calls, and Draw picks a tint from hurt and randomColour.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace nightofthefred
{
    /// <summary>
    /// The common zombie: walks at its chosen player (playerChoice) and hurts by touch. Spitter and Infect
    /// are zombies with one more trick each.
    /// </summary>
    public class Zombie
    {
        public Vector2 Position { get; set; }
        public float Speed { get; set; }
        /// <summary>
        /// Zero means no player chosen yet; Update replaces it with 1 or 2 on its first call.
        /// </summary>
        public int playerChoice = 0;
        public int Health { get; set; }
        public int Dir { get; set; }
        public int Cash = 0;
        public double Distance;
        public Vector2 V;
        public AnimatedSprite Character { get; set; }
        public Rectangle Box;
        public bool hurt = false;
        public int hurtTimer = 0;
        public Rectangle BoxUP;
        public Rectangle BoxDOWN;
        public Rectangle BoxLEFT;
        public Rectangle BoxRIGHT;
        public bool Wall;
        public int randomColour = 0;
        public int checkSpawn = 0;

        /// <summary>
        /// Protected so Spitter can draw its spit timing from the same generator.
        /// </summary>
        protected Random random;
        double length;
        int targetChange = 0;
        Vector2 applyTargetChange;
        bool reachedTarget = false;

        public Zombie()
        {
            random = new Random();
        }

        public virtual void Update(GameTime gameTime)
        {
            if (playerChoice == 0)
            {
                // Next(100) returns 0 to 99, so 0 to 49 picks player 1 and 50 to 99 player 2,
                // about even odds.
                if (random.Next(100) < 50)
                {
                    playerChoice = 1;
                }
                else
                {
                    playerChoice = 2;
                }
            }
            checkSpawn++;
            // All four probes are 100 by 80 and start 110 below Position, shifted to each side;
            // for Position (0,0), BoxRIGHT is at (100,110), BoxLEFT at (-40,110), BoxUP at (0,60)
            // and BoxDOWN at (0,135).
            BoxRIGHT = new Rectangle((int)Position.X + 100, (int)Position.Y + 110, 100, 80);
            BoxLEFT = new Rectangle((int)Position.X - 40, (int)Position.Y + 110, 100, 80);
            BoxUP = new Rectangle((int)Position.X, (int)Position.Y + 110 - 50, 100, 80);
            BoxDOWN = new Rectangle((int)Position.X, (int)Position.Y + 110 + 25, 100, 80);
        }

        /// <summary>
        /// Direction 1 steps Speed to the left, 3 to the right, 2 up and 4 down; any other value
        /// leaves Position unchanged.
        /// </summary>
        public void HitWall(GameTime gametime, int Direction)
        {
            if (Direction == 1)
            {
                Position += new Vector2(-Speed, 0);
            }
            if (Direction == 3)
            {
                Position += new Vector2(Speed, 0);
            }
            if (Direction == 2)
            {
                Position += new Vector2(0, -Speed);
            }
            if (Direction == 4)
            {
                Position += new Vector2(0, Speed);
            }
        }

        public void Hurting(GameTime gameTime)
        {
            if (hurt)
            {
                hurtTimer++;
                // A hurt zombie stays hurt for seven calls: hurtTimer counts 1 to 7 and resets
                // once it passes 6.
                if (hurtTimer > 6)
                {
                    hurtTimer = 0;
                    hurt = false;
                }
            }
        }

        public void MovetoWaypoint(GameTime gameTime)
        {
            // Box is set only here, so it keeps its old place until this runs again.
            Box = new Rectangle((int)Position.X, (int)Position.Y, Character.Texture.Width, Character.Texture.Height);
        }

        public virtual void Attack(GameTime gameTime, Vector2 Target)
        {
            if (!reachedTarget)
            {
                // Facing uses the previous call's V, since V is recomputed below; the larger axis
                // wins, giving 1 right, 3 left, 2 down, 0 up, and a zero V keeps the old Dir.
                if (Math.Abs(V.X) > Math.Abs(V.Y))
                {
                    Dir = V.X > 0 ? 1 : 3;
                }
                else if (V.Y != 0)
                {
                    Dir = V.Y > 0 ? 2 : 0;
                }
            }
            targetChange++;
            if (Distance > 100)
            {
                // Beyond 100 units, a new offset of -250 to 249 per axis is drawn every 151 calls
                // and added to the target, so the zombie wanders; closer in it heads straight at
                // the target.
                if (targetChange > 150)
                {
                    targetChange = 0;
                    applyTargetChange = new Vector2(random.Next(500) - 250, random.Next(500) - 250);
                }
                Target += applyTargetChange;
            }
            reachedTarget = Distance < 250;

            V = new Vector2(Target.X - Position.X, Target.Y - Position.Y);
            // Normalising makes each step exactly Speed long: V (3,4) has length 5 and becomes
            // (0.6,0.8), so Speed 2 moves (1.2,1.6); a zero length leaves V zero and the zombie
            // stays put.
            length = Math.Sqrt((V.X * V.X) + (V.Y * V.Y));
            if (length > 0)
            {
                V.X /= (float)length;
                V.Y /= (float)length;
            }
            if (!hurt)
            {
                Position += new Vector2(Speed * V.X, Speed * V.Y);
            }
            else
            {
                // A hurt zombie moves at a third of its speed.
                Position += new Vector2(Speed * V.X, Speed * V.Y) / 3;
            }
        }

        public void CheckDistance(GameTime gameTime, Vector2 Target)
        {
            // Measured to the target as passed in, before any wander offset.
            Distance = Math.Sqrt(((Target.X - Position.X) * (Target.X - Position.X)) + ((Target.Y - Position.Y) * (Target.Y - Position.Y)));
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            Color color = Color.White;
            if (hurt)
            {
                color = Color.Red;
            }
            else if (randomColour == 2)
            {
                color = new Color(255, 210, 255);
            }
            else if (randomColour == 3)
            {
                color = new Color(255, 230, 200);
            }
            else if (randomColour == 4)
            {
                color = new Color(200, 230, 255);
            }
            Character.Draw(spriteBatch, Position, Position.Y + 20, color);
        }
    }
}
