/*
 * Static holder for the shared save device and the container and stats file names.
 */
using EasyStorage;

namespace nightofthefred
{
    public static class Global
    {
        public static IAsyncSaveDevice SaveDevice;
        public static string containerName = "NightoftheFred";
        public static string fileName_stats = "stats.txt";
    }
}
