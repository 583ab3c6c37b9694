/*
 * Moves and draws one animated sprite in world space. Update picks playerChoice once and rebuilds
 * four probe rectangles around Position. MovetoWaypoint walks a fixed route whose targets
 * SetWaypoint loads by index, while Attack steers toward a given point; both share the same
 * LastPos and touch bookkeeping. HitWall pushes the sprite back along one axis, and Hurting times
 * the hurt state that Draw shows as a red tint.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
namespace nightofthefred
{
    class Tank
    {
        public int playerChoice;
        public int timerStuck;
        public Vector2 Position { get; set; }
        public float Speed { get; set; }
        public int Direction { get; set; }
        public int Health { get; set; }
        public int Damage { get; set; }
        public Vector2 LastPos;
        private int LastPosWait;
        public bool Touching;
        private bool touched;
        public int TouchTimer;
        public int Type { get; set; }
        public bool drawL;
        public double Distance;
        public Vector2 V;
        private double length;
        public float Layer { get; set; }
        private Vector2 waypoint;
        private int currentWaypoint;
        public Rectangle Box;
        public bool Knockedback { get; set; }
        public bool Bleeding;
        public int bleedTime;
        public bool hurt;
        public int hurtTimer;
        public Rectangle BoxUP;
        public Rectangle BoxDOWN;
        public Rectangle BoxLEFT;
        public Rectangle BoxRIGHT;
        public bool Wall;
        public int Dir { get; set; }
        public int ExtraBounce;
        public int Cash;
        public int WallTimer;
        public int MaxNudge;
        public int splatTimer;
        public int JumpOverTimer;
        public int Jumping;
        public bool movingtoWaypoint { get; set; }
        public AnimatedSprite Character { get; set; }
        public bool Jump;
        bool isAttacking;
        Random random;
        public Tank()
        {
            random = new Random();
        }

        public void Update(GameTime gameTime)
        {
            // While playerChoice is 0 it is set to 1 or 2 with about even odds; once set, it stays
            // until something else writes 0.
            if(playerChoice == 0)
            {
                if(random.Next(100) < 50)
                {
                    playerChoice = 1;
                }
                else
                {
                    playerChoice = 2;
                }
            }
            timerStuck++;
            JumpOverTimer++;
            // Four 100×80 probes sit 160 below Position and are shifted 35 pixels up, down or left
            // of it, with the right one starting 150 to the right.
            BoxRIGHT = new Rectangle((int)Position.X + 150, (int)Position.Y + 160, 100, 80);
            BoxLEFT = new Rectangle((int)Position.X - 35, (int)Position.Y + 160, 100, 80);
            BoxUP = new Rectangle((int)Position.X, (int)Position.Y + 160 - 35, 100, 80);
            BoxDOWN = new Rectangle((int)Position.X, (int)Position.Y + 160 + 35, 100, 80);
        }

        /// <summary>
        /// Direction 1 pushes toward negative X, 3 toward positive X, 2 toward negative Y and 4
        /// toward positive Y, each by Speed + ExtraBounce; any other value leaves Position
        /// unchanged.
        /// </summary>
        public void HitWall(GameTime gametime, int Direction)
        {
            if (Direction == 1)
            {
                Position += new Vector2(-(Speed + ExtraBounce),0);
            }
            if (Direction == 3)
            {
                Position += new Vector2(Speed + ExtraBounce, 0);
            }
            if (Direction == 2)
            {
                Position += new Vector2(0, -(Speed + ExtraBounce));
            }
            if (Direction == 4)
            {
                Position += new Vector2(0, (Speed + ExtraBounce));
            }
        }

        /// <summary>
        /// Index 0 becomes 1 with the first target (-500, 100); indexes 2 to 4 load fixed targets,
        /// and 1 or anything above 4 keeps the current one. MovetoWaypoint raises the index, so
        /// this must be called again for the next target to take effect.
        /// </summary>
        public void SetWaypoint(GameTime gameTime)
        {
            if(currentWaypoint == 0)
            {
                currentWaypoint = 1;
                waypoint = new Vector2(-500, 100);
            }
            if (currentWaypoint == 2)
            {
                waypoint = new Vector2(1000, -300);
            }
            if (currentWaypoint == 3)
            {
                waypoint = new Vector2(1000, -3750);
            }
            if (currentWaypoint == 4)
            {
                waypoint = new Vector2(3000, -3750);
            }
        }

        /// <summary>
        /// hurt clears on the seventh call after it is set: hurtTimer counts 1 to 7 and resets once
        /// it passes 6.
        /// </summary>
        public void Hurting(GameTime gameTime)
        {
            if (hurt == true)
            {
                hurtTimer++;
                if (hurtTimer > 6)
                {
                    hurtTimer = 0;
                    hurt = false;
                }
            }
        }
        public void MovetoWaypoint(GameTime gameTime)
        {
            // Box spans the texture size from Position, so Character must be set before this runs.
            Box = new Rectangle((int)Position.X, (int)Position.Y, Character.Texture.Width, Character.Texture.Height);
            if(movingtoWaypoint == true)
            {
                // LastPos is refreshed every 21 calls; while touched is latched and Touching is
                // false, LastPosWait is zeroed each call, so LastPos stays frozen until TouchTimer
                // reaches 120.
                LastPosWait++;
                if (LastPosWait >= 21)
                {
                    LastPos = new Vector2(Position.X, Position.Y);
                    LastPosWait = 0;
                }

                if (Touching == true)
                {
                    touched = true;
                }
                if (touched == true && Touching == false)
                {
                    TouchTimer++;
                    LastPosWait = 0;
                    if (TouchTimer >= 120)
                    {
                        touched = false;
                    }
                }
                // V becomes the unit direction to the waypoint, so each call moves exactly Speed:
                // from (0, 0) to (-500, 100), length ≈ 509.9 and V ≈ (-0.98, 0.20), so Speed 2
                // steps about (-1.96, 0.39).
                V = new Vector2(waypoint.X - Position.X, waypoint.Y - Position.Y);
                length = Math.Sqrt((V.X * V.X) + (V.Y * V.Y));
                V.X /= (float)length;
                V.Y /= (float)length;

                Position += new Vector2(Speed * V.X, Speed * V.Y);
                // Arrival means being within 50 pixels on both axes, which advances the index that
                // SetWaypoint reads.
                if (Position.X < waypoint.X + 50 && Position.X > waypoint.X - 50 && Position.Y < waypoint.Y + 50 && Position.Y > waypoint.Y - 50)
                {
                    currentWaypoint +=1;
                }
            }
        }

        public void Attack(GameTime gameTime, Vector2 Target)
        {
            // Dir comes from the previous call's V, before V is re-aimed below: 0 when negative Y
            // dominates, 1 for positive X, 2 for positive Y, 3 for negative X. Ties or a zero
            // component keep the old Dir.
            if (V.X > 0 && V.Y > 0)
            {
                if (V.X > V.Y)
                {
                    Dir = 1;
                }
                if (V.X < V.Y)
                {
                    Dir = 2;
                }
            }
            else
                if (V.X < 0 && V.Y < 0)
                {
                    if (V.X > V.Y)
                    {
                        Dir = 0;
                    }
                    if (V.X < V.Y)
                    {
                        Dir = 3;
                    }
                }

            else
                if (V.X < 0 && V.Y > 0)
                {
                    if (V.X * -1 > V.Y)
                    {
                        Dir = 3;
                    }
                    if (V.X * -1 < V.Y)
                    {
                        Dir = 2;
                    }
                }
            else
                    if (V.X > 0 && V.Y < 0)
                    {
                        if (V.X > V.Y * -1)
                        {
                            Dir = 1;
                        }
                        if (V.X < V.Y * -1)
                        {
                            Dir = 0;
                        }
                    }

            

            // Same LastPos and touch bookkeeping as MovetoWaypoint.
            LastPosWait++;
                if (LastPosWait >= 21)
                {
                    LastPos = new Vector2(Position.X, Position.Y);
                    LastPosWait = 0;
                }

                if (Touching == true)
                {
                    touched = true;
                }
                if (touched == true && Touching == false)
                {
                    TouchTimer++;
                    LastPosWait = 0;
                    if (TouchTimer >= 120)
                    {
                        touched = false;
                    }
                }

                V = new Vector2(Target.X - Position.X, Target.Y - Position.Y);
                length = Math.Sqrt((V.X * V.X) + (V.Y * V.Y));
                V.X /= (float)length;
                V.Y /= (float)length;
               // While hurt, the step toward Target is cut to a quarter of Speed.
               if (hurt != true)
                {
                    Position += new Vector2(Speed * V.X, Speed * V.Y);
                }
                else
                {
                    Position += new Vector2(Speed * V.X, Speed * V.Y) / 4;
                }
        }

        public void CheckDistance(GameTime gameTime, Vector2 Target)
        {
            // Straight-line distance, e.g. a target 3 right and 4 below gives 5.
            Distance = Math.Sqrt((Target.X - Position.X) * (Target.X - Position.X) + (Target.Y - Position.Y) * (Target.Y - Position.Y));
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // Depth is Position.Y + 100, so sprites sort by their Y; hurt swaps the tint to red.
            if (hurt != true)
            {
                Character.Draw(spriteBatch, Position, Position.Y + 100, Color.White);
            }
            else
            {
                Character.Draw(spriteBatch, Position, Position.Y + 100, Color.Red);
            }
        }
    }
}
