/*
 * Runs an enemy that heals itself over time and chases a target whose aim point drifts by random
 * offsets. Update picks a player choice once, cycles the emit counter, records the first Health it
 * sees as the cap, regenerates toward that cap and rebuilds four side rectangles. Attack reads
 * Distance, left by the most recent CheckDistance call, to decide how far to shift its aim and
 * whether to keep turning; it also reads V from its own previous call to set Dir. SetWaypoint and
 * MovetoWaypoint walk a fixed path, HitWall pushes the enemy off walls, and Hurting times out the
 * red tint and slowdown.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.GamerServices;
namespace nightofthefred
{
    public class Regen
    {
        public Vector2 Position { get; set; }
        public float Speed { get; set; }
        public int playerChoice = 0;
        public int Direction { get; set; }
        public int Health { get; set; }
        public int Damage { get; set; }
        public int Type { get; set; }
        public float Layer { get; set; }
        public bool Knockedback { get; set; }
        public Vector2 LastPos;
        int LastPosWait;
        public bool Touching;
        bool touched;
        public int TouchTimer;
        public int Dir { get; set; }
        public int Cash = 0;
        public bool drawL;
        public double Distance;
        Random random;
        public bool movingtoWaypoint { get; set; }
        public Vector2 V;
        public AnimatedSprite Character { get; set; }
        double length;
        Vector2 waypoint = new Vector2(0, 0);
        int currentWaypoint = 0;
        public Rectangle Box;
        bool setMaxHealth = false;
        public int MaxHealth = 0;
        public bool Bleeding = false;
        public int bleedTime;
        public bool hurt = false;
        public int hurtTimer = 0;
        public Rectangle BoxUP;
        public Rectangle BoxDOWN;
        public Rectangle BoxLEFT;
        public Rectangle BoxRIGHT;
        public bool Wall;
        public int ExtraBounce = 0;
        public int WallTimer;
        public int MaxNudge;
        /// <summary>
        /// Chooses Draw's tint: 1 or below is untinted and 2 to 4 pick one of three fixed colours.
        /// </summary>
        public int randomColour = 0;
        public int emit = 0;
        public int timerStuck = 0;
        public int checkSpawn = 0;
        /// <summary>
        /// Counts Attack calls since applyTargetChange was last re-rolled.
        /// </summary>
        int targetChange = 0;
        Vector2 applyTargetChange;
        /// <summary>
        /// Set from Distance at the end of Attack and read at the start of the next call; while it
        /// is true, Dir stops updating.
        /// </summary>
        bool reachedTarget = false;
        bool isAttacking = false;
        int healthincreaseWait = 0;

        public Regen()
        {
            random = new Random();
        }

        public void Update(GameTime gameTime)
        {
            // Runs only while playerChoice is 0, picking 1 or 2 with even odds.
            if (playerChoice == 0)
            {
                Random rng = new Random();
                if (rng.Next(100) < 50)
                {
                    playerChoice = 1;
                }
                else
                {
                    playerChoice = 2;
                }
            }
            // emit cycles 1..30 and then back to 0, repeating every 31 updates (30 becomes 31,
            // which resets to 0).
            emit++;
            if (emit > 30)
            {
                emit = 0;
            }
            // The cap is taken from Health on the first Update, so Health must be set before that
            // call.
            if (!setMaxHealth)
            {
                setMaxHealth = true;
                MaxHealth = Health;
            }
            // Below the cap, heals 2 every 61 updates, clamped by Math.Min; e.g. 95 of 100 goes to
            // 97, 99, then 100. The wait counter keeps its count while health is full.
            if (Health < MaxHealth)
            {
                healthincreaseWait++;
                if (healthincreaseWait > 60)
                {
                    Health = Math.Min(Health + 2, MaxHealth);
                    healthincreaseWait = 0;
                }
            }
            checkSpawn++;
            timerStuck++;
            // Four 100x80 rectangles around an anchor at (X, Y+110): right at X+100, left at X-40,
            // above at Y+60, below at Y+150.
            BoxRIGHT = new Rectangle((int)Position.X + 100, (int)Position.Y + 110, 100, 80);
            BoxLEFT = new Rectangle((int)Position.X - 40, (int)Position.Y + 110, 100, 80);
            BoxUP = new Rectangle((int)Position.X, (int)Position.Y + 110 - 50, 100, 80);
            BoxDOWN = new Rectangle((int)Position.X, (int)Position.Y + 110 + 40, 100, 80);
        }

        /// <summary>
        /// Pushes Position by Speed+ExtraBounce: 1 moves -X, 3 moves +X, 2 moves -Y, 4 moves +Y;
        /// other values do nothing.
        /// </summary>
        public void HitWall(GameTime gametime, int Direction)
        {
            if (Direction == 1)
            {
                Position += new Vector2(-(Speed + ExtraBounce), 0);

            }
            if (Direction == 3)
            {
                Position += new Vector2(Speed+ExtraBounce, 0);
            }
            if (Direction == 2)
            {
                Position += new Vector2(0, -(Speed+ExtraBounce));
            }
            if (Direction == 4)
            {
                Position += new Vector2(0, Speed+ExtraBounce);
            }
        }
        /// <summary>
        /// Index 0 becomes 1 with (-500,100); index 1 keeps that point until MovetoWaypoint
        /// advances it, and indexes past 4 keep the last point.
        /// </summary>
        public void SetWaypoint(GameTime gameTime)
        {
            if (currentWaypoint == 0)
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
        /// Clears hurt on the 7th call after it is set.
        /// </summary>
        public void Hurting(GameTime gameTime)
        {
            if (hurt)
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
            // Box takes the texture's full size, so Character must be assigned first.
            Box = new Rectangle((int)Position.X, (int)Position.Y, Character.Texture.Width, Character.Texture.Height);
            if (movingtoWaypoint)
            {
                LastPosWait++;
                if (LastPosWait >= 21)
                {
                    LastPos = new Vector2(Position.X, Position.Y);
                    LastPosWait = 0;
                }
                if (Touching)
                {
                    touched = true;
                }
                // After contact ends, TouchTimer counts up and LastPosWait is held at 0, freezing
                // LastPos; the latch clears at 120.
                if (touched == true && Touching == false)
                {
                    TouchTimer++;
                    LastPosWait = 0;
                    if (TouchTimer >= 120)
                    {
                        touched = false;
                    }
                }
                // The unit vector makes each step Speed long whatever the remaining distance.
                V = new Vector2(waypoint.X - Position.X, waypoint.Y - Position.Y);
                length = Math.Sqrt((V.X * V.X) + (V.Y * V.Y));
                V.X /= (float)length;
                V.Y /= (float)length; 
                Position += new Vector2(Speed * V.X, Speed * V.Y);
                // Each call inside the open 100x100 square around the waypoint advances the index.
                if (Position.X < waypoint.X + 50 && Position.X > waypoint.X - 50)
                {
                    if (Position.Y < waypoint.Y + 50 && Position.Y > waypoint.Y - 50)
                    {
                        currentWaypoint++;
                    }
            
                }
            }
        }
        public void Attack(GameTime gameTime, Vector2 Target)
        {
            // Dir takes the dominant axis of the previous call's V (0 for -Y, 1 for +X, 2 for +Y,
            // 3 for -X), but only while the last Distance was at least 250.
            if (reachedTarget == false)
            {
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
                else if (V.X < 0 && V.Y < 0)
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
                else if (V.X < 0 && V.Y > 0)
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
                else if (V.X > 0 && V.Y < 0)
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
            }
            // Unlike MovetoWaypoint, the snapshot and touch bookkeeping here run on every call.
            LastPosWait++;
            if (LastPosWait >= 21)
            {
                LastPos = new Vector2(Position.X, Position.Y);
                LastPosWait = 0;
            }
            if (Touching)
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
            targetChange++;
            // When farther than 100, a new offset with each axis in -250..249 is rolled every 151
            // calls; until the first roll the offset is zero.
            if (Distance > 100)
            {
                if (targetChange > 150)
                {
                    targetChange = 0;
                    applyTargetChange = new Vector2(random.Next(500) - 250, random.Next(500) - 250);
                    
                }
                // Target is a Vector2 passed by value, so this shift changes only this call's aim
                // point, not the caller's.
                Target += applyTargetChange;
            }
            // Between 5 and 150 the offset is re-rolled every 121 calls within -15..14. In the
            // 100-150 band both blocks run, so the offset is added twice, and the small roll at
            // 121 resets the counter before the large roll at 151 can fire.
            if (Distance < 150 && Distance > 5)
            {
                if (targetChange > 120)
                {
                    targetChange = 0;
                    applyTargetChange = new Vector2(random.Next(30) - 15, random.Next(30) - 15);

                }
                Target += applyTargetChange;
             
            }
            // The 250 threshold is larger than both jitter ranges, so turning stops before the
            // small jitter begins.
            if (Distance < 250)
            {
                reachedTarget = true;
            }
            else
            {
                reachedTarget = false;
            }
            
            V = new Vector2(Target.X - Position.X, Target.Y - Position.Y);
            length = Math.Sqrt((V.X * V.X) + (V.Y * V.Y));
            V.X /= (float)length;
            V.Y /= (float)length; 
            if (hurt == false)
            {
                Position += new Vector2(Speed * V.X, Speed * V.Y);
               
            }
            else
            {
                // While hurt, the step is a third of Speed.
                Position += (new Vector2(Speed * V.X, Speed * V.Y)/3);
            }
        }
        public void CheckDistance(GameTime gameTime, Vector2 Target)
        {
            // Straight-line distance that the next Attack call relies on, so call this first in
            // each frame.
            Distance = Math.Sqrt(((Target.X - Position.X) * (Target.X - Position.X)) + ((Target.Y - Position.Y) * (Target.Y - Position.Y)));
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            if (!hurt)
            {
                if (randomColour <= 1)
                {
                    Character.Draw(spriteBatch, Position, Position.Y + 60, Color.White);
                }
                if (randomColour == 2)
                {
                    Character.Draw(spriteBatch, Position, Position.Y + 60, new Color(255, 210, 255));
                }
                if (randomColour == 3)
                {
                    Character.Draw(spriteBatch, Position, Position.Y + 60, new Color(255, 230, 200));
                }
                if (randomColour == 4)
                {
                    Character.Draw(spriteBatch, Position, Position.Y + 60, new Color(200, 230, 255));
                }
            }
            else
            {
                // The hurt draw passes Y+100 instead of Y+60.
                Character.Draw(spriteBatch, Position, Position.Y + 100, Color.Red);
            }
        }
    }
}
