using System;
using System.Windows.Forms;

namespace MLP_Soundboard_1_5
{
    /// <summary>
    /// The progress of File > Add Soundfile. At the end Form1 enables the buttons and asks for a
    /// restart, which gives the new clips their buttons.
    /// </summary>
    public partial class Converter : Form
    {
        public Converter()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Application.Restart();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Form1 keeps one instance and shows it again, so closing only hides it.
        /// </summary>
        private void Converter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
