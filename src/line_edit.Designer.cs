namespace nc_dxf {
    partial class line_edit {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lb_layer = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lb_kontur = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nUD_tiefeZ = new System.Windows.Forms.NumericUpDown();
            this.nUD_feedZ = new System.Windows.Forms.NumericUpDown();
            this.nUD_feedXY = new System.Windows.Forms.NumericUpDown();
            this.lb_tiefeZ = new System.Windows.Forms.Label();
            this.lb_feedZ = new System.Windows.Forms.Label();
            this.lb_feedXY = new System.Windows.Forms.Label();
            this.bt_ok = new System.Windows.Forms.Button();
            this.nUD_startY = new System.Windows.Forms.NumericUpDown();
            this.lb_startY = new System.Windows.Forms.Label();
            this.lb_startX = new System.Windows.Forms.Label();
            this.lb_art_in_master = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_nummer_in_master = new System.Windows.Forms.Label();
            this.nUD_startX = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nUD_endeY = new System.Windows.Forms.NumericUpDown();
            this.lb_endY = new System.Windows.Forms.Label();
            this.lb_endX = new System.Windows.Forms.Label();
            this.nUD_endeX = new System.Windows.Forms.NumericUpDown();
            this.nUD_hochZ = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lb_swap = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_nr_in_kontur = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lb_element_type = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_tiefeZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_feedZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_feedXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_startY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_startX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_endeY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_endeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_hochZ)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_layer
            // 
            this.lb_layer.AutoSize = true;
            this.lb_layer.Location = new System.Drawing.Point(170, 129);
            this.lb_layer.Name = "lb_layer";
            this.lb_layer.Size = new System.Drawing.Size(39, 20);
            this.lb_layer.TabIndex = 42;
            this.lb_layer.Text = "wert";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(43, 129);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 20);
            this.label14.TabIndex = 41;
            this.label14.Text = "Layer";
            // 
            // lb_kontur
            // 
            this.lb_kontur.AutoSize = true;
            this.lb_kontur.Location = new System.Drawing.Point(170, 89);
            this.lb_kontur.Name = "lb_kontur";
            this.lb_kontur.Size = new System.Drawing.Size(39, 20);
            this.lb_kontur.TabIndex = 40;
            this.lb_kontur.Text = "wert";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(42, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 20);
            this.label12.TabIndex = 39;
            this.label12.Text = "Kontur Nr.";
            // 
            // nUD_tiefeZ
            // 
            this.nUD_tiefeZ.DecimalPlaces = 2;
            this.nUD_tiefeZ.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nUD_tiefeZ.Location = new System.Drawing.Point(299, 360);
            this.nUD_tiefeZ.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_tiefeZ.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nUD_tiefeZ.Name = "nUD_tiefeZ";
            this.nUD_tiefeZ.Size = new System.Drawing.Size(94, 26);
            this.nUD_tiefeZ.TabIndex = 38;
            this.nUD_tiefeZ.Value = new decimal(new int[] { 1, 0, 0, -2147352576 });
            this.nUD_tiefeZ.ValueChanged += new System.EventHandler(this.NUD_tiefeZ_ValueChanged);
            // 
            // nUD_feedZ
            // 
            this.nUD_feedZ.Location = new System.Drawing.Point(173, 360);
            this.nUD_feedZ.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.nUD_feedZ.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_feedZ.Name = "nUD_feedZ";
            this.nUD_feedZ.Size = new System.Drawing.Size(94, 26);
            this.nUD_feedZ.TabIndex = 37;
            this.nUD_feedZ.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nUD_feedXY
            // 
            this.nUD_feedXY.Location = new System.Drawing.Point(45, 360);
            this.nUD_feedXY.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.nUD_feedXY.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_feedXY.Name = "nUD_feedXY";
            this.nUD_feedXY.Size = new System.Drawing.Size(94, 26);
            this.nUD_feedXY.TabIndex = 36;
            this.nUD_feedXY.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_feedXY.ValueChanged += new System.EventHandler(this.NUD_feedXY_ValueChanged);
            // 
            // lb_tiefeZ
            // 
            this.lb_tiefeZ.AutoSize = true;
            this.lb_tiefeZ.Location = new System.Drawing.Point(295, 337);
            this.lb_tiefeZ.Name = "lb_tiefeZ";
            this.lb_tiefeZ.Size = new System.Drawing.Size(62, 20);
            this.lb_tiefeZ.TabIndex = 35;
            this.lb_tiefeZ.Text = "Z Tiefe ";
            // 
            // lb_feedZ
            // 
            this.lb_feedZ.AutoSize = true;
            this.lb_feedZ.Location = new System.Drawing.Point(169, 337);
            this.lb_feedZ.Name = "lb_feedZ";
            this.lb_feedZ.Size = new System.Drawing.Size(64, 20);
            this.lb_feedZ.TabIndex = 34;
            this.lb_feedZ.Text = "Feed  Z";
            // 
            // lb_feedXY
            // 
            this.lb_feedXY.AutoSize = true;
            this.lb_feedXY.Location = new System.Drawing.Point(41, 337);
            this.lb_feedXY.Name = "lb_feedXY";
            this.lb_feedXY.Size = new System.Drawing.Size(76, 20);
            this.lb_feedXY.TabIndex = 33;
            this.lb_feedXY.Text = "Feed  XY";
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(299, 419);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(94, 34);
            this.bt_ok.TabIndex = 32;
            this.bt_ok.Text = "OK";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.Button1_Click);
            // 
            // nUD_startY
            // 
            this.nUD_startY.DecimalPlaces = 3;
            this.nUD_startY.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nUD_startY.Location = new System.Drawing.Point(173, 228);
            this.nUD_startY.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nUD_startY.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.nUD_startY.Name = "nUD_startY";
            this.nUD_startY.Size = new System.Drawing.Size(94, 26);
            this.nUD_startY.TabIndex = 30;
            // 
            // lb_startY
            // 
            this.lb_startY.AutoSize = true;
            this.lb_startY.Location = new System.Drawing.Point(169, 205);
            this.lb_startY.Name = "lb_startY";
            this.lb_startY.Size = new System.Drawing.Size(76, 20);
            this.lb_startY.TabIndex = 28;
            this.lb_startY.Text = "Anfang Y";
            // 
            // lb_startX
            // 
            this.lb_startX.AutoSize = true;
            this.lb_startX.Location = new System.Drawing.Point(41, 205);
            this.lb_startX.Name = "lb_startX";
            this.lb_startX.Size = new System.Drawing.Size(76, 20);
            this.lb_startX.TabIndex = 27;
            this.lb_startX.Text = "Anfang X";
            // 
            // lb_art_in_master
            // 
            this.lb_art_in_master.AutoSize = true;
            this.lb_art_in_master.Location = new System.Drawing.Point(170, 69);
            this.lb_art_in_master.Name = "lb_art_in_master";
            this.lb_art_in_master.Size = new System.Drawing.Size(39, 20);
            this.lb_art_in_master.TabIndex = 26;
            this.lb_art_in_master.Text = "wert";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 20);
            this.label3.TabIndex = 25;
            this.label3.Text = "Art in Master";
            // 
            // lb_nummer_in_master
            // 
            this.lb_nummer_in_master.AutoSize = true;
            this.lb_nummer_in_master.Location = new System.Drawing.Point(170, 49);
            this.lb_nummer_in_master.Name = "lb_nummer_in_master";
            this.lb_nummer_in_master.Size = new System.Drawing.Size(39, 20);
            this.lb_nummer_in_master.TabIndex = 24;
            this.lb_nummer_in_master.Text = "wert";
            // 
            // nUD_startX
            // 
            this.nUD_startX.DecimalPlaces = 3;
            this.nUD_startX.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nUD_startX.Location = new System.Drawing.Point(45, 228);
            this.nUD_startX.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nUD_startX.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.nUD_startX.Name = "nUD_startX";
            this.nUD_startX.Size = new System.Drawing.Size(94, 26);
            this.nUD_startX.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 20);
            this.label1.TabIndex = 22;
            this.label1.Text = "Nr. in Master";
            // 
            // nUD_endeY
            // 
            this.nUD_endeY.DecimalPlaces = 3;
            this.nUD_endeY.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nUD_endeY.Location = new System.Drawing.Point(174, 298);
            this.nUD_endeY.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nUD_endeY.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.nUD_endeY.Name = "nUD_endeY";
            this.nUD_endeY.Size = new System.Drawing.Size(94, 26);
            this.nUD_endeY.TabIndex = 46;
            // 
            // lb_endY
            // 
            this.lb_endY.AutoSize = true;
            this.lb_endY.Location = new System.Drawing.Point(170, 275);
            this.lb_endY.Name = "lb_endY";
            this.lb_endY.Size = new System.Drawing.Size(62, 20);
            this.lb_endY.TabIndex = 45;
            this.lb_endY.Text = "Ende Y";
            // 
            // lb_endX
            // 
            this.lb_endX.AutoSize = true;
            this.lb_endX.Location = new System.Drawing.Point(42, 275);
            this.lb_endX.Name = "lb_endX";
            this.lb_endX.Size = new System.Drawing.Size(62, 20);
            this.lb_endX.TabIndex = 44;
            this.lb_endX.Text = "Ende X";
            // 
            // nUD_endeX
            // 
            this.nUD_endeX.DecimalPlaces = 3;
            this.nUD_endeX.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nUD_endeX.Location = new System.Drawing.Point(46, 298);
            this.nUD_endeX.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nUD_endeX.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.nUD_endeX.Name = "nUD_endeX";
            this.nUD_endeX.Size = new System.Drawing.Size(94, 26);
            this.nUD_endeX.TabIndex = 43;
            // 
            // nUD_hochZ
            // 
            this.nUD_hochZ.DecimalPlaces = 2;
            this.nUD_hochZ.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nUD_hochZ.Location = new System.Drawing.Point(299, 298);
            this.nUD_hochZ.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nUD_hochZ.Name = "nUD_hochZ";
            this.nUD_hochZ.Size = new System.Drawing.Size(94, 26);
            this.nUD_hochZ.TabIndex = 47;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(295, 275);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 20);
            this.label2.TabIndex = 48;
            this.label2.Text = "Z hoch";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 20);
            this.label4.TabIndex = 49;
            this.label4.Text = "swap";
            // 
            // lb_swap
            // 
            this.lb_swap.AutoSize = true;
            this.lb_swap.Location = new System.Drawing.Point(170, 149);
            this.lb_swap.Name = "lb_swap";
            this.lb_swap.Size = new System.Drawing.Size(39, 20);
            this.lb_swap.TabIndex = 50;
            this.lb_swap.Text = "wert";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 20);
            this.label5.TabIndex = 51;
            this.label5.Text = "Nr. in Kontur";
            // 
            // lb_nr_in_kontur
            // 
            this.lb_nr_in_kontur.AutoSize = true;
            this.lb_nr_in_kontur.Location = new System.Drawing.Point(170, 109);
            this.lb_nr_in_kontur.Name = "lb_nr_in_kontur";
            this.lb_nr_in_kontur.Size = new System.Drawing.Size(39, 20);
            this.lb_nr_in_kontur.TabIndex = 52;
            this.lb_nr_in_kontur.Text = "wert";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(45, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.TabIndex = 53;
            this.label6.Text = "element type";
            // 
            // lb_element_type
            // 
            this.lb_element_type.AutoSize = true;
            this.lb_element_type.Location = new System.Drawing.Point(170, 169);
            this.lb_element_type.Name = "lb_element_type";
            this.lb_element_type.Size = new System.Drawing.Size(39, 20);
            this.lb_element_type.TabIndex = 54;
            this.lb_element_type.Text = "wert";
            // 
            // line_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 501);
            this.Controls.Add(this.lb_element_type);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lb_nr_in_kontur);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lb_swap);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nUD_hochZ);
            this.Controls.Add(this.nUD_endeY);
            this.Controls.Add(this.lb_endY);
            this.Controls.Add(this.lb_endX);
            this.Controls.Add(this.nUD_endeX);
            this.Controls.Add(this.lb_layer);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lb_kontur);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.nUD_tiefeZ);
            this.Controls.Add(this.nUD_feedZ);
            this.Controls.Add(this.nUD_feedXY);
            this.Controls.Add(this.lb_tiefeZ);
            this.Controls.Add(this.lb_feedZ);
            this.Controls.Add(this.lb_feedXY);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.nUD_startY);
            this.Controls.Add(this.lb_startY);
            this.Controls.Add(this.lb_startX);
            this.Controls.Add(this.lb_art_in_master);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lb_nummer_in_master);
            this.Controls.Add(this.nUD_startX);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "line_edit";
            this.Text = "line_edit";
            this.Activated += new System.EventHandler(this.Line_edit_Activated);
            this.Load += new System.EventHandler(this.Line_edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nUD_tiefeZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_feedZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_feedXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_startY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_startX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_endeY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_endeX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_hochZ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lb_layer;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lb_kontur;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nUD_tiefeZ;
        private System.Windows.Forms.NumericUpDown nUD_feedZ;
        private System.Windows.Forms.NumericUpDown nUD_feedXY;
        private System.Windows.Forms.Label lb_tiefeZ;
        private System.Windows.Forms.Label lb_feedZ;
        private System.Windows.Forms.Label lb_feedXY;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.NumericUpDown nUD_startY;
        private System.Windows.Forms.Label lb_startY;
        private System.Windows.Forms.Label lb_startX;
        private System.Windows.Forms.Label lb_art_in_master;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_nummer_in_master;
        private System.Windows.Forms.NumericUpDown nUD_startX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nUD_endeY;
        private System.Windows.Forms.Label lb_endY;
        private System.Windows.Forms.Label lb_endX;
        private System.Windows.Forms.NumericUpDown nUD_endeX;
        private System.Windows.Forms.NumericUpDown nUD_hochZ;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb_swap;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_nr_in_kontur;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lb_element_type;
    }
}
