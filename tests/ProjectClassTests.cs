/*
 * Tests the Skype connection, the options window and the favourite shortcut dialog through the
 * Form1 menus that open them. Each test reads what the Skype and audio libraries write to standard
 * output and what options.opt and favourites.fav hold after each step. A setting is checked twice:
 * once in its file and once in a new form from Start, which reads it back on Load.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MLP_Soundboard_1_5.Tests
{
    /// <summary>
    /// Skype_class, options and shortcut, through the menus of Form1 that use them.
    /// </summary>
    public class ProjectClassTests : FormTest
    {
        [Fact]
        public void Connect_to_Skype_plays_clips_into_the_call()
        {
            Start();

            // Here Attach reports success and then one call in progress, so the form has a call
            // whose input it can set.
            Menu("Connect", "To Skype").PerformClick();
            Clip("rd_panel", "Rainbow").PerformClick();
            Menu("Stop").PerformClick();

            Assert.Equal("Connection sucessfull", form.toolStripStatusLabel1.Text);
            // Playing a clip while connected sets the call's input to the clip's copy under
            // Skype_Soundfiles. Stop sets the input again with an empty path, so the second line
            // ends in a bare space.
            string[] devices = Lines().Where(l => l.StartsWith("Skype call input device callIoDeviceTypeFile")).ToArray();
            Assert.Equal(2, devices.Length);
            Assert.EndsWith("Skype_Soundfiles\\Rainbow_Dash\\#rainbow_placeholder.wav", devices[0]);
            Assert.Equal("Skype call input device callIoDeviceTypeFile ", devices[1]);
        }

        [Fact]
        public void A_key_chosen_in_the_options_is_saved_and_plays_its_character()
        {
            Start();
            Menu("File", "Options").PerformClick();
            options opt = Application.OpenForms.OfType<options>().Single();

            // Setting the selected item is enough to save options.opt, with no OK click: the fifth
            // line becomes fs;Multiply and the twelfth keeps the shipped volume of 100.
            opt.cmb_fs.SelectedItem = "Multiply";

            string[] lines = File.ReadAllLines(Root + "\\options.opt");
            Assert.Equal("fs;Multiply", lines[4]);
            Assert.Equal("volume;100", lines[11]);
            Start();
            // opt is the form's private options window; after the restart its combo box holds the
            // key that was loaded.
            Assert.Equal("Multiply", Field<options>(form, "opt").cmb_fs.SelectedItem);

            // The key reaches the form through the hook's message filter, and Multiply, the key
            // just saved, plays a Fluttershy clip at full volume.
            Press(Keys.Multiply);
            Assert.Contains(Lines(), l => l.StartsWith("BASS play ") && l.Contains("Fluttershy") && l.EndsWith("#fluttershy_placeholder.wav volume 1"));
        }

        [Fact]
        public void A_shortcut_key_plays_its_favourite_until_it_is_removed()
        {
            // The F10 favourite carries its key in brackets in both its text and its file line;
            // every step below must leave that line as it is.
            const string Applejack = "Applejack: Hey (F10);\\Applejack\\#applejack_placeholder.wav";
            File.WriteAllText(Root + "\\favourites.fav", "Spike: Hi;\\Spike\\#spike_placeholder.wav\n" + Applejack + "\n");
            Start();
            Button favourite = Clip("fav_panel", "Spike");

            // Closing the shortcut dialog without a choice leaves the button text unchanged.
            WhenDialog(dialog => dialog.Close());
            ContextClick(form.contextMenuStrip2, favourite, "Shortcut");
            Assert.Equal("Spike: Hi", favourite.Text);

            // Choosing F1 and clicking the dialog's only button appends (F1) to the text and
            // rewrites only Spike's line in the file.
            WhenDialog(dialog =>
            {
                ((shortcut)dialog).listBox1.SelectedItem = "F1";
                dialog.Controls.OfType<Button>().Single().PerformClick();
            });
            ContextClick(form.contextMenuStrip2, favourite, "Shortcut");
            Assert.Equal("Spike: Hi (F1)", favourite.Text);
            Assert.Equal(new[] { "Spike: Hi (F1);\\Spike\\#spike_placeholder.wav", Applejack }, File.ReadAllLines(Root + "\\favourites.fav"));

            // F1 plays its favourite alone, not the one bound to F10.
            Press(Keys.F1);
            Assert.Contains(Lines(), l => l.StartsWith("BASS play ") && l.EndsWith("Spike\\#spike_placeholder.wav volume 1"));
            // No line names applejack, so F1 does not trigger the favourite bound to F10, even
            // though the text F10 begins with F1.
            Assert.DoesNotContain(Lines(), l => l.Contains("applejack"));

            // Remove Shortcut takes the bracket off both the button text and the file line, which
            // brings back the file's first content.
            ContextClick(form.contextMenuStrip2, favourite, "Remove Shortcut");
            Assert.Equal("Spike: Hi", favourite.Text);
            Assert.Equal(new[] { "Spike: Hi;\\Spike\\#spike_placeholder.wav", Applejack }, File.ReadAllLines(Root + "\\favourites.fav"));
        }
    }
}
