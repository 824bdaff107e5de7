/*
 * Checks that these jobs of Form1 finish without a message box and leave the expected play lines,
 * files and buttons: playing from each context menu, playing a clip found in the Favourites
 * folder, deleting a custom clip together with its call copy, checking boxes after Reset, and
 * importing sound files. The import test writes its own WAV file, drives File > Add Soundfile
 * through Import, and checks each call copy with AssertCallCopy for format, length and loudness.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using Xunit;

namespace MLP_Soundboard_1_5.Tests
{
    /// <summary>
    /// The jobs that slips in Form1 ended in an error or a wrong result.
    /// </summary>
    public class SlipTests : FormTest
    {
        [Fact]
        public void Play_in_a_clips_menu_plays_it()
        {
            Start();

            ContextClick(form.contextMenuStrip1, Clip("aj_panel", "Applejack"), "Play");

            // An empty messages list means no message box opened, since FormTest notes each one it
            // closes.
            Assert.Empty(messages);
            Assert.Contains(Lines(), l => l.StartsWith("BASS play ") && l.EndsWith("MyLittlePony_Soundfiles\\Applejack\\#applejack_placeholder.wav volume 1"));
        }

        [Fact]
        public void Play_in_a_favourites_menu_plays_it()
        {
            File.WriteAllText(Root + "\\favourites.fav", "Spike: Hi;\\Spike\\#spike_placeholder.wav\n");
            Start();

            ContextClick(form.contextMenuStrip2, Clip("fav_panel", "Spike"), "Play");

            Assert.Empty(messages);
            // The favourite's path is stored relative to the sound folder, so the play line joins
            // it to MyLittlePony_Soundfiles.
            Assert.Contains(Lines(), l => l.StartsWith("BASS play ") && l.EndsWith("MyLittlePony_Soundfiles\\Spike\\#spike_placeholder.wav volume 1"));
        }

        [Fact]
        public void A_clip_in_the_Favourites_folder_plays()
        {
            // A file placed straight into the Favourites folder gets a button on fav_panel, and
            // its play line points into that folder itself.
            File.Copy(Sounds + "Spike\\#spike_placeholder.wav", Sounds + "Favourites\\#spike_kept.wav");
            Start();

            Clip("fav_panel", "Spike").PerformClick();
            Pump(100);

            Assert.Empty(messages);
            Assert.Contains(Lines(), l => l.StartsWith("BASS play ") && l.EndsWith("MyLittlePony_Soundfiles\\Favourites\\#spike_kept.wav volume 1"));
        }

        [Fact]
        public void Delete_after_a_restart_removes_the_clip_its_copy_and_its_button()
        {
            // A custom clip has a copy with the same name under Skype_Soundfiles. Both copies
            // exist before Start, so the clip being deleted is one the form found on Load.
            File.Copy(Sounds + "Spike\\#spike_placeholder.wav", Sounds + "Custom\\my_clip.wav");
            File.Copy(Calls + "Spike\\#spike_placeholder.wav", Calls + "Custom\\my_clip.wav");
            Start();

            ContextClick(form.contextMenuStrip1, Clip("custom_panel", "My clip"), "Delete");

            Assert.False(File.Exists(Sounds + "Custom\\my_clip.wav"));
            Assert.False(File.Exists(Calls + "Custom\\my_clip.wav"));
            Assert.Empty(Find<FlowLayoutPanel>("custom_panel").Controls);
        }

        [Fact]
        public void After_Reset_two_checked_boxes_show_the_clips_of_both()
        {
            AddTaggedClips();
            Start();
            Find<Button>("show_filter").PerformClick();
            Button one = Clip("misc_panel", "Misc: Tagged one"), two = Clip("misc_panel", "Misc: Tagged two"), placeholder = Clip("misc_panel", "Misc: Placeholder");

            Find<CheckBox>("alpha").Checked = true;
            Pump();
            // Reset comes between the first alpha check and the second, and after it alpha and
            // gamma together must still show both tagged clips.
            Find<Button>("reset").PerformClick();
            Pump();
            Find<CheckBox>("alpha").Checked = true;
            Pump();
            Find<CheckBox>("gamma").Checked = true;
            Pump();

            Assert.True(one.Visible);
            Assert.True(two.Visible);
            Assert.False(placeholder.Visible);
        }

        [Fact]
        public void Add_Soundfile_copies_clips_and_writes_their_16_kHz_mono_copies()
        {
            // A 24-bit WAV written as WAVE_FORMAT_EXTENSIBLE, as editors write them, and an MPEG-2
            // MP3 at 22.05 kHz.
            string wav = Path.Combine(Path.GetTempPath(), "stereo_tone.wav");
            // 88200 floats over 2 channels at 44100 Hz make one second of a 440 Hz tone at half
            // gain.
            float[] tone = new float[88200];
            new SignalGenerator(44100, 2) { Frequency = 440, Gain = 0.5 }.Read(tone, 0, tone.Length);
            using (WaveFileWriter writer = new WaveFileWriter(wav, new WaveFormatExtensible(44100, 24, 2)))
            {
                writer.WriteSamples(tone, 0, tone.Length);
            }
            Start();

            Import(wav, Data.Replace('\\', '/') + "my_clip.mp3");

            Assert.True(File.Exists(Sounds + "Custom\\stereo_tone.wav"));
            Assert.True(File.Exists(Sounds + "Custom\\my_clip.mp3"));
            // Each custom button is named by its path under the sound folder, Custom included.
            Assert.Equal(new[] { "\\Custom\\my_clip.mp3", "\\Custom\\stereo_tone.wav" }, Find<FlowLayoutPanel>("custom_panel").Controls.Cast<Control>().Select(c => c.Name).OrderBy(n => n));
            // A sine at gain 0.5 has an RMS of 0.5 over the square root of 2, about 0.354, so the
            // WAV's one-second copy is checked against 0.35.
            AssertCallCopy("stereo_tone.wav", 1.0, 0.35);
            // The MP3's call copy takes the .wav extension and lasts half a second.
            AssertCallCopy("my_clip.wav", 0.5, 0.35);
            Clip("custom_panel", "my clip").PerformClick();
            Pump(100);
            Assert.Empty(messages);
            Assert.EndsWith("MyLittlePony_Soundfiles\\Custom\\my_clip.mp3 volume 1", Lines().Last());

            // Importing the same WAV again adds neither a button nor a file, so both counts stay
            // at two.
            Import(wav);
            Assert.Equal(2, Find<FlowLayoutPanel>("custom_panel").Controls.Count);
            Assert.Equal(2, Directory.GetFiles(Sounds + "Custom").Length);
        }

        /// <summary>
        /// File > Add Soundfile, with the files chosen in its dialog.
        /// </summary>
        void Import(params string[] files)
        {
            WhenDialog(dialog =>
            {
                // The file name box is the dialog's only editable combo box; several files go into
                // it as quoted names separated by spaces.
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = string.Join(" ", files.Select(f => "\"" + f + "\""));
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            // The menu click opens a modal dialog and returns only after it closes, so
            // WhenDialog's timer has to be queued before the click.
            Menu("File", "Add Soundfile").PerformClick();
            Pump();
        }

        /// <summary>
        /// The call's copy is a 16 kHz mono WAV as long as the clip, with its sound in it.
        /// </summary>
        static void AssertCallCopy(string name, double seconds, double rms)
        {
            // FileShare.ReadWrite lets the copy be opened even while its writer still holds it
            // open for writing.
            using (WaveFileReader copy = new WaveFileReader(new FileStream(Calls + "Custom\\" + name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                Assert.Equal(16000, copy.WaveFormat.SampleRate);
                Assert.Equal(1, copy.WaveFormat.Channels);
                Assert.Equal(16, copy.WaveFormat.BitsPerSample);
                // For a clip of 1.0 s the length may run from 0.98 s to 1.1 s.
                Assert.InRange(copy.TotalTime.TotalSeconds, seconds - 0.02, seconds + 0.1);
                float[] samples = new float[copy.SampleCount];
                copy.ToSampleProvider().Read(samples, 0, samples.Length);
                // The RMS over all samples must lie within 20% of rms, so for 0.35 it must fall
                // between 0.28 and 0.42; a silent copy, or one at a wrong gain, fails.
                Assert.InRange(Math.Sqrt(samples.Average(s => s * s)), rms * 0.8, rms * 1.2);
            }
        }
    }
}
