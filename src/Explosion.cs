using Microsoft.Xna.Framework;

namespace nightofthefred
{
    /// <summary>
    /// A blast at Position: on its first tick (Blasting) it deals Damage to everything within Radius, then it
    /// lingers a few ticks. PlayerNumber 0 is a boom zombie's blast (it hurts players), else a player's
    /// explosive shot (it hurts enemies).
    /// </summary>
    public class Explosion
    {
        public Vector2 Position;
        public float Radius = 250;
        public int Damage;
        public int PlayerNumber;
        public int time = 0;
        public bool Remove = false;

        public bool Blasting
        {
            get { return time == 1; }
        }

        public bool Reaches(Vector2 point)
        {
            return Vector2.Distance(point, Position) <= Radius;
        }

        public void Update()
        {
            time++;
            if (time > 10)
            {
                Remove = true;
            }
        }
    }
}
