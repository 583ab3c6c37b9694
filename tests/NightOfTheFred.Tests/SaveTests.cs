using System.IO;
using Microsoft.Xna.Framework;
using Xunit;

namespace NightOfTheFred.Tests
{
    public class SaveTests
    {
        static readonly string[] Stats = { "kills", "damage", "money", "bought", "minute2", "seconds2", "waves", "maxWave", "limbsStats" };

        [Fact]
        public void SavedStatsComeBackAtStartUp()
        {
            using (GameHarness h = new GameHarness())
            {
                for (int i = 0; i < Stats.Length; i++)
                {
                    h.Set(Stats[i], 100 + i);
                }
                h.Call("SaveStats");
                Assert.True(File.Exists(Path.Combine(h.SaveRoot, "NightoftheFred", "stats.txt")));
                foreach (string stat in Stats)
                {
                    h.Set(stat, 0);
                }
                h.Call("LoadContent"); // start-up: makes the save device and runs loadStats
                for (int i = 0; i < Stats.Length; i++)
                {
                    Assert.Equal(100 + i, h.Get<int>(Stats[i]));
                }
            }
        }

        [Fact]
        public void WithNoSaveFileLoadStatsKeepsTheStats()
        {
            using (GameHarness h = new GameHarness())
            {
                h.Set("kills", 7);
                h.Set("maxWave", 3);
                h.Call("loadStats");
                Assert.Equal(7, h.Get<int>("kills"));
                Assert.Equal(3, h.Get<int>("maxWave"));
            }
        }

        [Fact]
        public void WallPiecesStandWhereTheLevelFilePutsThem()
        {
            using (GameHarness h = new GameHarness())
            {
                h.Call("LoadLevels");
                // level2Walls.xml's first item: X="-2725" Y="-3713" ScaleX="16" ScaleY="1" on a 64x64 texture.
                Assert.Equal(new Rectangle(-2725, -3713, 1024, 64), h.Get<GLEED2D.Level>("level2Walls").Walls()[0]);
                // No wall covers a spawn point.
                foreach (Rectangle wall in h.Get<GLEED2D.Level>("level1Walls").Walls())
                {
                    Assert.False(wall.Contains(3155, -4863) || wall.Contains(8128, -5568));
                }
            }
        }
    }
}
