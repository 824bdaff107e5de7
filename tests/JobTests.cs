/*
 * Drives Form1 through its everyday jobs, each test starting from the files FormTest resets. A
 * test starts the form, clicks clips, menus, check boxes and context menu items, then checks what
 * followed: the play and stop lines the audio library writes to standard output, the channel
 * handle kept in the form's stream1 field, the options and favourites files, and which buttons are
 * visible. Where a test calls Start a second time, the new form reads the files on Load, which
 * shows that the first form saved its setting.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Un4seen.Bass;
using Xunit;

namespace MLP_Soundboard_1_5.Tests
{
    /// <summary>
    /// The jobs Form1 does as it was written.
    /// </summary>
    public class JobTests : FormTest
    {
        [Fact]
        public void A_click_plays_the_clip_at_the_volume_and_frees_the_one_before()
        {
            Start();
            Find<TrackBar>("trackBar1").Value = 75;

            Clip("aj_panel", "Applejack").PerformClick();
            // The Applejack handle is kept because the Rarity click replaces stream1, and only
            // this copy lets the test see that the first channel was stopped.
            int first = Field<int>(form, "stream1");
            Clip("ra_panel", "Rarity").PerformClick();

            string[] plays = Lines().Where(l => l.StartsWith("BASS play ")).ToArray();
            Assert.Equal(2, plays.Length);
            // The volume in the play line is the bar's value over 100, so 75 gives 0.75.
            Assert.EndsWith("MyLittlePony_Soundfiles\\Applejack\\#applejack_placeholder.wav volume 0.75", plays[0]);
            Assert.EndsWith("MyLittlePony_Soundfiles\\Rarity\\#rarity_placeholder.wav volume 0.75", plays[1]);
            Assert.Equal(BASSActive.BASS_ACTIVE_STOPPED, Bass.BASS_ChannelIsActive(first));
            Assert.Equal(BASSActive.BASS_ACTIVE_PLAYING, Bass.BASS_ChannelIsActive(Field<int>(form, "stream1")));
        }

        [Fact]
        public void Stop_stops_the_clip_that_plays()
        {
            Start();
            Clip("pp_panel", "Pinkie").PerformClick();

            Menu("Stop").PerformClick();

            // Stop writes a line that starts with BASS stop and names the file of the playing
            // stream, here Pinkie's, as the last line of output.
            Assert.EndsWith("MyLittlePony_Soundfiles\\Pinkie_Pie\\#pinkie_placeholder.wav", Lines().Last());
            Assert.StartsWith("BASS stop ", Lines().Last());
            Assert.Equal(BASSActive.BASS_ACTIVE_STOPPED, Bass.BASS_ChannelIsActive(Field<int>(form, "stream1")));
        }

        [Fact]
        public void The_volume_bar_is_saved_and_loaded()
        {
            // The shipped options are read before Start, so the saved file can be compared with
            // them line by line.
            string[] shipped = File.ReadAllLines(Root + "\\options.opt");
            Start();
            Clip("sp_panel", "Spike").PerformClick();

            Find<TrackBar>("trackBar1").Value = 40;

            // Moving the bar changes the playing stream at once: 40 writes a line that ends in
            // Spike's file and 0.4.
            Assert.EndsWith("#spike_placeholder.wav 0.4", Lines().Last());
            // The first 11 shipped lines are kept as they were, and the file ends in the single
            // line volume;40, so only the volume setting is rewritten.
            Assert.Equal(shipped.Take(11).Concat(new[] { "volume;40" }), File.ReadAllLines(Root + "\\options.opt"));
            // A new form reads options.opt on Load, so its bar starts at 40.
            Start();
            Assert.Equal(40, Find<TrackBar>("trackBar1").Value);
        }

        [Fact]
        public void Random_plays_a_character_clip_or_nothing()
        {
            // Neither copied name ends in _placeholder.wav, so a play of either the Custom clip or
            // the Favourites clip would fail the pattern checked below.
            File.Copy(Sounds + "Spike\\#spike_placeholder.wav", Sounds + "Custom\\custom_clip.wav");
            File.Copy(Sounds + "Spike\\#spike_placeholder.wav", Sounds + "Favourites\\#favourite_clip.wav");
            Start();

            // Random may play nothing on a click, so thirty clicks are made and the test asks only
            // for at least one play.
            for (int i = 0; i < 30; i++)
            {
                Menu("Random").PerformClick();
                Pump(20);
            }

            string[] plays = Lines().Where(l => l.StartsWith("BASS play ")).ToArray();
            Assert.NotEmpty(plays);
            // Every play is a file named # plus lowercase letters plus _placeholder.wav, at volume
            // 1 because the shipped options set the bar to 100.
            Assert.All(plays, l => Assert.Matches(@"[\\/]#[a-z]+_placeholder\.wav volume 1$", l));
            Assert.Empty(messages);
        }

        [Fact]
        public void A_favourite_is_added_kept_and_removed()
        {
            Start();

            // Add to favourites writes a line of the button text, a semicolon and the clip's path
            // under the sound folder, and adds one button to fav_panel.
            ContextClick(form.contextMenuStrip1, Clip("ts_panel", "Twilight"), "Add to favourites");

            Assert.Equal("Twilight: Placeholder ;\\Twilight_Sparkle\\#twilight_placeholder.wav", File.ReadAllText(Root + "\\favourites.fav").Trim());
            Assert.Single(Find<FlowLayoutPanel>("fav_panel").Controls);
            // After the restart the favourite's button comes back, read from favourites.fav on
            // Load.
            Start();
            Button favourite = Clip("fav_panel", "Twilight");
            // Remove takes the button off the panel and rewrites favourites.fav, which is left
            // empty.
            ContextClick(form.contextMenuStrip2, favourite, "Remove");
            Assert.Empty(Find<FlowLayoutPanel>("fav_panel").Controls);
            Assert.Equal("", File.ReadAllText(Root + "\\favourites.fav"));
        }

        [Fact]
        public void The_search_box_shows_the_clips_whose_text_holds_the_query()
        {
            AddTaggedClips();
            Start();
            Button show = Find<Button>("show_filter");
            TextBox search = Find<TextBox>("textBox1");
            // show_filter toggles the filter panel; once the panel is hidden again its text reads
            // >>.
            show.PerformClick();
            Assert.True(Find<FlowLayoutPanel>("flowLayoutPanel2").Visible);
            Button one = Clip("misc_panel", "Misc: Tagged one"), placeholder = Clip("misc_panel", "Misc: Placeholder");

            search.Text = "pl";
            Pump(1000);
            Assert.True(one.Visible);
            // The query is in capitals while the button text is Tagged one, so a match here shows
            // that case is ignored.
            search.Text = "TAGGED ONE";
            Pump(1000);
            Assert.True(one.Visible);
            Assert.False(placeholder.Visible);
            // An empty query shows every clip again.
            search.Text = "";
            Pump();
            Assert.True(placeholder.Visible);

            show.PerformClick();
            Assert.False(Find<FlowLayoutPanel>("flowLayoutPanel2").Visible);
            Assert.Equal(">>", show.Text);
        }

        [Fact]
        public void Episode_and_tag_boxes_show_the_clips_that_carry_them()
        {
            AddTaggedClips();
            Start();
            Find<Button>("show_filter").PerformClick();
            Button one = Clip("misc_panel", "Misc: Tagged one"), two = Clip("misc_panel", "Misc: Tagged two"), placeholder = Clip("misc_panel", "Misc: Placeholder");
            // Clip three has only an episode, clip four only tags.
            Assert.Equal(new[] { "Episode 1", "Episode 2", "Episode 3" }, Find<FlowLayoutPanel>("flowLayoutPanel3").Controls.Cast<Control>().Select(c => c.Text).OrderBy(t => t));
            // The tag boxes hold each tag found on the Misc clips: alpha, beta and gamma come from
            // clips one and two, and delta from clip four.
            Assert.Equal(new[] { "alpha", "beta", "delta", "gamma" }, Find<FlowLayoutPanel>("flowLayoutPanel4").Controls.Cast<Control>().Select(c => c.Text).OrderBy(t => t));

            // Boxes are found by name: Episode1 is the box whose text is Episode 1, and a tag's
            // box carries the tag as its name.
            Find<CheckBox>("Episode1").Checked = true;
            Pump();
            Assert.True(one.Visible);
            Assert.False(two.Visible || placeholder.Visible);

            // A tag box clears the episode boxes, and the other way round.
            Find<CheckBox>("gamma").Checked = true;
            Pump();
            Assert.False(Find<CheckBox>("Episode1").Checked);
            Assert.True(two.Visible);
            Assert.False(one.Visible || placeholder.Visible);
            // With two tag boxes checked, clips carrying either tag show, so alpha adds clip one
            // to gamma's clip two.
            Find<CheckBox>("alpha").Checked = true;
            Pump();
            Assert.True(one.Visible && two.Visible);
            Find<CheckBox>("Episode2").Checked = true;
            Pump();
            Assert.False(Find<CheckBox>("alpha").Checked || Find<CheckBox>("gamma").Checked);
            Assert.True(two.Visible);
            Assert.False(one.Visible || placeholder.Visible);
            // Clearing the last checked box shows every clip again, the placeholder included.
            Find<CheckBox>("Episode2").Checked = false;
            Pump();
            Assert.True(one.Visible && two.Visible && placeholder.Visible);
        }

        [Fact]
        public void Exit_closes_the_window()
        {
            Start();

            Menu("File", "Exit").PerformClick();

            // Exit closes the form, and closing a form opened with Show disposes it.
            Assert.True(form.IsDisposed);
        }
    }
}
