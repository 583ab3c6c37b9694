using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using nightofthefred;
using Xunit;

namespace NightOfTheFred.Tests
{
    public class SupportTests
    {
        static int Frame(AnimatedSprite sprite)
        {
            return (int)typeof(AnimatedSprite).GetField("currentFrame", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sprite);
        }

        [Fact]
        public void SpriteStepsEveryDelayTicksOncePerTickAndWraps()
        {
            AnimatedSprite sprite = new AnimatedSprite(null, 1, 4, 3, 2);
            int[] expected = { 0, 1, 1, 2, 2, 0 };
            foreach (int frame in expected)
            {
                AnimatedSprite.Tick++;
                sprite.Update();
                sprite.Update(); // a second entity sharing the sprite in the same tick
                Assert.Equal(frame, Frame(sprite));
            }
        }

        [Fact]
        public void MenuWrapsAtBothEndsAndAHeldKeyWaits()
        {
            MenuInput menu = new MenuInput();
            menu.Entries = 3;
            KeyboardState up = new KeyboardState(Keys.W);
            menu.Update(up, new GamePadState());
            Assert.Equal(3, menu.currentSelection);
            for (int i = 0; i < MenuInput.RepeatWait; i++)
            {
                menu.Update(up, new GamePadState());
            }
            Assert.Equal(3, menu.currentSelection);
            menu.Update(up, new GamePadState());
            Assert.Equal(2, menu.currentSelection);

            menu.Update(new KeyboardState(), new GamePadState());
            menu.Update(new KeyboardState(Keys.Down), new GamePadState());
            menu.Update(new KeyboardState(), new GamePadState());
            menu.Update(new KeyboardState(Keys.Down), new GamePadState());
            Assert.Equal(1, menu.currentSelection);
            Assert.Equal(1, menu.screenNumber);
        }

        [Fact]
        public void CameraPutsPosAtScreenMiddleAndFlattensDepth()
        {
            Camera camera = new Camera();
            camera.Pos = new Vector2(3155, -4863);
            camera.Zoom = 0.45f;
            camera.Rotation = 0.3f;
            Matrix m = camera.get_transformation(null);
            Vector3 p = Vector3.Transform(new Vector3(camera.Pos, -4863f), m);
            Assert.Equal(640f, p.X, 2);
            Assert.Equal(360f, p.Y, 2);
            Assert.Equal(0f, p.Z);
        }
    }
}
