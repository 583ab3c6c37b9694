/*
 * Play is meant to be polled repeatedly: whenever the current instance is not playing it is
 * started again, and the playing flag tells a first start, or a start after Stop, from a song that
 * finished by itself, so only a finished song makes the other one take its turn.
 */
using Microsoft.Xna.Framework.Audio;

namespace nightofthefred
{
    /// <summary>Two songs, one after the other (only while music is on); stops both.</summary>
    class Music
    {
        public SoundEffect Song1;
        public SoundEffect Song2;
        public SoundEffectInstance Song1Instance;
        public SoundEffectInstance Song2Instance;
        private bool second;
        private bool playing;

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
                // the current song ended by itself: the other one follows
                if (playing)
                {
                    second = !second;
                }
                Current.Play();
                playing = true;
            }
        }

        public void Stop()
        {
            // Clearing playing makes the next Play restart the same song instead of switching to
            // the other.
            playing = false;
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
