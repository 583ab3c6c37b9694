using System;

namespace nightofthefred
{
    /// <summary>
    /// The main class.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            // The first command-line argument, if there is one, is passed to Game1 as host;
            // otherwise it gets an empty string.
            string host = String.Empty;
            if (args.Length > 0)
            {
                host = args[0];
            }

            // Any exception from building or running the game is written to standard error and
            // Main then returns. The using block disposes the game either way.
            try
            {
                using (Game1 game = new Game1(host))
                {
                    game.Run();
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.ToString());
            }
        }
    }
}
