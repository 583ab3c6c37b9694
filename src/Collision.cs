/*
 * Tests whether a point, treated as a zero-size rectangle, lies inside an axis-aligned box;
 * positions and sizes are truncated to whole pixels before the test.
 */
using System;
using Microsoft.Xna.Framework;

namespace nightofthefred
{
    public class Collision
    {
        public static bool CheckCollision(Vector2 FirstPos, Vector2 SecondPos, Vector2 FirstSize, Vector2 SecondSize)
        {
            Rectangle rectangle = new Rectangle((int)FirstPos.X, (int)FirstPos.Y, (int)FirstSize.X, (int)FirstSize.Y);
            // Only the centre of the second object is tested: for example, second at (80,80) with
            // size (20,20) gives point (90,90), which is inside a first box at (0,0) with size
            // (100,100).
            Rectangle rectangle2 = new Rectangle((int)SecondPos.X + (int)(SecondSize.X / 2f), (int)SecondPos.Y + (int)(SecondSize.Y / 2f), 0, 0);
            return rectangle.Contains(rectangle2);
        }

        public static bool CheckCollisionGem(Vector2 FirstPos, Vector2 SecondPos)
        {
            // Fixed 220 by 340 box with FirstPos as its top-left corner.
            Rectangle rectangle = new Rectangle((int)FirstPos.X, (int)FirstPos.Y, 220, 340);
            Rectangle rectangle2 = new Rectangle((int)SecondPos.X, (int)SecondPos.Y, 0, 0);
            return rectangle.Contains(rectangle2);
        }

        public static bool CheckCollisionGemMagnet(Vector2 FirstPos, Vector2 SecondPos)
        {
            // Offsetting by 400 centres an 800 by 800 square on FirstPos.
            Rectangle rectangle = new Rectangle((int)FirstPos.X - 400, (int)FirstPos.Y - 400, 800, 800);
            Rectangle rectangle2 = new Rectangle((int)SecondPos.X, (int)SecondPos.Y, 0, 0);
            return rectangle.Contains(rectangle2);
        }
    }
}
