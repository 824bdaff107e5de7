using System;
using System.Windows.Forms;

namespace MLP_Soundboard_1_5
{
    /// <summary>
    /// Picks the function key of a favourite. Form1 reads listBox1.SelectedItem when b_shortcut
    /// is true.
    /// </summary>
    public partial class shortcut : Form
    {
        // True once OK was pressed with a key selected.
        public bool b_shortcut;

        public shortcut()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            b_shortcut = listBox1.SelectedItem != null;
            Close();
        }
    }
}
