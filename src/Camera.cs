using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace nightofthefred
{
    /// <summary>
    /// 2D camera: puts world point Pos at the middle of the 1280x720 base screen, rotated and zoomed, then
    /// maps the base screen onto the window with extraMatrix (Draw builds it from Scale and the letterbox).
    /// </summary>
    class Camera
    {
        public Vector2 Pos;
        public float Zoom = 1f;
        public float Rotation;
        public float Scale = 1f;
        public Matrix extraMatrix = Matrix.Identity;

        public Matrix get_transformation(GraphicsDevice graphicsDevice)
        {
            // Depth is the sprites' world Y: z is flattened so it only sorts and never clips.
            return Matrix.CreateScale(1f, 1f, 0f) *
                Matrix.CreateTranslation(-Pos.X, -Pos.Y, 0f) *
                Matrix.CreateRotationZ(Rotation) *
                Matrix.CreateScale(Zoom, Zoom, 1f) *
                Matrix.CreateTranslation(1280 * 0.5f, 720 * 0.5f, 0f) *
                extraMatrix;
        }
    }
}
