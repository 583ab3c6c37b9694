using System.IO;
using EasyStorage;

namespace nightofthefred
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // The save device exists before anything reads or saves the stats; the lifetime stats are read at once,
        // so the first SaveStats after a restart adds to them instead of writing over them.
        protected override void LoadContent()
        {
            saveDevice = new FileSaveDevice();
            Global.SaveDevice = saveDevice;
            loadStats();
            base.LoadContent();
        }

        void LoadLevels()
        {
            level1 = LoadLevel("level1");
            level1Walls = LoadLevel("level1Walls");
            level2 = LoadLevel("level2");
            level2Walls = LoadLevel("level2Walls");
        }

        GLEED2D.Level LoadLevel(string name)
        {
            return GLEED2D.Level.FromFile(Path.Combine(Content.RootDirectory, "Levels", name + ".xml"), Content);
        }
    }
}
