// Working replacement for the BASS audio library (Un4seen.Bass), which no registry serves.
// Files are decoded for real, WAV by NAudio and MP3 by NLayer. The sound card is a device and is
// not rebuilt: a plain stand-in writes a line to standard output for each play, each stop and
// each volume change of a playing channel.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using NLayer;

namespace Un4seen.Bass
{
    [Flags]
    public enum BASSFlag
    {
        BASS_DEFAULT = 0,
        BASS_SAMPLE_MONO = 1,
        BASS_SAMPLE_FLOAT = 2,
        BASS_STREAM_DECODE = 4,
        BASS_MIXER_DOWNMIX = 8
    }

    public enum BASSInit
    {
        BASS_DEVICE_DEFAULT = 0
    }

    public enum BASSAttribute
    {
        BASS_ATTRIB_VOL = 2
    }

    public enum BASSActive
    {
        BASS_ACTIVE_STOPPED = 0,
        BASS_ACTIVE_PLAYING = 1
    }

    public enum BASSError
    {
        BASS_OK = 0,
        BASS_ERROR_FILEOPEN = 2,
        BASS_ERROR_FILEFORM = 41
    }

    public static class Bass
    {
        static readonly Dictionary<int, Channel> channels = new Dictionary<int, Channel>();
        // The first handle is 0x80000001, so handles are negative as int.
        static int lastHandle = int.MinValue;
        static BASSError error;

        public static bool BASS_Init(int device, int freq, BASSInit flags, IntPtr win)
        {
            error = BASSError.BASS_OK;
            return true;
        }

        public static BASSError BASS_ErrorGetCode()
        {
            return error;
        }

        /// <summary>
        /// Opens a WAV or MP3 file. Returns 0 with BASS_ERROR_FILEOPEN for a file that cannot be
        /// opened and with BASS_ERROR_FILEFORM for one that cannot be decoded.
        /// </summary>
        public static int BASS_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
        {
            Stream stream;
            try
            {
                stream = File.OpenRead(file);
            }
            catch (Exception)
            {
                error = BASSError.BASS_ERROR_FILEOPEN;
                return 0;
            }

            ISampleProvider source;
            try
            {
                source = Decode(stream);
            }
            catch (Exception)
            {
                stream.Dispose();
                error = BASSError.BASS_ERROR_FILEFORM;
                return 0;
            }

            if ((flags & BASSFlag.BASS_SAMPLE_MONO) != 0 && source.WaveFormat.Channels == 2)
            {
                source = new StereoToMonoSampleProvider(source);
            }
            error = BASSError.BASS_OK;
            return Add(new Channel(file, source, stream, (flags & BASSFlag.BASS_STREAM_DECODE) != 0));
        }

        static ISampleProvider Decode(Stream stream)
        {
            byte[] id = new byte[4];
            stream.Read(id, 0, 4);
            stream.Position = 0;
            if (Encoding.ASCII.GetString(id) == "RIFF")
            {
                WaveFileReader reader = new WaveFileReader(stream);
                WaveFormat format = reader.WaveFormat;
                if (format.Encoding == WaveFormatEncoding.Extensible)
                {
                    // The samples' own format tag, PCM or IEEE float, is the first 16 bits of the
                    // sub-format GUID that the fmt chunk's extra bytes hold at offset 6.
                    format = WaveFormat.CreateCustomFormat((WaveFormatEncoding)BitConverter.ToUInt16(((WaveFormatExtraData)format).ExtraData, 6), format.SampleRate, format.Channels, format.AverageBytesPerSecond, format.BlockAlign, format.BitsPerSample);
                    return new RawSourceWaveStream(reader, format).ToSampleProvider();
                }
                return reader.ToSampleProvider();
            }
            return new Mp3Source(new MpegFile(stream));
        }

        internal static int Add(Channel channel)
        {
            int handle = ++lastHandle;
            channels[handle] = channel;
            return handle;
        }

        internal static Channel Get(int handle)
        {
            Channel channel;
            channels.TryGetValue(handle, out channel);
            return channel;
        }

        public static bool BASS_StreamFree(int handle)
        {
            Channel channel = Get(handle);
            if (channel == null)
            {
                return false;
            }
            channels.Remove(handle);
            channel.Free();
            return true;
        }

