/*
 * Floating damage number: each update call lifts it two pixels and adds one to timer.
 */
using Microsoft.Xna.Framework;
namespace nightofthefred
{
    class DamageText
    {
        public Vector2 Position
        {
            get;
            set;
        }
        public int timer { get; set; }
        public int number { get; set; }
        public void update(GameTime gameTime)
        {
            Position = Position + new Vector2(0, -2);
            timer += 1;
        }

    }
}
