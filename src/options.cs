using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MLP_Soundboard_1_5
{
    /// <summary>
    /// The hotkeys. Form1 reads each combo box's SelectedItem when a key is pressed, so a choice
    /// takes effect at once, and is saved to options.opt.
    /// </summary>
    public partial class options : Form
    {
        // Set by Form1.LoadOptions while it fills the boxes from options.opt, which is then not
        // written.
        public bool loadOptions;

        public options()
        {
            InitializeComponent();

            // The names are those KeysConverter.ConvertToString gives, which the key handler
            // compares with. F1 to F12 are left out, the favourites use them.
            foreach (ComboBox cmb in Boxes())
            {
                cmb.Items.AddRange(new object[] { "NumPad0", "NumPad1", "NumPad2", "NumPad3", "NumPad4", "NumPad5", "NumPad6", "NumPad7", "NumPad8", "NumPad9", "Add", "Multiply", "Divide", "Decimal" });
            }
        }

        /// <summary>
        /// In the order of the keys in options.opt.
        /// </summary>
        private ComboBox[] Boxes()
        {
            return new ComboBox[] { cmb_random, cmb_ts, cmb_pp, cmb_rd, cmb_fs, cmb_aj, cmb_ra, cmb_sp, cmb_cmc, cmb_misc, cmb_stop };
        }

        /// <summary>
        /// Rewrites options.opt: one "key;value" line per box, "random" before "ra" since
        /// LoadOptions matches keys with Contains, and the volume line kept as it is.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadOptions)
            {
                return;
            }

            string[] keys = { "random", "ts", "pp", "rd", "fs", "aj", "ra", "sp", "cmc", "misc", "stop" };
            string volume = File.ReadAllLines(Application.StartupPath + "\\options.opt").FirstOrDefault(line => line.Contains("volume;"));
            ComboBox[] boxes = Boxes();

            using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\options.opt"))
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    sw.WriteLine(keys[i] + ";" + boxes[i].SelectedItem);
                }

                if (volume != null)
                {
                    sw.WriteLine(volume);
                }
            }
        }

        /// <summary>
        /// Form1 keeps one instance and shows it again, so closing only hides it.
        /// </summary>
        private void options_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
