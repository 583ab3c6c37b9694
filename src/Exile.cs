/*
 * Runs one enemy that, once awake, fades out every few seconds, reappears at a fixed diagonal
 * offset from the Target field and fades back in, while chasing whatever target Attack is given.
 * Update drives that teleport cycle and rebuilds four side rectangles that follow Position.
 * SetWaypoint loads a point from a fixed path, and MovetoWaypoint walks toward it and advances the
 * index on arrival. Attack and MovetoWaypoint share V, the last unit direction, and the LastPos
 * and touch bookkeeping. Hurting times out the hurt flag, which slows Attack and makes Draw tint
 * red; otherwise Draw applies alpha.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.GamerServices;

namespace nightofthefred
{
    class Exile
    {

        
        public Vector2 Position { get; set; }
        public float Speed { get; set; }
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
        public int Dir = 2;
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
        /// <summary>
        /// alpha is both the fade level during a teleport and every colour channel in Draw; Update
        /// moves it by 2 per call.
        /// </summary>
        public int alpha = 255;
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
        public int Cash = 0;
        public int WallTimer;
        public int MaxNudge;
        public int splatTimer;
        public int JumpOverTimer;
        public int Jumping;
        public bool Jump;
        bool isAttacking;
        public Texture2D still;
        public int hits = 0;
        public bool awake = false;
        public int awakeTimer = 0;
        public bool lowerAlpha = false;
        public bool teleport = false;
        /// <summary>
        /// Counts awake updates since the last relocation; it is reset only when the exile is
        /// actually moved.
        /// </summary>
        int teleportTimer;
        bool increaseAlpha;
        public Vector2 Target;
        public int spitTimer = 0;
        public int playerChoice = 0;
        public int timerStuck = 0;
  
        public Exile()
        {
            random = new Random();
        }
        public void Update(GameTime gameTime)
        {
            // Nothing here runs until awake is set, so a sleeping exile's timers and side boxes
            // stay frozen.
            if (awake)
            {
                spitTimer++;
                teleportTimer++;
                // The timer passes 300 on the 301st update after a reset; teleport stays true for
                // the whole fade because the timer keeps climbing until relocation resets it.
                if (teleportTimer > 300)
                {
                    teleport = true;
                }
                if (teleport)
                {
                    // From 255 the fade takes 128 updates to drop below zero (255 - 2*128 = -1).
                    alpha -= 2;
                }
                if (teleport && alpha < 0)
                {
                    // Next(1000) - 500 yields -500..499; every value but -500 passes the test and
                    // is replaced by +500 or -500 on a coin flip, so the offset is always ±500.
                    int randomx = random.Next(1000) - 500;
                    if (randomx < 500 && randomx > -500)
                    {
                        if(random.Next(100) < 50)
                        {
                            randomx = 500;
                        }
                        else
                        {
                            randomx = -500;
                        }
                    }
                    // The same offset goes on both axes, placing the exile diagonally from the
                    // Target field (not Attack's parameter), so the caller must keep that field
                    // current; e.g. Target (200,300) with -500 gives (-300,-200).
                    Position = new Vector2(Target.X+randomx, Target.Y + randomx);
                    teleport = false;
                    // Fade-in starts in this same update, so alpha goes from -1 to 1 at once and
                    // reaches 255 after 128 updates, well before the timer's next 300-update
                    // threshold.
                    increaseAlpha = true;
                    teleportTimer = 0;
                }
                if (increaseAlpha)
                {
                    alpha += 2;
                    if (alpha >= 255)
                    {
                        increaseAlpha = false;
                    }
                }
                // 0 means not yet chosen; the pick is 1 or 2 with even odds and is made only once.
                if (playerChoice == 0)
                {
                    if (random.Next(100) < 50)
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
                // Four 100x80 rectangles around an anchor at (X, Y+160): right at X+150, left at
                // X-35, above at Y+125, below at Y+245.
                BoxRIGHT = new Rectangle((int)Position.X + 150, (int)Position.Y + 160, 100, 80);
                BoxLEFT = new Rectangle((int)Position.X - 35, (int)Position.Y + 160, 100, 80);
                BoxUP = new Rectangle((int)Position.X, (int)Position.Y + 160 - 35, 100, 80);
                BoxDOWN = new Rectangle((int)Position.X, (int)Position.Y + 160 + 85, 100, 80);
            }
        }

        /// <summary>
        /// Pushes Position by Speed+ExtraBounce along one axis: 1 moves -X, 3 moves +X, 2 moves -Y,
        /// 4 moves +Y; any other value does nothing. The parameter hides the Direction property.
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
                Position += new Vector2(0, -(Speed + ExtraBounce));
            }
            if (Direction == 4)
            {
                Position += new Vector2(0, Speed+ExtraBounce);
            }
        }
        /// <summary>
        /// Index 0 jumps straight to 1 with (-500,100); index 1 has no case, so that point holds
        /// until MovetoWaypoint increments; indexes past 4 keep the last point. Call again after
        /// each increment to load the next point.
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
        /// hurt clears on the 7th call after being set, because hurtTimer must exceed 6.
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
            // Box uses the full texture size and is rebuilt even when not moving, so Character
            // must be assigned before this call.
            Box = new Rectangle((int)Position.X, (int)Position.Y, Character.Texture.Width, Character.Texture.Height);
            if (movingtoWaypoint)
            {
                // Snapshots Position every 21 calls, giving a delayed reference point.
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
                // After contact ends, TouchTimer counts up and holding LastPosWait at 0 freezes
                // the snapshot; the latch clears once TouchTimer reaches 120.
                if (touched == true && Touching == false)
                {
                    TouchTimer++;
                    LastPosWait = 0;
                    if (TouchTimer >= 120)
                    {
                        touched = false;
                    }
                }
                // Normalising makes each step exactly Speed long: offset (300,400) has length 500,
                // V becomes (0.6,0.8), and Speed 5 moves (3,4).
                V = new Vector2(waypoint.X - Position.X, waypoint.Y - Position.Y);
                length = Math.Sqrt((V.X * V.X) + (V.Y * V.Y));
                V.X /= (float)length;
                V.Y /= (float)length; 
                Position += new Vector2(Speed * V.X, Speed * V.Y);
                // Arrival is an open 100x100 square centred on the waypoint; every call made
                // inside it advances currentWaypoint.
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
            if (awake)
            {
                // Dir follows the dominant axis of V from the previous call: 0 for -Y, 1 for +X, 2
                // for +Y, 3 for -X. E.g. V (-0.6,0.8) has |X| < Y, so Dir is 2. Ties and zero
                // components leave Dir unchanged.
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
                
                // V is recomputed only after Dir is set, so facing lags movement by one call.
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
                    // While hurt, the step is a quarter of Speed.
                    Position += (new Vector2(Speed * V.X, Speed * V.Y) / 4);
                }
            }
        }
        public void CheckDistance(GameTime gameTime, Vector2 Target)
        {
            Distance = Math.Sqrt(((Target.X - Position.X) * (Target.X-Position.X)) + ((Target.Y - Position.Y) * (Target.Y-Position.Y)));
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            // The third argument is Y+170, so it changes with vertical position; alpha on all four
            // channels makes the teleport fade visible.
            if (!hurt)
            {
                Character.Draw(spriteBatch, Position, Position.Y + 170, new Color(alpha, alpha, alpha, alpha));
            }
            else
            {
                Character.Draw(spriteBatch, Position, Position.Y + 170, Color.Red);
            }
            
        }
    }
}
