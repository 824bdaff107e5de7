namespace MLP_Soundboard_1_5
{
    partial class options
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_random = new System.Windows.Forms.Label();
            this.cmb_random = new System.Windows.Forms.ComboBox();
            this.lbl_ts = new System.Windows.Forms.Label();
            this.cmb_ts = new System.Windows.Forms.ComboBox();
            this.lbl_pp = new System.Windows.Forms.Label();
            this.cmb_pp = new System.Windows.Forms.ComboBox();
            this.lbl_rd = new System.Windows.Forms.Label();
            this.cmb_rd = new System.Windows.Forms.ComboBox();
            this.lbl_fs = new System.Windows.Forms.Label();
            this.cmb_fs = new System.Windows.Forms.ComboBox();
            this.lbl_aj = new System.Windows.Forms.Label();
            this.cmb_aj = new System.Windows.Forms.ComboBox();
            this.lbl_ra = new System.Windows.Forms.Label();
            this.cmb_ra = new System.Windows.Forms.ComboBox();
            this.lbl_sp = new System.Windows.Forms.Label();
            this.cmb_sp = new System.Windows.Forms.ComboBox();
            this.lbl_cmc = new System.Windows.Forms.Label();
            this.cmb_cmc = new System.Windows.Forms.ComboBox();
            this.lbl_misc = new System.Windows.Forms.Label();
            this.cmb_misc = new System.Windows.Forms.ComboBox();
            this.lbl_stop = new System.Windows.Forms.Label();
            this.cmb_stop = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbl_random
            // 
            this.lbl_random.AutoSize = true;
            this.lbl_random.Location = new System.Drawing.Point(12, 15);
            this.lbl_random.Name = "lbl_random";
            this.lbl_random.Text = "Random clip:";
            // 
            // cmb_random
            // 
            this.cmb_random.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_random.Location = new System.Drawing.Point(200, 12);
            this.cmb_random.Name = "cmb_random";
            this.cmb_random.Size = new System.Drawing.Size(121, 21);
            this.cmb_random.TabIndex = 0;
            this.cmb_random.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // lbl_ts
            // 
            this.lbl_ts.AutoSize = true;
            this.lbl_ts.Location = new System.Drawing.Point(12, 42);
            this.lbl_ts.Name = "lbl_ts";
            this.lbl_ts.Text = "Random Twilight Sparkle clip:";
            // 
            // cmb_ts
            // 
            this.cmb_ts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ts.Location = new System.Drawing.Point(200, 39);
            this.cmb_ts.Name = "cmb_ts";
            this.cmb_ts.Size = new System.Drawing.Size(121, 21);
            this.cmb_ts.TabIndex = 1;
            this.cmb_ts.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // lbl_pp
            // 
            this.lbl_pp.AutoSize = true;
            this.lbl_pp.Location = new System.Drawing.Point(12, 69);
            this.lbl_pp.Name = "lbl_pp";
            this.lbl_pp.Text = "Random Pinkie Pie clip:";
            // 
            // cmb_pp
            // 
            this.cmb_pp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_pp.Location = new System.Drawing.Point(200, 66);
            this.cmb_pp.Name = "cmb_pp";
            this.cmb_pp.Size = new System.Drawing.Size(121, 21);
            this.cmb_pp.TabIndex = 2;
            this.cmb_pp.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // lbl_rd
            // 
            this.lbl_rd.AutoSize = true;
            this.lbl_rd.Location = new System.Drawing.Point(12, 96);
            this.lbl_rd.Name = "lbl_rd";
            this.lbl_rd.Text = "Random Rainbow Dash clip:";
            // 
            // cmb_rd
            // 
            this.cmb_rd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_rd.Location = new System.Drawing.Point(200, 93);
            this.cmb_rd.Name = "cmb_rd";
            this.cmb_rd.Size = new System.Drawing.Size(121, 21);
            this.cmb_rd.TabIndex = 3;
            this.cmb_rd.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // lbl_fs
            // 
            this.lbl_fs.AutoSize = true;
            this.lbl_fs.Location = new System.Drawing.Point(12, 123);
            this.lbl_fs.Name = "lbl_fs";
            this.lbl_fs.Text = "Random Fluttershy clip:";
            // 
            // cmb_fs
            // 
            this.cmb_fs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_fs.Location = new System.Drawing.Point(200, 120);
            this.cmb_fs.Name = "cmb_fs";
            this.cmb_fs.Size = new System.Drawing.Size(121, 21);
            this.cmb_fs.TabIndex = 4;
            this.cmb_fs.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // lbl_aj
            // 
            this.lbl_aj.AutoSize = true;
            this.lbl_aj.Location = new System.Drawing.Point(12, 150);
            this.lbl_aj.Name = "lbl_aj";
            this.lbl_aj.Text = "Random Applejack clip:";
            // 
            // cmb_aj
            // 
            this.cmb_aj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_aj.Location = new System.Drawing.Point(200, 147);
            this.cmb_aj.Name = "cmb_aj";
            this.cmb_aj.Size = new System.Drawing.Size(121, 21);
            this.cmb_aj.TabIndex = 5;
            this.cmb_aj.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // lbl_ra
            // 
            this.lbl_ra.AutoSize = true;
            this.lbl_ra.Location = new System.Drawing.Point(12, 177);
            this.lbl_ra.Name = "lbl_ra";
            this.lbl_ra.Text = "Random Rarity clip:";
            // 
            // cmb_ra
            // 
            this.cmb_ra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ra.Location = new System.Drawing.Point(200, 174);
            this.cmb_ra.Name = "cmb_ra";
            this.cmb_ra.Size = new System.Drawing.Size(121, 21);
            this.cmb_ra.TabIndex = 6;
            this.cmb_ra.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // lbl_sp
            // 
            this.lbl_sp.AutoSize = true;
            this.lbl_sp.Location = new System.Drawing.Point(12, 204);
            this.lbl_sp.Name = "lbl_sp";
            this.lbl_sp.Text = "Random Spike clip:";
            // 
            // cmb_sp
            // 
            this.cmb_sp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_sp.Location = new System.Drawing.Point(200, 201);
            this.cmb_sp.Name = "cmb_sp";
            this.cmb_sp.Size = new System.Drawing.Size(121, 21);
            this.cmb_sp.TabIndex = 7;
            this.cmb_sp.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // lbl_cmc
            // 
            this.lbl_cmc.AutoSize = true;
            this.lbl_cmc.Location = new System.Drawing.Point(12, 231);
            this.lbl_cmc.Name = "lbl_cmc";
            this.lbl_cmc.Text = "Random CMC clip:";
            // 
            // cmb_cmc
            // 
            this.cmb_cmc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_cmc.Location = new System.Drawing.Point(200, 228);
            this.cmb_cmc.Name = "cmb_cmc";
            this.cmb_cmc.Size = new System.Drawing.Size(121, 21);
            this.cmb_cmc.TabIndex = 8;
            this.cmb_cmc.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // lbl_misc
            // 
            this.lbl_misc.AutoSize = true;
            this.lbl_misc.Location = new System.Drawing.Point(12, 258);
            this.lbl_misc.Name = "lbl_misc";
            this.lbl_misc.Text = "Random Miscellaneous clip:";
            // 
            // cmb_misc
            // 
            this.cmb_misc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_misc.Location = new System.Drawing.Point(200, 255);
            this.cmb_misc.Name = "cmb_misc";
            this.cmb_misc.Size = new System.Drawing.Size(121, 21);
            this.cmb_misc.TabIndex = 9;
            this.cmb_misc.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // lbl_stop
            // 
            this.lbl_stop.AutoSize = true;
            this.lbl_stop.Location = new System.Drawing.Point(12, 285);
            this.lbl_stop.Name = "lbl_stop";
            this.lbl_stop.Text = "Stop:";
            // 
            // cmb_stop
            // 
            this.cmb_stop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_stop.Location = new System.Drawing.Point(200, 282);
            this.cmb_stop.Name = "cmb_stop";
            this.cmb_stop.Size = new System.Drawing.Size(121, 21);
            this.cmb_stop.TabIndex = 10;
            this.cmb_stop.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 309);
            this.Controls.Add(this.lbl_random);
            this.Controls.Add(this.cmb_random);
            this.Controls.Add(this.lbl_ts);
            this.Controls.Add(this.cmb_ts);
            this.Controls.Add(this.lbl_pp);
            this.Controls.Add(this.cmb_pp);
            this.Controls.Add(this.lbl_rd);
            this.Controls.Add(this.cmb_rd);
            this.Controls.Add(this.lbl_fs);
            this.Controls.Add(this.cmb_fs);
            this.Controls.Add(this.lbl_aj);
            this.Controls.Add(this.cmb_aj);
            this.Controls.Add(this.lbl_ra);
            this.Controls.Add(this.cmb_ra);
            this.Controls.Add(this.lbl_sp);
            this.Controls.Add(this.cmb_sp);
            this.Controls.Add(this.lbl_cmc);
            this.Controls.Add(this.cmb_cmc);
            this.Controls.Add(this.lbl_misc);
            this.Controls.Add(this.cmb_misc);
            this.Controls.Add(this.lbl_stop);
            this.Controls.Add(this.cmb_stop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "options";
            this.Text = "Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.options_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lbl_random;
        public System.Windows.Forms.ComboBox cmb_random;
        private System.Windows.Forms.Label lbl_ts;
        public System.Windows.Forms.ComboBox cmb_ts;
        private System.Windows.Forms.Label lbl_pp;
        public System.Windows.Forms.ComboBox cmb_pp;
        private System.Windows.Forms.Label lbl_rd;
        public System.Windows.Forms.ComboBox cmb_rd;
        private System.Windows.Forms.Label lbl_fs;
        public System.Windows.Forms.ComboBox cmb_fs;
        private System.Windows.Forms.Label lbl_aj;
        public System.Windows.Forms.ComboBox cmb_aj;
        private System.Windows.Forms.Label lbl_ra;
        public System.Windows.Forms.ComboBox cmb_ra;
        private System.Windows.Forms.Label lbl_sp;
        public System.Windows.Forms.ComboBox cmb_sp;
        private System.Windows.Forms.Label lbl_cmc;
        public System.Windows.Forms.ComboBox cmb_cmc;
        private System.Windows.Forms.Label lbl_misc;
        public System.Windows.Forms.ComboBox cmb_misc;
        private System.Windows.Forms.Label lbl_stop;
        public System.Windows.Forms.ComboBox cmb_stop;
    }
}
