using Microsoft.Xna.Framework.Audio;

namespace nightofthefred
{
    /// <summary>Two songs; plays the current one (only while music is on), switches to the other, stops.</summary>
    class Music
    {
        public SoundEffect Song1;
        public SoundEffect Song2;
        public SoundEffectInstance Song1Instance;
        public SoundEffectInstance Song2Instance;
        private bool second;

        private SoundEffectInstance Current
        {
            get { return second ? Song2Instance : Song1Instance; }
        }

        public void Play(bool musicOn)
        {
            if (!musicOn)
            {
                Stop();
                return;
            }
            if (Current != null && Current.State != SoundState.Playing)
            {
                Current.Play();
            }
        }

        public void Switch()
        {
            bool playing = Current != null && Current.State == SoundState.Playing;
            Stop();
            second = !second;
            if (playing && Current != null)
            {
                Current.Play();
            }
        }

        public void Stop()
        {
            if (Song1Instance != null)
            {
                Song1Instance.Stop();
            }
            if (Song2Instance != null)
            {
                Song2Instance.Stop();
            }
        }
    }
}
