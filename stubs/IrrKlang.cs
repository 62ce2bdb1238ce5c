// Plain stand-in for the IrrKlang sound engine, which no package registry serves: it plays
// wave files through System.Media.SoundPlayer and leaves other formats silent.
namespace IrrKlang
{
    public enum StreamMode
    {
        AutoDetect,
        NoStreaming,
        Streaming
    }

    public class ISoundEngine
    {
        public void Play2D(string soundFilename, bool playLooped, bool startPaused, StreamMode streamMode)
        {
            if (startPaused || !soundFilename.ToLower().EndsWith(".wav"))
                return;
            System.Media.SoundPlayer player = new System.Media.SoundPlayer(soundFilename);
            if (playLooped)
                player.PlayLooping();
            else
                player.Play();
        }
    }
}