        public static bool BASS_ChannelPlay(int handle, bool restart)
        {
            Channel channel = Get(handle);
            if (channel == null || channel.Decode)
            {
                return false;
            }
            channel.Playing = true;
            Console.WriteLine("BASS play " + channel.File + " volume " + Text(channel.Volume));
            return true;
        }

        public static bool BASS_ChannelStop(int handle)
        {
            Channel channel = Get(handle);
            if (channel == null)
            {
                return false;
            }
            if (channel.Playing)
            {
                channel.Playing = false;
                Console.WriteLine("BASS stop " + channel.File);
            }
            return true;
        }

        public static bool BASS_ChannelSetAttribute(int handle, BASSAttribute attrib, float value)
        {
            Channel channel = Get(handle);
            if (channel == null)
            {
                return false;
            }
            channel.Volume = value;
            if (channel.Playing)
            {
                Console.WriteLine("BASS volume " + channel.File + " " + Text(value));
            }
            return true;
        }

        /// <summary>
        /// A played channel is active until it is stopped or freed, a decode channel while it
        /// still has data to read.
        /// </summary>
        public static BASSActive BASS_ChannelIsActive(int handle)
        {
            Channel channel = Get(handle);
            bool active = channel != null && (channel.Decode ? !channel.Ended : channel.Playing);
            return active ? BASSActive.BASS_ACTIVE_PLAYING : BASSActive.BASS_ACTIVE_STOPPED;
        }

        /// <summary>
        /// Reads up to length bytes of 16-bit samples, feeding the channel's encoder if it has
        /// one. Returns the bytes read, or -1 once the source is exhausted.
        /// </summary>
        public static int BASS_ChannelGetData(int handle, short[] buffer, int length)
        {
            Channel channel = Get(handle);
            if (channel == null)
            {
                return -1;
            }
            float[] samples = new float[Math.Min(length / 2, buffer.Length)];
            int read = channel.Read(samples, 0, samples.Length);
            if (read == 0)
            {
                return -1;
            }
            for (int i = 0; i < read; i++)
            {
                buffer[i] = (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, samples[i] * 32767f));
            }
            if (channel.Encoder != null)
            {
                byte[] bytes = new byte[read * 2];
                Buffer.BlockCopy(buffer, 0, bytes, 0, bytes.Length);
                channel.Encoder.Write(bytes, 0, bytes.Length);
                // Flush rewrites the header, so the file is a valid WAV after every read.
                channel.Encoder.Flush();
            }
            return read * 2;
        }

        static string Text(float value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A stream or mixer: its samples, its state, and the encoder that what is read from it is
    /// written to.
    /// </summary>
    internal sealed class Channel : ISampleProvider
    {
        public readonly string File;
        public readonly bool Decode;
        public bool Playing, Ended;
        public float Volume = 1;
        public WaveFileWriter Encoder;
        public readonly ISampleProvider Source;
        readonly IDisposable owner;

        public Channel(string file, ISampleProvider source, IDisposable owner, bool decode)
        {
            File = file;
            Source = source;
            this.owner = owner;
            Decode = decode;
        }

        public WaveFormat WaveFormat
        {
            get { return Source.WaveFormat; }
        }

        public int Read(float[] buffer, int offset, int count)
        {
            int read = Source.Read(buffer, offset, count);
            if (read == 0)
            {
                Ended = true;
            }
            return read;
        }

        public void Free()
        {
            Playing = false;
            if (Encoder != null)
            {
                Encoder.Dispose();
            }
            if (owner != null)
            {
                owner.Dispose();
            }
        }
    }

    internal sealed class Mp3Source : ISampleProvider
    {
        readonly MpegFile mpeg;

        public Mp3Source(MpegFile mpeg)
        {
            this.mpeg = mpeg;
            WaveFormat = WaveFormat.CreateIeeeFloatWaveFormat(mpeg.SampleRate, mpeg.Channels);
        }

        public WaveFormat WaveFormat { get; private set; }

        public int Read(float[] buffer, int offset, int count)
        {
            return mpeg.ReadSamples(buffer, offset, count);
        }
    }
}
