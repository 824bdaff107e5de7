/*
 * Builds the soundboard at load: BASS is started, the saved options are read, then one button is
 * made per sound file found under MyLittlePony_Soundfiles, and the favourites listed in
 * favourites.fav are added. A button's Name holds its path below the sound root, so playback joins
 * it to MyLittlePony_Soundfiles for local output and to Skype_Soundfiles, with .mp3 turned into
 * .wav, for the file handed to the call as input. favourites.fav and options.opt are edited by
 * copying them line by line into a temp file that then replaces the original. Tag and episode
 * checkboxes and the search box hide and show buttons on the UI thread through Invoke, with
 * zaehler tracking checked boxes and reset_change marking a clearing pass in progress. stream1 is
 * the one clip playing, and each new clip frees it first.
 */
using ID3TagLib;
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using SKYPE4COMLib;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Mix;
using Un4seen.Bass.AddOn.Enc;
using System.Threading;

namespace MLP_Soundboard_1_5
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the call link; when its SaveCall is not null, each played clip's WAV path is set
        /// on it as a file input device, and stop hands it an empty path.
        /// </summary>
        Skype_class skype_class = new Skype_class();

        /// <summary>
        /// Button_Click and the hotkey handler declare locals with these names, so those methods
        /// never write these fields.
        /// </summary>
        public string path, path2;
        /// <summary>
        /// Taken once when the form is built; every sound path here is this folder plus
        /// "\\MyLittlePony_Soundfiles" or "\\Skype_Soundfiles" plus a button Name.
        /// </summary>
        string StartUpPath = Application.StartupPath;
        /// <summary>
        /// Written by toolStripMenuItem3_Click with a favourite's caption minus its last word, the
        /// key in brackets.
        /// </summary>
        string text_without_shortcut;
        string s, save, text;
        public string s2;
        /// <summary>
        /// copy is decided per imported file; open is true while the filter panel is shown and
        /// steers the layout in Form1_Resize.
        /// </summary>
        bool copy, open;
        /// <summary>
        /// BASS handles, where 0 means none: stream1 is the clip played aloud, stream2 the decode
        /// source while an import is converted.
        /// </summary>
        private int stream1, stream2;
        /// <summary>
        /// Kept as float so dividing by 100f gives the BASS volume, e.g. 75 becomes 0.75.
        /// </summary>
        float value;

        /// <summary>
        /// One progress window reused for every imported file; it is shown again for each file
        /// converted.
        /// </summary>
        Converter converter = new Converter();

        /// <summary>
        /// The options window is built once; its combo boxes hold the key names the global key
        /// handler compares against.
        /// </summary>
        options opt = new options();

        /// <summary>
        /// Turns a Keys value into its text, e.g. Keys.F3 into "F3", for comparison with combo
        /// items and with "(F3)" in favourites lines.
        /// </summary>
        KeysConverter kc = new KeysConverter();

        /// <summary>
        /// Accumulators filled by ButtonText and ButtonTag; both append, so a caller sets them to
        /// null before each file.
        /// </summary>
        string tempText, tags;

        bool copy_fav;

        /// <summary>
        /// Set in addToFavouritesToolStripMenuItem_Click to a favourites line with its " (Fn)"
        /// suffix removed.
        /// </summary>
        string line_without_shortcut;

        /// <summary>
        /// Raised by Filter2 when a box is checked and lowered when one is cleared; above 0, a new
        /// check adds to the buttons shown rather than replacing them.
        /// </summary>
        int zaehler;

        /// <summary>
        /// True while Filter2 clears the boxes of the other panel, so the CheckedChanged events
        /// this causes return at once in chx_Change.
        /// </summary>
        bool reset_change;

        /// <summary>
        /// Snapshot of the box that changed, passed through fields because the worker thread's
        /// ThreadStart and MethodInvoker take no arguments.
        /// </summary>
        string chx_panel;
        bool chx_checked;
        string chx_text;

        bool reset_clicked;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BASS must be up before any clip plays, and LoadOptions sets the hotkey selections and
        /// the volume that the key handler and PlaySoundfile read. CreateButtonOnStartUp runs
        /// before LoadFavourites, so buttons from a Favourites folder come first in fav_panel,
        /// followed by the file's entries.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Device -1 is the default output, at 44100 Hz, tied to this window's handle.
            Bass.BASS_Init(-1, 44100, BASSInit.BASS_DEVICE_DEFAULT, this.Handle);
            LoadOptions();
            CreateButtonOnStartUp();
            LoadFavourites();
        }

        /// <summary>
        /// Keeps the tab area filling the window, with 15 pixels of width and 83 of height left for
        /// borders, menu and status bar.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            // Closed panel example: a window 493 wide and 366 high gives a tab area of 478 by 283.
            if (!open)
            {
                flowLayoutPanel1.Width = this.Width - 15;
                flowLayoutPanel1.Height = this.Height - 83;
                tabControl1.Size = flowLayoutPanel1.Size;
            }
            else
            {
                // With the filter panel open, 280 pixels on the right are kept for it.
                flowLayoutPanel1.Width = this.Width - 280;
                flowLayoutPanel1.Height = this.Height - 83;
                tabControl1.Size = flowLayoutPanel1.Size;

                // The filter panel sits right after the tabs; with the window at 762 wide, panel
                // one is 482 wide from x -2, so the filter starts at 480.
                flowLayoutPanel2.Left = flowLayoutPanel1.Right;
            }
        }

        /// <summary>
        /// Reads options.opt lines of the form key;value; each key is a substring test on the whole
        /// line, and the value is the text after the last ';'.
        /// </summary>
        public void LoadOptions()
        {
            // The flag is true only while the file is read.
            opt.loadOptions = true;
            // Starts from the bar's current value, so a file with no volume line leaves the volume
            // unchanged.
            int volume = trackBar1.Value;
            // The file has to exist; StreamReader throws when it does not.
            using (StreamReader sr = new StreamReader(Application.StartupPath + "\\options.opt"))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {

                    if (line.Contains("random"))
                    {
                        opt.cmb_random.SelectedItem = line.Split(';').Last();
                    }

                    if (line.Contains("ts"))
                    {
                        opt.cmb_ts.SelectedItem = line.Split(';').Last();
                    }

                    if (line.Contains("pp"))
                    {
                        opt.cmb_pp.SelectedItem = line.Split(';').Last();
                    }

                    if (line.Contains("rd"))
                    {
                        opt.cmb_rd.SelectedItem = line.Split(';').Last();
                    }

                    if (line.Contains("fs"))
                    {
                        opt.cmb_fs.SelectedItem = line.Split(';').Last();
                    }

                    if (line.Contains("aj"))
                    {
                        opt.cmb_aj.SelectedItem = line.Split(';').Last();
                    }

                    if (line.Contains("ra"))
                    {
                        opt.cmb_ra.SelectedItem = line.Split(';').Last();
                    }

                    if (line.Contains("sp"))
                    {
                        opt.cmb_sp.SelectedItem = line.Split(';').Last();
                    }

                    if (line.Contains("cmc"))
                    {
                        opt.cmb_cmc.SelectedItem = line.Split(';').Last();
                    }

                    if (line.Contains("misc"))
                    {
                        opt.cmb_misc.SelectedItem = line.Split(';').Last();
                    }

                    if (line.Contains("stop"))
                    {
                        opt.cmb_stop.SelectedItem = line.Split(';').Last();
                    }

                    if (line.Contains("volume"))
                    {
                        // volume must fit Int16 and the track bar range of 0 to 100, or the
                        // assignment below throws. The bar is set once the file is closed, since
                        // its change handler rewrites the file.
                        volume = Convert.ToInt16(line.Split(';').Last());
                    }

                }
            }
            trackBar1.Value = volume;
            opt.loadOptions = false;
        }

        /// <summary>
        /// Toggles the filter panel. The window widens or narrows by 269 pixels, and that change
        /// raises Resize, which recomputes the final layout from open.
        /// </summary>
        private void show_filter_Click(object sender, EventArgs e)
        {
            // These sizes are set first, but the Resize raised below overwrites the tab area size
            // and the filter panel's position.
            if (!open)
            {
                show_filter.Text = "<<";
                flowLayoutPanel1.Width = this.Width - 240;
                flowLayoutPanel1.Height = this.Height - 83;
                tabControl1.Width = flowLayoutPanel1.Width - 240;
                tabControl1.Height = flowLayoutPanel1.Height;

                // Shown before the window grows, so it is visible once Resize moves it into place.
                flowLayoutPanel2.Left = flowLayoutPanel1.Right + 228;
                flowLayoutPanel2.Visible = true;

                label3.Visible = true;
                groupBox1.Visible = true;
                groupBox2.Visible = true;

                reset.Visible = true;

                textBox1.Visible = true;

                // open is set before the width change, so the Resize it triggers takes the open
                // branch and reserves 280 pixels.
                open = true;
                // Example: 493 becomes 762; Resize then makes panel one 482 wide and puts the
                // filter panel at x 480.
                this.Width += 269;
            }
            else
            {
                show_filter.Text = ">>";
                // Cleared before the window shrinks, so Resize takes the closed branch; the lines
                // below repeat that branch's sizes.
                open = false;
                this.Width -= 269;
                flowLayoutPanel1.Width = this.Width - 15;
                flowLayoutPanel1.Height = this.Height - 83;
                tabControl1.Size = flowLayoutPanel1.Size;

                flowLayoutPanel2.Visible = false;
                label3.Visible = false;
                groupBox1.Visible = false;
                groupBox2.Visible = false;

                reset.Visible = false;

                textBox1.Visible = false;
            }
        }

        private void btn_ConnectToSkype_Click(object sender, EventArgs e)
        {
            skype_class.ConnectToSkype();
        }


        /// <summary>
        /// Shows the state of the call link in the status bar as short text.
        /// </summary>
        public void OurAttachmentStatus(TAttachmentStatus status)
        {
            // The raw enum name is written first, so a status not matched below stays shown under
            // that name.
            toolStripStatusLabel1.Text = status.ToString();
            string status_name = toolStripStatusLabel1.Text;

            if (status_name.Contains("apiAttachSuccess"))
            {
                toolStripStatusLabel1.Text = "Connection sucessfull";
            }

            if (status_name.Contains("apiAttachRefused"))
            {
                toolStripStatusLabel1.Text = "Connection refused";
            }

            if (status_name.Contains("apiAttachNotAvailable"))
            {
                toolStripStatusLabel1.Text = "Connection not available";
            }

            if (status_name.Contains("apiAttachPendingAuthorization"))
            {
                toolStripStatusLabel1.Text = "Waiting for Authorization";
            }
        }

        /// <summary>
        /// Plays a clip aloud and hands its converted copy to the call; path is the source file,
        /// skype_path the WAV under Skype_Soundfiles.
        /// </summary>
        public void PlaySoundfile(string path, string skype_path)
        {
            // The call gets the file before local playback starts; with no call nothing is sent.
            if (skype_class.SaveCall != null)
            {
                skype_class.SaveCall.set_InputDevice(TCallIoDeviceType.callIoDeviceTypeFile, skype_path);
            }
            

            // Freeing the previous stream stops the clip already playing, so clips never overlap.
            Bass.BASS_StreamFree(stream1);
            stream1 = 0;
            
            // Returns 0 when the file cannot be opened, which the check below reports.
            stream1 = Bass.BASS_StreamCreateFile(path, 0, 0, BASSFlag.BASS_DEFAULT);

            // Volume comes from the bar at play time: 100 gives 1.0, 40 gives 0.4.
            value = trackBar1.Value;
            float Value2 = value / 100f;

            Bass.BASS_ChannelSetAttribute(stream1, BASSAttribute.BASS_ATTRIB_VOL, Value2);

            if (stream1 != 0)
            {
                Bass.BASS_ChannelPlay(stream1, false);
            }

            else
            {
                // Shows the BASS error code of the failed create; the call may already have been
                // given its file.
                MessageBox.Show("Stream error: " + Bass.BASS_ErrorGetCode());
            }
        }

        /// <summary>
        /// Picks one folder under the sound root at random, then one file in it.
        /// </summary>
        private void PlayRandomSound()
        {

            // Any folder under MyLittlePony_Soundfiles can be picked.
            Random random = new Random();
            string[] Directories = Directory.GetDirectories(Application.StartupPath + "\\MyLittlePony_Soundfiles\\");
            int a = random.Next(0, Directories.Length);

            // When the pick is the Favourites or Custom folder, nothing plays and there is no
            // second pick.
            if (!Directories[a].Contains("Favourites"))
            {
                if (!Directories[a].Contains("Custom"))
                {
                    string[] files = Directory.GetFiles(Directories[a]);
                    int anzahl = files.Length;
                    // Next(0, anzahl) gives 0 to anzahl-1. An empty folder plays nothing.
                    int b = random.Next(0, anzahl);

                    if (anzahl > 0)
                    {
                        // Example: ...\MyLittlePony_Soundfiles\Rarity\a.mp3 becomes
                        // ...\Skype_Soundfiles\Rarity\a.wav for the call.
                        PlaySoundfile(files[b], files[b].Replace(".mp3", ".wav").Replace("MyLittlePony_Soundfiles", "Skype_Soundfiles"));
                    }
                }
            }
        }

        /// <summary>
        /// charakter is a folder name under the sound root, as passed by the key handler; every
        /// file in it can be picked, whatever its extension.
        /// </summary>
        private void PlayRandomSound(string charakter)
        {
            Random random = new Random();
            // The folder must exist, or GetFiles throws.
            string[] files = Directory.GetFiles(Application.StartupPath + "\\MyLittlePony_Soundfiles\\" + charakter);
            int anzahl = files.Length;
            int b = random.Next(0, anzahl);
            if (anzahl > 0)
            {
                PlaySoundfile(files[b], files[b].Replace(".mp3", ".wav").Replace("MyLittlePony_Soundfiles", "Skype_Soundfiles"));
            }
        }

        /// <summary>
        /// Makes one button per .wav or .mp3 file in each folder under the sound root: caption from
        /// ButtonText, Tag from ButtonTag, Name as the path below the root, and the panel chosen
        /// from the folder name.
        /// </summary>
        public void CreateButtonOnStartUp()
        {
            string [] dirs = Directory.GetDirectories(StartUpPath + "\\MyLittlePony_Soundfiles\\");
            foreach (string d in dirs)
            {
                // Under Mono the paths come with '/', and the names below are cut at '\\'.
                string[] files = Directory.GetFiles(d).Select(f => f.Replace('/', '\\')).ToArray();
                
                // Files are read in the order GetFiles returns them, which is the order of the
                // buttons in each panel.
                foreach (string t in files)
                {
                    // A substring test, so ".wav" or ".mp3" anywhere in the path counts.
                    if (t.Contains(".wav") || t.Contains(".mp3"))
                    {
                        Button btn = new Button();
                        // Both accumulators append, so they start empty for each file.
                        tempText = null;
                        tags = null;
                        // The caption is read from tempText, not from the return value.
                        ButtonText(t.Split('\\').Last());

                        // Custom files skip the ID3 read, so their Tag carries no tag text and no
                        // filter box matches them.
                        if (!t.Contains("Custom"))
                        {
                            ButtonTag(t);

                        }

                        // A new button's Tag is null, so this gives the Tag the tag string, e.g.
                        // "funny; loud;Ep 1;".
                        btn.Tag = btn.Tag + tags;
                        btn.Text = tempText;
                        btn.Width = 79;
                        btn.Height = 69;
                        btn.Click += new System.EventHandler(this.Button_Click);
                        // Folder buttons get the menu with Play, Stop, Add to favourites and the
                        // Custom-only Delete; Favourites buttons swap it below.
                        btn.ContextMenuStrip = contextMenuStrip1;

                        // The first folder name found in the path wins, so the order of these
                        // tests decides the panel; a folder matching none gets buttons that are
                        // never added.
                        if (d.Contains("Applejack"))
                        {
                            // Example: Applejack\a.wav gets Name \Applejack\a.wav, which
                            // Button_Click joins to the sound root.
                            btn.Name = "\\Applejack\\" + t.Split('\\').Last();
                            aj_panel.Controls.Add(btn);
                        }
                        else if (d.Contains("Fluttershy"))
                        {
                            btn.Name = "\\Fluttershy\\" + t.Split('\\').Last();
                            fs_panel.Controls.Add(btn);
                            
                        }
                        else if (d.Contains("Pinkie_Pie"))
                        {
                            btn.Name = "\\Pinkie_Pie\\" + t.Split('\\').Last();
                            pp_panel.Controls.Add(btn);                      
                        }

                        else if (d.Contains("Rainbow_Dash"))
                        {
                            btn.Name = "\\Rainbow_Dash\\" + t.Split('\\').Last();
                            rd_panel.Controls.Add(btn);
                        }

                        else if (d.Contains("Rarity"))
                        {
                            btn.Name = "\\Rarity\\" + t.Split('\\').Last();
                            ra_panel.Controls.Add(btn);
                        }

                        else if (d.Contains("Misc"))
                        {
                            btn.Name = "\\Misc\\" + t.Split('\\').Last();
                            misc_panel.Controls.Add(btn);
                        }

                        else if (d.Contains("Twilight_Sparkle"))
                        {
                            btn.Name = "\\Twilight_Sparkle\\" + t.Split('\\').Last();
                            ts_panel.Controls.Add(btn);
                        }


                        else if (d.Contains("Custom"))
                        {
                            btn.Name = "\\Custom\\" + t.Split('\\').Last();
                            custom_panel.Controls.Add(btn);
                        }

                        else if (d.Contains("CMC"))
                        {
                            btn.Name = "\\CMC\\" + t.Split('\\').Last();
                            cmc_panel.Controls.Add(btn);
                        }

                        else if (d.Contains("Spike"))
                        {
                            btn.Name = "\\Spike\\" + t.Split('\\').Last();
                            sp_panel.Controls.Add(btn);
                        }

                        else if (d.Contains("Favourites"))
                        {
                            // Buttons built from the Favourites folder use the favourites menu
                            // with shortcut items.
                            btn.Name = "\\Favourites\\" + t.Split('\\').Last();
                            btn.ContextMenuStrip = contextMenuStrip2;
                            fav_panel.Controls.Add(btn);

                            // A caption holding a bracketed key from F1 to F12 enables Remove
                            // Shortcut for this button.
                            if (btn.Text.Contains("(F1)") || btn.Text.Contains("(F2)") || btn.Text.Contains("(F3)") || btn.Text.Contains("(F4)") || btn.Text.Contains("(F5)") || btn.Text.Contains("(F6)") || btn.Text.Contains("(F7)") || btn.Text.Contains("(F8)") || btn.Text.Contains("(F9)") || btn.Text.Contains("(F10)") || btn.Text.Contains("(F11)") || btn.Text.Contains("(F12)"))
                            {
                                btn.Tag = btn.Tag + " shortcut_enabled";
                            }
                        }
                    }
                }

            }
           
        }

        /// <summary>
        /// Adds one favourites button per line of favourites.fav; each line is caption;name, with
        /// name the path below the sound root.
        /// </summary>
        public void LoadFavourites()
        {
            // The file has to exist; StreamReader throws when it does not.
            using (StreamReader sr = new StreamReader(Application.StartupPath + "\\favourites.fav"))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // A line needs at least one ';', or val[1] throws.
                    string[] val = line.Split(';');
                    Button btn = new Button();
                    btn.Height = 68;
                    btn.Width = 75;
                    btn.Click += new System.EventHandler(this.Button_Click);
                    btn.ContextMenuStrip = contextMenuStrip2;
                    // The Name is the stored path, so a click plays it through Button_Click like
                    // any folder button.
                    btn.Name = val[1];
                    btn.Text = val[0];

                    // The whole line is searched, so a bracketed key anywhere in it marks the
                    // button.
                    if (line.Contains("(F1)") || line.Contains("(F2)") || line.Contains("(F3)") || line.Contains("(F4)") || line.Contains("(F5)") || line.Contains("(F6)") || line.Contains("(F7)") || line.Contains("(F8)") || line.Contains("(F9)") || line.Contains("(F10)") || line.Contains("(F11)") || line.Contains("(F12)"))
                    {
                        btn.Tag = "shortcut_enabled";
                    }
                    else
                    {
                        btn.Tag = "shortcut_disabled";
                    }                    
                    fav_panel.Controls.Add(btn);
                }
            }
        }

        /// <summary>
        /// Turns a file name into a caption, written into tempText. Names with '#' read as speaker,
        /// then text; the others only get a capital and spaces.
        /// </summary>
        private string ButtonText(string text)
        {
            // The '#' is expected as the first character, in front of the speaker part.
            if (text.Contains("#"))
            {
                // These speaker names span two '_' parts, so the colon goes after the second part.
                if (text.Contains("Sweetie_Belle") || text.Contains("Dr_Whooves") || text.Contains("Carrot_Top") || text.Contains("Nightmare_Moon") || text.Contains("Hootie_Tootie") || text.Contains("Mayor_Mare") || text.Contains("Bon_Bon") || text.Contains("Mane_6") || text.Contains("Mr_Cake") || text.Contains("Mrs_Cake") || text.Contains("Prince_Blueblood") || text.Contains("Royal_Guard") || text.Contains("Saphire_Shores") || text.Contains("Steven_Magnet") || text.Contains("Big_Mac") || text.Contains("Diamond_Dogs"))
                {
                    string[] name = text.Split('_');
                    // Substring(2) is taken from the part still holding '#', which drops both '#'
                    // and the first letter: "#Big" gives "B" plus "ig".
                    name[0] = name[0].Replace("#", "").Substring(0, 1).ToUpper() + name[0].Substring(2);
                    // Example: "#Big_Mac_yup.wav" gives "Big", "Mac:" and "Yup.wav", then the
                    // caption "Big Mac: Yup ".
                    name[1] = name[1].Substring(0, 1).ToUpper() + name[1].Substring(1) + ":";
                    name[2] = name[2].Substring(0, 1).ToUpper() + name[2].Substring(1).Replace("_", " ");

                    foreach (string n in name)
                    {
                        // Every part is followed by a space, so these captions end in one.
                        tempText = tempText + n + " ";

                        // The extension is removed as soon as it is appended, so it never reaches
                        // the caption.
                        if (tempText.Contains(".wav"))
                        {
                            tempText = tempText.Replace(".wav", "");
                        }

                        if (tempText.Contains(".mp3"))
                        {
                            tempText = tempText.Replace(".mp3", "");
                        }

                        
                    }
                }
                else
                {
                    // Example: "#rarity_how_dare.wav" splits into "#rarity", "how", "dare.wav".
                    string[] name = text.Split('_');
                    // That gives "Rarity:" and "How"; later parts keep their case, so the caption
                    // is "Rarity: How dare ".
                    name[0] = name[0].Replace("#", "").Substring(0, 1).ToUpper() + name[0].Substring(2) + ":";
                    name[1] = name[1].Substring(0, 1).ToUpper() + name[1].Substring(1).Replace("_", " ");

                    foreach (string n in name)
                    {
                        tempText = tempText + n + " ";

                        if (tempText.Contains(".wav"))
                        {
                            tempText = tempText.Replace(".wav", "");
                            
                        }

                        if (tempText.Contains(".mp3"))
                        {
                            tempText = tempText.Replace(".mp3", "");
                        }
                    }
                }
            }
            else
            {
                // No '#': "hello_there.wav" becomes "Hello there", with no trailing space.
                if (text.Contains(".wav"))
                {
                    tempText = text.Substring(0, 1).ToUpper() + text.Substring(1).Replace("_", " ").Replace(".wav", "");
                    
                }
                if (text.Contains(".mp3"))
                {
                    tempText = text.Substring(0, 1).ToUpper() + text.Substring(1).Replace("_", " ").Replace(".mp3", "");
                }
            }

            // Returns tempText; a name without '#' and without .wav or .mp3 leaves it as it was.
            return tempText;
        }

        /// <summary>
        /// Reads the ID3v2 COMM frame as comma-separated tags and TALB as the episode. It adds one
        /// filter checkbox per new value, keyed by the text with spaces removed. A frame the file
        /// lacks adds nothing.
        /// </summary>
        private string ButtonTag(string file_name)
        {
            // Reads the file's ID3 data; the tag lookups below follow only when its ID3v2 tag has
            // frames.
            ID3File id3File = new ID3File(file_name);
            ID3v2Tag id3v2Tag = id3File.ID3v2Tag;

            // A file whose ID3v2 tag has no frames adds no tags and no boxes.
            if (id3v2Tag.Frames.Count != 0)
            {
                // Example: COMM "funny, loud" and TALB "Ep 1" give boxes "funny" and "loud" in the
                // tag panel and "Ep 1", named "Ep1", in the episode panel.
                TextFrame tf = id3v2Tag.Frames["COMM"] as TextFrame;
                string[] tag = tf == null ? new string[0] : tf.Text.Split(',');
                foreach (string t in tag)
                {
                    CheckBox chx = new CheckBox();
                    // Spaces are removed, so " loud" after the comma becomes "loud", which Filter2
                    // searches for in each button's Tag.
                    chx.Text = t.Replace(" ","");
                    chx.Name = t.Replace(" ", "");
                    chx.CheckedChanged += new System.EventHandler(this.chx_Change);
                    // A box is added once per name; a new CheckBox is still made for every tag.
                    if (!flowLayoutPanel4.Controls.ContainsKey(t.Replace(" ", "")))
                    {
                        flowLayoutPanel4.Controls.Add(chx);
                    }

                    // The tag is stored as read, leading space included, then ';'.
                    tags = tags + t + ";";

                }

                // The episode text is appended after all the tags.
                tf = id3v2Tag.Frames["TALB"] as TextFrame;
                if (tf != null)
                {
                    tags = tags + tf.Text + ";";

                    // Keyed without spaces, but the box text keeps them.
                    if (!flowLayoutPanel3.Controls.ContainsKey(tf.Text.Replace(" ", "")))
                    {
                        CheckBox chx = new CheckBox();
                        chx.Text = tf.Text;
                        chx.Name = tf.Text.Replace(" ", "");
                        chx.CheckedChanged += new System.EventHandler(this.chx_Change);
                        flowLayoutPanel3.Controls.Add(chx);
                    }
                }

            }
            // Returns the running tags string, which also holds what earlier calls added unless
            // the caller reset it.
            return tags;
        }

        /// <summary>
        /// Plays the clip a button stands for. The sender must be a Button whose Name is its path
        /// below the sound root.
        /// </summary>
        public void Button_Click(object sender, EventArgs e)
        {
            // Example: Name \Rarity\a.mp3 gives ...\MyLittlePony_Soundfiles\Rarity\a.mp3.
            string path = StartUpPath + "\\MyLittlePony_Soundfiles" + ((Button)sender).Name;
            // The same Name under Skype_Soundfiles with .wav, e.g.
            // ...\Skype_Soundfiles\Rarity\a.wav.
            string path2 = StartUpPath + "\\Skype_Soundfiles" + ((Button)sender).Name.Replace(".mp3", ".wav");

            PlaySoundfile(path, path2);
        }

        private void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Plays the clip the menu was opened on, as a click on its button does.
            Button_Click(contextMenuStrip1.SourceControl, e);
        }

        /// <summary>
        /// Stops the clip played aloud and hands the call an empty file path in place of the clip.
        /// </summary>
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Bass.BASS_ChannelStop(stream1);

            if (skype_class.SaveCall != null)
            {
                // Only done while a call is held.
                skype_class.SaveCall.set_InputDevice(TCallIoDeviceType.callIoDeviceTypeFile, "");
            }
        }

        /// <summary>
        /// Delete shows only for buttons in custom_panel; the test goes by the name of the button's
        /// parent panel.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (contextMenuStrip1.SourceControl.Parent.Name == "custom_panel")
            {
                Delete.Visible = true;
            }

            else
            {
                Delete.Visible = false;
            }
        }

        /// <summary>
        /// Removes a Custom clip: both files on disk and its button.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            // Streams are freed first, so neither is still reading a file about to be deleted.
            Bass.BASS_StreamFree(stream1);
            Bass.BASS_StreamFree(stream2);

            stream1 = 0;
            stream2 = 0;

            // Name is \Custom\ and the file name, as Button_Click reads it. Only the file name is
            // joined to the Custom folder.
            string file_name = contextMenuStrip1.SourceControl.Name.Split('\\').Last();
            // The call copy is the same name with .mp3 turned into .wav.
            File.Delete(Application.StartupPath + "\\MyLittlePony_Soundfiles\\Custom\\" + file_name);
            File.Delete(Application.StartupPath + "\\Skype_Soundfiles\\Custom\\" + file_name.Replace(".mp3", ".wav"));
            // The panel key is the button's Name, the same one the folder buttons use.
            custom_panel.Controls.RemoveByKey(contextMenuStrip1.SourceControl.Name);
        }

        /// <summary>
        /// Adds the clicked folder button to the favourites unless a line for it is there already,
        /// matched by caption;name with any " (Fn)" suffix removed. The file is copied to temp.fav,
        /// the new line appended, and temp.fav then replaces it.
        /// </summary>
        private void addToFavouritesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stays true only when favourites.fav has no lines.
            bool addFav = true;
            // Set once any line matches this button.
            bool addCheck = false;

            using (StreamReader sr = new StreamReader(Application.StartupPath + "\\favourites.fav"))
            {
                // Opened to append, so lines go after whatever temp.fav holds.
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\temp.fav", true))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Each existing line is copied unchanged; the comparison only decides
                        // whether a line is added.
                        addFav = false;
                        sw.WriteLine(line);

                        // The line, with its shortcut suffix removed when it has one.
                        line_without_shortcut = line;
                        // Only the first key found is removed; "(F10)" does not contain "(F1)", so
                        // the keys cannot be confused.
                        if (line.Contains("(F1)"))
                        {
                            line_without_shortcut = line.Replace(" (F1)", "");
                        }
                        else if (line.Contains("(F2)"))
                        {
                            line_without_shortcut = line.Replace(" (F2)", "");
                        }
                        else if (line.Contains("(F3)"))
                        {
                            line_without_shortcut = line.Replace(" (F3)", "");
                        }
                        else if (line.Contains("(F4)"))
                        {
                            line_without_shortcut = line.Replace(" (F4)", "");
                        }
                        else if (line.Contains("(F5)"))
                        {
                            line_without_shortcut = line.Replace(" (F5)", "");
                        }
                        else if (line.Contains("(F6)"))
                        {
                            line_without_shortcut = line.Replace(" (F6)", "");
                        }
                        else if (line.Contains("(F7)"))
                        {
                            line_without_shortcut = line.Replace(" (F7)", "");
                        }
                        else if (line.Contains("(F8)"))
                        {
                            line_without_shortcut = line.Replace(" (F8)", "");
                        }
                        else if (line.Contains("(F9)"))
                        {
                            line_without_shortcut = line.Replace(" (F9)", "");
                        }
                        else if (line.Contains("(F10)"))
                        {
                            line_without_shortcut = line.Replace(" (F10)", "");
                        }
                        else if (line.Contains("(F11)"))
                        {
                            line_without_shortcut = line.Replace(" (F11)", "");
                        }
                        else if (line.Contains("(F12)"))
                        {
                            line_without_shortcut = line.Replace(" (F12)", "");
                        }

                        // Example: "Hello (F3);\Misc\hello.wav" becomes "Hello;\Misc\hello.wav"
                        // and matches a button captioned "Hello" with that Name.
                        if (line_without_shortcut == (contextMenuStrip1.SourceControl.Text + ";" + contextMenuStrip1.SourceControl.Name))
                        {
                            addCheck = true;
                        }
                    }

                    // With no lines, no line can match, so either flag leads here.
                    if (addFav || (!addCheck))
                    {
                        // Written after the copy loop, so the new favourite is the last line.
                        sw.WriteLine(contextMenuStrip1.SourceControl.Text + ";" + contextMenuStrip1.SourceControl.Name);
                        Button btn = new Button();
                        btn.Height = 68;
                        btn.Width = 75;
                        btn.Click += new System.EventHandler(this.Button_Click);
                        btn.ContextMenuStrip = contextMenuStrip2;
                        btn.Name = contextMenuStrip1.SourceControl.Name;
                        btn.Text = contextMenuStrip1.SourceControl.Text;
                        fav_panel.Controls.Add(btn);
                    }
                }
            }
            // temp.fav becomes the new favourites.fav.
            File.Delete(Application.StartupPath + "\\favourites.fav");
            File.Move(Application.StartupPath + "\\temp.fav", Application.StartupPath + "\\favourites.fav");
        }

        private void playToolStripMenuItem_Click_Fav(object sender, EventArgs e)
        {
            // sender is the menu item. Plays the favourite the menu was opened on, as a click on
            // its button does.
            Button_Click(contextMenuStrip2.SourceControl, e);
        }

        /// <summary>
        /// Removes a favourite: its button from fav_panel and its line from favourites.fav.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removed by Name; SourceControl still holds the button, so its text and Name can be
            // read below.
            fav_panel.Controls.RemoveByKey(contextMenuStrip2.SourceControl.Name);

            // The streams are freed when present, so stop and remove act the same on playback.
            if (stream1 != 0)
            {
                Bass.BASS_StreamFree(stream1);
                stream1 = 0;
            }

            if (stream2 != 0)
            {
                Bass.BASS_StreamFree(stream2);
                stream2 = 0;
            }

            using (StreamReader sr = new StreamReader(Application.StartupPath + "\\favourites.fav"))
            {
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\temp.fav"))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Only an exact match on caption;name is dropped; every other line is
                        // copied.
                        if (line != (contextMenuStrip2.SourceControl.Text + ";" + contextMenuStrip2.SourceControl.Name))
                        {
                            sw.WriteLine(line);
                        }
                    }
                }
            }
            // temp.fav, overwritten rather than appended here, becomes the new favourites.fav.
            File.Delete(Application.StartupPath + "\\favourites.fav");
            File.Move(Application.StartupPath + "\\temp.fav", Application.StartupPath + "\\favourites.fav");
        }

        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The text is searched, since CreateButtonOnStartUp appends " shortcut_enabled" to the
            // clip's tags. A favourite added in this run has no Tag.
            if (Convert.ToString(contextMenuStrip2.SourceControl.Tag).Contains("shortcut_enabled"))
            {
                toolStripMenuItem3.Enabled = true;
            }
            else
            {
                toolStripMenuItem3.Enabled = false;
            }
        }

        /// <summary>
        /// Assigns an F key to a favourite from the shortcut dialog, renames its button and
        /// rewrites its line in favourites.fav.
        /// </summary>
        private void Shortcut_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so b_shortcut and the list choice are read after it closes.
            shortcut shcut = new shortcut();
            shcut.ShowDialog();
            // The dialog sets b_shortcut; when it is false nothing changes.
            if (shcut.b_shortcut)
            {
                // The caption before the change, used to find the line to rewrite.
                string text = contextMenuStrip2.SourceControl.Text;
                if (contextMenuStrip2.SourceControl.Text.Contains("F1") || contextMenuStrip2.SourceControl.Text.Contains("F2") || contextMenuStrip2.SourceControl.Text.Contains("F3") || contextMenuStrip2.SourceControl.Text.Contains("F4") || contextMenuStrip2.SourceControl.Text.Contains("F5") || contextMenuStrip2.SourceControl.Text.Contains("F6") || contextMenuStrip2.SourceControl.Text.Contains("F7") || contextMenuStrip2.SourceControl.Text.Contains("F8") || contextMenuStrip2.SourceControl.Text.Contains("F9") || contextMenuStrip2.SourceControl.Text.Contains("F10") || contextMenuStrip2.SourceControl.Text.Contains("F11") || contextMenuStrip2.SourceControl.Text.Contains("F12"))
                {
                    // Example: "Hello (F3)" splits into "Hello " and "F3)", and with F5 picked
                    // becomes "Hello (F5)".
                    string[] split = contextMenuStrip2.SourceControl.Text.Split('(');
                    contextMenuStrip2.SourceControl.Text = split[0] + "(" + shcut.listBox1.SelectedItem.ToString() + ")";
                }
                else
                {
                    // Example: "Hello" with F3 picked becomes "Hello (F3)".
                    contextMenuStrip2.SourceControl.Text = contextMenuStrip2.SourceControl.Text + " (" + shcut.listBox1.SelectedItem.ToString() + ")";
                }

                // Enables Remove Shortcut the next time the menu opens.
                contextMenuStrip2.SourceControl.Tag = "shortcut_enabled";

                // temp.fav is overwritten, then filled with every line and the one matching the
                // old caption replaced.
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\temp.fav"))
                {
                    using (StreamReader sr = new StreamReader(Application.StartupPath + "\\favourites.fav"))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            // The match uses the old caption and the unchanged Name.
                            if (line == (text + ";" + contextMenuStrip2.SourceControl.Name))
                            {
                                sw.WriteLine(contextMenuStrip2.SourceControl.Text + ";" + contextMenuStrip2.SourceControl.Name);
                            }
                            else
                            {
                                sw.WriteLine(line);
                            }
                        }
                    }
                }

                File.Delete(Application.StartupPath + "\\favourites.fav");
                File.Move(Application.StartupPath + "\\temp.fav", Application.StartupPath + "\\favourites.fav");
            }
        }

        /// <summary>
        /// Removes the shortcut: the caption's last word is dropped, the matching line of
        /// favourites.fav is rewritten, and the Tag is cleared.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // A text built from a file name at startup ends in a space, which is trimmed first.
            string[] split = contextMenuStrip2.SourceControl.Text.Trim().Split(' ');
            // Example: "Hello there (F3)" splits into three words; the two before the last are
            // joined to "Hello there".
            int leng = split.Length;
            int n = 0;
            text_without_shortcut = null;

            foreach (string s in split)
            {
                // Words are compared by value with the last word, which is "(F3)" in the example.
                if (s != split.Last())
                {
                    // The word just before the last gets no trailing space.
                    if (n == leng - 2)
                    {
                        text_without_shortcut += s;
                    }
                    else
                    {
                        text_without_shortcut = text_without_shortcut + s + " ";
                    }
                }

                n++;
            }

            using (StreamReader sr = new StreamReader(Application.StartupPath + "\\favourites.fav"))
            {
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\temp.fav", true))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // The line is found with the caption still holding its shortcut, since the
                        // caption changes only after this pass.
                        if (line == contextMenuStrip2.SourceControl.Text + ";" + contextMenuStrip2.SourceControl.Name)
                        {
                            sw.WriteLine(text_without_shortcut + ";" + contextMenuStrip2.SourceControl.Name);
                        }
                        else
                        {
                            sw.WriteLine(line);
                        }
                    }
                }
            }

            // Set after the file pass, which needed the old caption to find the line.
            contextMenuStrip2.SourceControl.Text = text_without_shortcut;
            // Without "shortcut_enabled" in the Tag, contextMenuStrip2_Opening disables Remove
            // Shortcut.
            contextMenuStrip2.SourceControl.Tag = "";
            File.Delete(Application.StartupPath + "\\favourites.fav");
            File.Move(Application.StartupPath + "\\temp.fav", Application.StartupPath + "\\favourites.fav");
        }

        /// <summary>
        /// File > Add Soundfile. Copies each file into Custom and writes its 16 kHz mono WAV copy
        /// for the call into Skype_Soundfiles.
        /// </summary>
        private void addSoundfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int l = 0;
            // On cancel FileNames is empty, so the loop below does nothing.
            openFileDialog1.ShowDialog();
            // '/' is turned into '\\' so the file name can be cut at the last '\\'.
            string[] pfads = openFileDialog1.FileNames.Select(f => f.Replace('/', '\\')).ToArray();
            int length = pfads.Length;
            int i = 1;
            foreach (string pfad in pfads)
            {
                // Rebuilt per file as the names already in Custom joined by ';'.
                tempfiles = null;

                string[] val = pfads[l].Split('\\');
                string name = val.Last();
                // Read again for each file, so a file copied earlier in the loop counts as
                // present.
                string[] files = Directory.GetFiles(Application.StartupPath + "\\MyLittlePony_Soundfiles\\Custom\\").Select(f => f.Replace('/', '\\')).ToArray();
                string pfad2 = Application.StartupPath + "\\MyLittlePony_Soundfiles\\Custom\\" + name;

                foreach (string f in files)
                {
                    tempfiles = tempfiles + f.Split('\\').Last() + ";";
                }

                // An empty Custom folder leaves the list null, and the file is copied.
                if (tempfiles != null)
                {
                    // A name already in Custom skips both the copy and the conversion.
                    if (tempfiles.Contains(name))
                    {
                        copy = false;
                    }

                    else
                    {
                        copy = true;
                        File.Copy(pfads[l], pfad2);
                    }

                }

                else
                {
                    copy = true;
                    File.Copy(pfads[l], pfad2);
                }

                // l indexes pfads in step with the foreach.
                l++;

                if (copy)
                {
                    //Button
                    Button btn = new Button();
                    // The path under the sound root, as the buttons built at startup carry it.
                    btn.Name = "\\Custom\\" + name;
                    // The caption is the file name with underscores as spaces and without its
                    // extension, e.g. "my_clip.wav" becomes "my clip".
                    if (name.Contains(".wav"))
                    {
                        btn.Text = name.Replace("_", " ").Replace(".wav", "");
                    }

                    else
                    {
                        btn.Text = name.Replace("_", " ").Replace(".mp3", "");
                    }

                    btn.Width = 79;
                    btn.Height = 69;
                    btn.Click += new System.EventHandler(this.Button_Click);
                    btn.ContextMenuStrip = contextMenuStrip1;
                    custom_panel.Controls.Add(btn);

                    if (pfad2.Contains(".mp3"))
                    {
                        pfad2.Replace(".mp3", ".wav");
                    }

                    // A decode stream is not played, only read; its samples are pulled through the
                    // mixer below.
                    BASSFlag b = BASSFlag.BASS_SAMPLE_FLOAT | BASSFlag.BASS_STREAM_DECODE | BASSFlag.BASS_SAMPLE_MONO;
                    stream2 = Bass.BASS_StreamCreateFile(pfad2, 0, 0, b);

                    BASSFlag flag = BASSFlag.BASS_STREAM_DECODE;
                    // Mixer at 16000 Hz and one channel, itself a decode stream, so samples leave
                    // it only when pulled.
                    int out_stream = BassMix.BASS_Mixer_StreamCreate(16000, 1, flag);
                    // Downmix maps the source's channels onto the mixer's single channel.
                    BassMix.BASS_Mixer_StreamAddChannel(out_stream, stream2, BASSFlag.BASS_MIXER_DOWNMIX);

                    // PCM encoding writes a WAV file under Skype_Soundfiles, e.g. ...\Custom\a.mp3
                    // becomes ...\Skype_Soundfiles\Custom\a.wav; AUTOFREE ends the encoder with
                    // the mixer.
                    BassEnc.BASS_Encode_Start(out_stream, pfad2.Replace("MyLittlePony_Soundfiles", "Skype_Soundfiles").Replace(".mp3", ".wav"), BASSEncode.BASS_ENCODE_PCM | BASSEncode.BASS_ENCODE_AUTOFREE, null, IntPtr.Zero);

                    short[] data = new short[32768];

                    //Processbar
                    converter.progressBar1.Value = 0;
                    converter.Show();
                    converter.label1.Text = i + "//" + length;
                    // A decode stream reports playing while data remains, so the loop pulls chunks
                    // until the source is used up.
                    while (Bass.BASS_ChannelIsActive(stream2) == BASSActive.BASS_ACTIVE_PLAYING)
                    {
                        converter.progressBar1.Maximum = stream2 * -1;
                        converter.progressBar1.Value = converter.progressBar1.Value + 10;
                        // Each chunk read from the mixer is what the encoder writes to the WAV
                        // file.
                        Bass.BASS_ChannelGetData(out_stream, data, 32768);

                    }

                    // The bar is filled and the window's buttons enabled once the file is fully
                    // written.
                    converter.progressBar1.Value = converter.progressBar1.Maximum;
                    converter.label1.Text = "Do you want to restart, so that the soundfiles are avaible?";
                    converter.button1.Enabled = true;
                    converter.button2.Enabled = true;
                    i++;
                    // Freeing the mixer also ends its encoder, through AUTOFREE.
                    Bass.BASS_StreamFree(stream2);
                    Bass.BASS_StreamFree(out_stream);
                }

                
            }
            l = 0;
        }
        private void randomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlayRandomSound();
        }

        /// <summary>
        /// The same options window is shown each time, keeping the selections LoadOptions set.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            opt.Show();
        }

        /// <summary>
        /// Same stop as the context menu item: local playback stops and the call is handed an empty
        /// file path.
        /// </summary>
        private void stopToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Bass.BASS_ChannelStop(stream1);

            if (skype_class.SaveCall != null)
            {
                skype_class.SaveCall.set_InputDevice(TCallIoDeviceType.callIoDeviceTypeFile, "");
            }
        }

        /// <summary>
        /// Applies the new volume to the clip playing and saves it in options.opt. It also runs
        /// when LoadOptions sets the bar to a different value.
        /// </summary>
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            value = trackBar1.Value;
            float Value2 = value / 100f;

            // Example: a bar value of 40 sets the volume to 0.4 at once, without restarting the
            // clip.
            Bass.BASS_ChannelSetAttribute(stream1, BASSAttribute.BASS_ATTRIB_VOL, Value2);

            // Rewritten on every change, so each step of a drag rewrites the file.
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\temp.opt"))
            {
                using (StreamReader sr = new StreamReader(Application.StartupPath + "\\options.opt"))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Only a line holding "volume;" is replaced; a file without one gets no
                        // volume line.
                        if (line.Contains("volume;"))
                        {
                            sw.WriteLine("volume;" + trackBar1.Value.ToString());
                        }

                        else
                        {
                            sw.WriteLine(line);
                        }
                    }
                }
            }
            // temp.opt becomes the new options.opt.
            File.Delete(Application.StartupPath + "\\options.opt");
            File.Move(Application.StartupPath + "\\temp.opt", Application.StartupPath + "\\options.opt");
        }

        /// <summary>
        /// Adds a tag box for each COMM tag of every file in every folder under the sound root,
        /// with no buttons, no episode boxes and no tags string built.
        /// </summary>
        private void filter_Load()
        {
            string[] folders = Directory.GetDirectories(Application.StartupPath + "\\MyLittlePony_Soundfiles");
            foreach (string folder in folders)
            {
                string[] files = Directory.GetFiles(folder);

                foreach (string file in files)
                {
                    ID3File id3File = new ID3File(file);
                    ID3v2Tag id3v2Tag = id3File.ID3v2Tag;

                    if (id3v2Tag.Frames.Count != 0)
                    {
                        // Same COMM reading as ButtonTag: comma-separated, spaces removed for text
                        // and name.
                        TextFrame tf = id3v2Tag.Frames["COMM"] as TextFrame;
                        string[] tag = tf == null ? new string[0] : tf.Text.Split(',');
                        foreach (string t in tag)
                        {
                            CheckBox chx = new CheckBox();
                            chx.Text = t.Replace(" ", "");
                            chx.Name = t.Replace(" ", "");
                            chx.CheckedChanged += new System.EventHandler(this.chx_Change);
                            // Names already present are skipped, so calling this again adds only
                            // tags not yet shown.
                            if (!flowLayoutPanel4.Controls.ContainsKey(t.Replace(" ", "")))
                            {
                                flowLayoutPanel4.Controls.Add(chx);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles every filter box. It copies the box's state into fields and starts a thread that
        /// runs Filter2 on the UI thread.
        /// </summary>
        private void chx_Change(object sender, EventArgs e)
        {
            // The unchecks that Filter2 makes while reset_change is set belong to its own pass,
            // which counts them, so they queue no pass of their own.
            if (reset_change)
            {
                return;
            }

            // The parent panel tells an episode box from a tag box.
            chx_panel = ((CheckBox)sender).Parent.Name;
            chx_checked = ((CheckBox)sender).Checked;
            chx_text = ((CheckBox)sender).Text;

            // Filter2 is queued through Invoke and runs after this handler returns.
            Thread thChange = new Thread(new ThreadStart(chx_Change_Worker));
            thChange.Start();
        }

        /// <summary>
        /// Invoke blocks this thread until Filter2 has run on the UI thread.
        /// </summary>
        private void chx_Change_Worker()
        {
            this.Invoke(new MethodInvoker(Filter2));
        }

        /// <summary>
        /// Shows or hides buttons by whether their Tag contains the box text, across every panel of
        /// every tab.
        /// </summary>
        private void Filter2()
        {
            // Read at once from the fields chx_Change filled.
            string panel_name = chx_panel;
            bool Checked = chx_checked;
            string text = chx_text;

            if (!reset_change)
            {
                // panel_name is the Name of the box's panel. A box of one panel clears the checked
                // boxes of the other, and each box cleared lowers zaehler.
                if (panel_name == "flowLayoutPanel3")
                {
                    reset_change = true;
                    foreach (CheckBox cbx in flowLayoutPanel4.Controls)
                    {
                        if (cbx.Checked == true)
                        {
                            cbx.Checked = false;
                            zaehler--;
                        }
                    }
                }
            }


            // Skipped when the first block ran, since reset_change is set by then.
            if (!reset_change)
            {
                if (panel_name == "flowLayoutPanel4")
                {
                    reset_change = true;
                    foreach (CheckBox cbx in flowLayoutPanel3.Controls)
                    {
                        if (cbx.Checked == true)
                        {
                            cbx.Checked = false;
                            zaehler--;
                        }
                    }
                }
            }

            // A checked box either starts a filter or widens one already active.
            if (Checked)
            {
                // Another filter is active: buttons with this tag are shown as well, the rest left
                // as they are. Example: with "loud" on, checking "funny" also shows buttons tagged
                // funny and raises zaehler to 2.
                if (zaehler > 0)
                {
                    zaehler++;
                    foreach (TabPage tabpage in tabControl1.TabPages)
                    {
                        foreach (Control panel in tabpage.Controls)
                        {
                            foreach (Control control in panel.Controls)
                            {
                                if (control.Tag != null)
                                {
                                    if (control.Tag.ToString().Contains(text))
                                    {
                                        if (!control.Visible)
                                        {
                                            control.Show();
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                else if (Checked == true)
                {
                    // First filter: every button is hidden, then those whose Tag contains the text
                    // are shown again; zaehler goes from 0 to 1.
                    zaehler++;
                    foreach (TabPage tabpage in tabControl1.TabPages)
                    {
                        foreach (Control panel in tabpage.Controls)
                        {
                            foreach (Control control in panel.Controls)
                            {
                                // Hidden before the Tag test, so a button with no Tag stays
                                // hidden.
                                control.Hide();
                                if (control.Tag != null)
                                {
                                    if (control.Tag.ToString().Contains(text))
                                    {
                                        if (!control.Visible)
                                        {
                                            control.Show();
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (TabPage tabpage in tabControl1.TabPages)
                    {
                        foreach (Control panel in tabpage.Controls)
                        {
                            foreach (Control control in panel.Controls)
                            {
                                if (!control.Visible)
                                {
                                    control.Show();
                                }
                            }
                        }
                    }

                }
            }

            else
            {
                // A cleared box lowers zaehler before the test below.
                zaehler--;

                // Filters remain: buttons whose Tag contains the cleared text are hidden. Example:
                // clearing "loud" with zaehler 2 leaves 1 and hides the loud buttons.
                if (zaehler > 0)
                {
                    foreach (TabPage tabpage in tabControl1.TabPages)
                    {
                        foreach (Control panel in tabpage.Controls)
                        {
                            foreach (Control control in panel.Controls)
                            {
                                if (control.Tag != null)
                                {
                                    if (control.Tag.ToString().Contains(text))
                                    {
                                        control.Hide();

                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // No filter is left, so every button is shown.
                    foreach (TabPage tabpage in tabControl1.TabPages)
                    {
                        foreach (Control panel in tabpage.Controls)
                        {
                            foreach (Control control in panel.Controls)
                            {
                                if (!control.Visible)
                                {
                                    control.Show();
                                }
                            }
                        }
                    }
                }
            }
            // Cleared at the end of each pass, so later box changes queue passes again.
            reset_change = false;
        }

        /// <summary>
        /// reset_clicked is set but never read in this file. Each uncheck queues a Filter2 pass,
        /// which lowers zaehler.
        /// </summary>
        private void reset_Click(object sender, EventArgs e)
        {
            reset_clicked = true;
            // Each box cleared here raises CheckedChanged and queues its own Filter2 pass.
            foreach (CheckBox cbx in flowLayoutPanel4.Controls)
            {
                if (cbx.Checked == true)
                {
                    cbx.Checked = false;
                }
            }

            foreach (CheckBox cbx in flowLayoutPanel3.Controls)
            {
                if (cbx.Checked == true)
                {
                    cbx.Checked = false;
                }
            }

            // With the search empty, everything is shown here; otherwise clearing the text raises
            // TextChanged, which shows everything.
            if (textBox1.Text == "")
            {
                foreach (TabPage tabpage in tabControl1.TabPages)
                {
                    foreach (Control panel in tabpage.Controls)
                    {
                        foreach (Control control in panel.Controls)
                        {
                            if (!control.Visible)
                            {
                                control.Show();
                            }
                        }
                    }
                }
            }

            else
            {
                // Clearing the text stops the search timer and shows all buttons, in
                // textBox1_TextChanged.
                textBox1.Text = "";
            }
        }


        /// <summary>
        /// Searches only from three characters on, after a pause in typing; an empty box shows
        /// every button.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // One or two characters stop the timer and leave the buttons as they are.
            if (textBox1.Text != "" & textBox1.Text.Length > 2)
            {
                // Turning the timer off and on restarts its 750 ms wait, so typing "abcd" quickly
                // gives one search.
                timer1.Enabled = false;
                timer1.Enabled = true;
            }
            else
            {
                timer1.Enabled = false;
            }

            // Emptying the box shows every button on every tab.
            if (textBox1.Text == "")
            {
                foreach (TabPage tabpage in tabControl1.TabPages)
                {
                    foreach (Control panel in tabpage.Controls)
                    {
                        foreach (Control control in panel.Controls)
                        {
                            if (!control.Visible)
                            {
                                control.Show();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread; Invoke runs Search on the UI thread and waits for it.
        /// </summary>
        private void Search_Worker()
        {
            this.Invoke(new MethodInvoker(Search));
        }

        /// <summary>
        /// Clears every filter box, then shows buttons whose caption contains the search text
        /// ignoring case and hides the rest.
        /// </summary>
        private void Search()
        {
            // Tested again, since the text can change between the timer tick and this call.
            if (textBox1.Text != "" & textBox1.Text.Length > 2)
            {
                // Each box cleared here queues a Filter2 pass through chx_Change.
                foreach (CheckBox cbx in flowLayoutPanel4.Controls)
                {
                    if (cbx.Checked == true)
                    {
                        cbx.Checked = false;
                    }
                }

                foreach (CheckBox cbx in flowLayoutPanel3.Controls)
                {
                    if (cbx.Checked == true)
                    {
                        cbx.Checked = false;
                    }
                }

                foreach (TabPage tabpage in tabControl1.TabPages)
                {
                    foreach (Control panel in tabpage.Controls)
                    {
                        foreach (Control control in panel.Controls)
                        {
                            // Lower-casing both sides makes "Hello" match a search for "hell".
                            if (control.Text.ToLower().Contains(textBox1.Text.ToLower()))
                            {
                                control.Show();
                            }
                            else if (!(control.Text.Contains(textBox1.Text)))
                            {
                                control.Hide();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fires once after the wait, because the timer is switched off first; the search goes
        /// through a worker thread and Invoke.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Thread threadSearch = new Thread(new ThreadStart(Search_Worker));
            threadSearch.Start();
        }

        /// <summary>
        /// The same import as addSoundfileToolStripMenuItem_Click, but the mixer handle and sample
        /// buffer are fields so that Converter can pull the data.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            int l = 0;
            openFileDialog1.ShowDialog();
            // Paths are cut at '\\' as the dialog returns them.
            string[] pfads = openFileDialog1.FileNames;
            int length = pfads.Length;
            int i = 1;
            foreach (string pfad in pfads)
            {
                tempfiles = null;

                string[] val = pfads[l].Split('\\');
                string name = val.Last();
                string[] files = Directory.GetFiles(Application.StartupPath + "\\MyLittlePony_Soundfiles\\Custom\\");
                string pfad2 = Application.StartupPath + "\\MyLittlePony_Soundfiles\\Custom\\" + name;

                foreach (string f in files)
                {
                    tempfiles = tempfiles + f.Split('\\').Last() + ";";
                }

                if (tempfiles != null)
                {
                    if (tempfiles.Contains(name))
                    {
                        copy = false;
                    }

                    else
                    {
                        copy = true;
                        File.Copy(pfads[l], pfad2);
                    }

                }

                else
                {
                    copy = true;
                    File.Copy(pfads[l], pfad2);
                }

                l++;

                if (copy)
                {
                    //Button
                    Button btn = new Button();
                    // The path under the sound root, as the buttons built at startup carry it.
                    btn.Name = "\\Custom\\" + name;
                    if (name.Contains(".wav"))
                    {
                        btn.Text = name.Replace("_", " ").Replace(".wav", "");
                    }

                    else
                    {
                        btn.Text = name.Replace("_", " ").Replace(".mp3", "");
                    }

                    btn.Width = 79;
                    btn.Height = 69;
                    btn.Click += new System.EventHandler(this.Button_Click);
                    btn.ContextMenuStrip = contextMenuStrip1;
                    custom_panel.Controls.Add(btn);

                    if (pfad2.Contains(".mp3"))
                    {
                        pfad2.Replace(".mp3", ".wav");
                    }

                    BASSFlag b = BASSFlag.BASS_SAMPLE_FLOAT | BASSFlag.BASS_STREAM_DECODE | BASSFlag.BASS_SAMPLE_MONO;
                    stream2 = Bass.BASS_StreamCreateFile(pfad2, 0, 0, b);

                    BASSFlag flag = BASSFlag.BASS_STREAM_DECODE;
                    // Stored in the field that Converter reads from.
                    mixer = BassMix.BASS_Mixer_StreamCreate(16000, 1, flag);
                    BassMix.BASS_Mixer_StreamAddChannel(mixer, stream2, BASSFlag.BASS_MIXER_DOWNMIX);

                    BassEnc.BASS_Encode_Start(mixer, pfad2.Replace("MyLittlePony_Soundfiles", "Skype_Soundfiles").Replace(".mp3", ".wav"), BASSEncode.BASS_ENCODE_PCM | BASSEncode.BASS_ENCODE_AUTOFREE, null, IntPtr.Zero);

                    // Shared buffer that Converter fills on each read.
                    data = new short[32768];

                    //Processbar
                    converter.progressBar1.Value = 0;
                    converter.Show();
                    converter.label1.Text = i + "//" + length;

                    // Converter runs the decode here, so it ends before stream2 is freed below.
                    Converter();
                    
                    converter.progressBar1.Value = converter.progressBar1.Maximum;
                    converter.label1.Text = "Do you want to restart, so that the soundfiles are avaible?";
                    converter.button1.Enabled = true;
                    converter.button2.Enabled = true;

                    i++;
                    Bass.BASS_StreamFree(stream2);
                    Bass.BASS_StreamFree(mixer);
                }

            }
            l = 0;
        }

        /// <summary>
        /// Pulls samples from mixer into data while stream2 still has data; each read lets the
        /// encoder write that chunk.
        /// </summary>
        private void Converter()
        {
            // Stops once the decode source is used up.
            while (Bass.BASS_ChannelIsActive(stream2) == BASSActive.BASS_ACTIVE_PLAYING)
            {
                converter.progressBar1.Maximum = stream2 * -1;
                converter.progressBar1.Value = converter.progressBar1.Value + 10;
                Bass.BASS_ChannelGetData(mixer, data, 32768);
                
            }
        }

        /// <summary>
        /// Closes the main form.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Names in the Custom folder joined by ';', rebuilt per imported file.
        /// </summary>
        string tempfiles;
        /// <summary>
        /// Mixer handle for the file being converted, set by the import and read by Converter.
        /// </summary>
        int mixer;
        /// <summary>
        /// Buffer Converter reads mixer data into.
        /// </summary>
        short[] data;

        /// <summary>
        /// Matches each key the provider reports against the hotkey combo boxes in a fixed order,
        /// so the first combo whose item equals the key name wins. F1 to F12 reach the favourites
        /// only when no combo claims the key.
        /// </summary>
        private void globalEventProvider1_KeyDown(object sender, KeyEventArgs e)
        {
            // Every combo must have a selection, since SelectedItem is converted to text for each
            // test.
            if (kc.ConvertToString(e.KeyCode).Equals(opt.cmb_random.SelectedItem.ToString()))
            {
                PlayRandomSound();
            }

            else if (kc.ConvertToString(e.KeyCode).Equals(opt.cmb_ts.SelectedItem.ToString()))
            {
                PlayRandomSound("Twilight_Sparkle");
            }

            else if (kc.ConvertToString(e.KeyCode).Equals(opt.cmb_pp.SelectedItem.ToString()))
            {
                PlayRandomSound("Pinkie_Pie");
            }

            else if (kc.ConvertToString(e.KeyCode).Equals(opt.cmb_rd.SelectedItem.ToString()))
            {
                PlayRandomSound("Rainbow_Dash");
            }

            else if (kc.ConvertToString(e.KeyCode).Equals(opt.cmb_fs.SelectedItem.ToString()))
            {
                PlayRandomSound("Fluttershy");
            }

            else if (kc.ConvertToString(e.KeyCode).Equals(opt.cmb_aj.SelectedItem.ToString()))
            {
                PlayRandomSound("Applejack");
            }

            else if (kc.ConvertToString(e.KeyCode).Equals(opt.cmb_ra.SelectedItem.ToString()))
            {
                PlayRandomSound("Rarity");
            }

            else if (kc.ConvertToString(e.KeyCode).Equals(opt.cmb_sp.SelectedItem.ToString()))
            {
                PlayRandomSound("Spike");
            }

            else if (kc.ConvertToString(e.KeyCode).Equals(opt.cmb_cmc.SelectedItem.ToString()))
            {
                PlayRandomSound("CMC");
            }

            else if (kc.ConvertToString(e.KeyCode).Equals(opt.cmb_misc.SelectedItem.ToString()))
            {
                PlayRandomSound("Misc");
            }

            else if (kc.ConvertToString(e.KeyCode).Equals(opt.cmb_stop.SelectedItem.ToString()))
            {
                // Same stop as the menu items: local playback stops and the call is handed an
                // empty file path.
                Bass.BASS_ChannelStop(stream1);

                if (skype_class.SaveCall != null)
                {
                    skype_class.SaveCall.set_InputDevice(TCallIoDeviceType.callIoDeviceTypeFile, "");
                }
            }



            else if (e.KeyCode == Keys.F1 || e.KeyCode == Keys.F2 || e.KeyCode == Keys.F3 || e.KeyCode == Keys.F4 || e.KeyCode == Keys.F5 || e.KeyCode == Keys.F6 || e.KeyCode == Keys.F7 || e.KeyCode == Keys.F8 || e.KeyCode == Keys.F9 || e.KeyCode == Keys.F10 || e.KeyCode == Keys.F11 || e.KeyCode == Keys.F12)
            {
                // favourites.fav is read at each key press, so shortcuts take effect as soon as a
                // line is written.
                using (StreamReader sr = new StreamReader(Application.StartupPath + "\\favourites.fav"))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {

                        // The key is matched with its brackets, "(F1)", so that F1 does not also
                        // match the lines holding "(F10)" to "(F12)".
                        if (line.Contains("(" + kc.ConvertToString(e.KeyCode) + ")"))
                        {
                            // val[1] is the path below the sound root, as stored by the favourites
                            // code.
                            string[] val = line.Split(';');
                            // Built the same way as in Button_Click.
                            string path = StartUpPath + "\\MyLittlePony_Soundfiles" + val[1];
                            string path2 = StartUpPath + "\\Skype_Soundfiles" + val[1].Replace(".mp3", ".wav");
                            // Each matching line plays in turn, and each freeing the previous
                            // stream, so when two lines share a key the last one is heard.
                            PlaySoundfile(path, path2);

                        }

                    }
                }
            }
        }
    }
}
