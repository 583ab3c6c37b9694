using Microsoft.Xna.Framework;

namespace nightofthefred
{
    /// <summary>
    /// A zombie that keeps its distance and now and then spits at its player: Spitting tells the game to throw
    /// a Spit this tick.
    /// </summary>
    public class Spitter : Zombie
    {
        public int spitTimer = 0;
        public bool Spitting = false;

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            spitTimer++;
            if (spitTimer > 150 && Distance < 1000)
            {
                spitTimer = random.Next(60);
                Spitting = true;
            }
        }

        public override void Attack(GameTime gameTime, Vector2 Target)
        {
            Vector2 start = Position;
            base.Attack(gameTime, Target);
            if (Distance < 400)
            {
                Position = start;
            }
        }
    }
}
