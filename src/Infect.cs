namespace nightofthefred
{
    /// <summary>
    /// A carrier zombie: when it dies the infection bursts out as Spawns new zombies where it fell.
    /// </summary>
    public class Infect : Zombie
    {
        public int Spawns = 2;
    }
}
