using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace nightofthefred
{
    /// <summary>
    /// A shot from a player's weapon (PlayerNumber): it moves by its velocity each tick and ends when its
    /// Range of ticks runs out or it hits. The flags come from the weapon that fired it.
    /// </summary>
    public class Bullet
    {
        public Texture2D Avatar;
        public Vector2 Position;
        public float Rotation;
        public Vector2 velocity;
        public int Damage;
        public int time = 0;
        public int Range = 60;
        public bool invisible = false;
        public bool fire;
        public bool Rainbow;
        public bool explosive;
        public bool acid;
        public int PlayerNumber = 1;
        public bool Remove = false;

        public void Update()
        {
            Position += velocity;
            time++;
            if (time > Range)
            {
                Remove = true;
            }
        }
    }
}
