// Working replacement for the BASS mixer add-on (Un4seen.Bass.AddOn.Mix), which no registry
// serves: a decode-only mixer that resamples its source with NAudio and downmixes it.
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace Un4seen.Bass.AddOn.Mix
{
    public static class BassMix
    {
        public static int BASS_Mixer_StreamCreate(int freq, int chans, BASSFlag flags)
        {
            return Bass.Add(new Channel(null, new Mixer(freq, chans), null, (flags & BASSFlag.BASS_STREAM_DECODE) != 0));
        }

        /// <summary>
        /// Feeds the source channel into the mixer at the mixer's rate and channel count.
        /// </summary>
        public static bool BASS_Mixer_StreamAddChannel(int handle, int channel, BASSFlag flags)
        {
            Channel mixer = Bass.Get(handle);
            ISampleProvider source = Bass.Get(channel);
            if (mixer == null || source == null)
            {
                return false;
            }
            WaveFormat format = mixer.WaveFormat;
            if (format.Channels == 1 && source.WaveFormat.Channels == 2)
            {
                source = new StereoToMonoSampleProvider(source);
            }
            else if (format.Channels == 2 && source.WaveFormat.Channels == 1)
            {
                source = new MonoToStereoSampleProvider(source);
            }
            if (format.SampleRate != source.WaveFormat.SampleRate)
            {
                source = new WdlResamplingSampleProvider(source, format.SampleRate);
            }
            ((Mixer)mixer.Source).Input = source;
            return true;
        }
    }

    internal sealed class Mixer : ISampleProvider
    {
        public ISampleProvider Input;

        public Mixer(int freq, int chans)
        {
            WaveFormat = WaveFormat.CreateIeeeFloatWaveFormat(freq, chans);
        }

        public WaveFormat WaveFormat { get; private set; }

        public int Read(float[] buffer, int offset, int count)
        {
            return Input == null ? 0 : Input.Read(buffer, offset, count);
        }
    }
}
