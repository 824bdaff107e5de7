/*
 * Checks that after Start() runs, the tab control has eleven pages, each of the nine character
 * panels holds exactly one control with the expected label text, and the custom and favourites
 * panels hold no controls.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MLP_Soundboard_1_5.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void Each_character_tab_shows_the_button_of_its_clip()
        {
            Start();

            Assert.Equal(11, Find<TabControl>("tabControl1").TabPages.Count);
            // Single() throws when a panel holds zero controls or more than one, so each of these
            // lines also checks the count is exactly one, and the trailing space in the expected
            // text must match too.
            Assert.Equal("Applejack: Placeholder ", Find<FlowLayoutPanel>("aj_panel").Controls.Cast<Control>().Single().Text);
            Assert.Equal("Cmc: Placeholder ", Find<FlowLayoutPanel>("cmc_panel").Controls.Cast<Control>().Single().Text);
            Assert.Equal("Fluttershy: Placeholder ", Find<FlowLayoutPanel>("fs_panel").Controls.Cast<Control>().Single().Text);
            Assert.Equal("Misc: Placeholder ", Find<FlowLayoutPanel>("misc_panel").Controls.Cast<Control>().Single().Text);
            Assert.Equal("Pinkie: Placeholder ", Find<FlowLayoutPanel>("pp_panel").Controls.Cast<Control>().Single().Text);
            Assert.Equal("Rainbow: Placeholder ", Find<FlowLayoutPanel>("rd_panel").Controls.Cast<Control>().Single().Text);
            Assert.Equal("Rarity: Placeholder ", Find<FlowLayoutPanel>("ra_panel").Controls.Cast<Control>().Single().Text);
            Assert.Equal("Spike: Placeholder ", Find<FlowLayoutPanel>("sp_panel").Controls.Cast<Control>().Single().Text);
            Assert.Equal("Twilight: Placeholder ", Find<FlowLayoutPanel>("ts_panel").Controls.Cast<Control>().Single().Text);
            // These two panels must have no controls at all.
            Assert.Empty(Find<FlowLayoutPanel>("custom_panel").Controls);
            Assert.Empty(Find<FlowLayoutPanel>("fav_panel").Controls);
        }
    }
}
