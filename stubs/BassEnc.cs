// Working replacement for the BASS encoder add-on (Un4seen.Bass.AddOn.Enc), which no registry
// serves: what is read from a channel is written to a 16-bit PCM WAV file by NAudio.
using System;
using System.IO;
using NAudio.Wave;

namespace Un4seen.Bass.AddOn.Enc
{
    [Flags]
    public enum BASSEncode
    {
        BASS_ENCODE_PCM = 1,
        BASS_ENCODE_AUTOFREE = 2
    }

    public static class BassEnc
    {
        /// <summary>
        /// From now on, what is read from the channel is written to file at the channel's rate
        /// and channel count. The encoder is freed with the channel.
        /// </summary>
        public static int BASS_Encode_Start(int handle, string file, BASSEncode flags, Delegate proc, IntPtr user)
        {
            Channel channel = Bass.Get(handle);
            if (channel == null)
            {
                return 0;
            }
            Stream stream = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete);
            channel.Encoder = new WaveFileWriter(stream, new WaveFormat(channel.WaveFormat.SampleRate, 16, channel.WaveFormat.Channels));
            return handle;
        }
    }
}
