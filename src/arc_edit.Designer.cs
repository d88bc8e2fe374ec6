namespace nc_dxf
{
    partial class arc_edit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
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
            this.nUD_radius = new System.Windows.Forms.NumericUpDown();
            this.nUD_mpy = new System.Windows.Forms.NumericUpDown();
            this.lb_radius = new System.Windows.Forms.Label();
            this.lb_mpy = new System.Windows.Forms.Label();
            this.lb_mpx = new System.Windows.Forms.Label();
            this.lb_art_in_master = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_nummer_in_master = new System.Windows.Forms.Label();
            this.nUD_mpx = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nUD_ende_wi = new System.Windows.Forms.NumericUpDown();
            this.lb_ende_wi = new System.Windows.Forms.Label();
            this.lb_start_wi = new System.Windows.Forms.Label();
            this.nUD_start_wi = new System.Windows.Forms.NumericUpDown();
            this.nUD_start_y = new System.Windows.Forms.NumericUpDown();
            this.lb_startY = new System.Windows.Forms.Label();
            this.lb_startX = new System.Windows.Forms.Label();
            this.nUD_start_x = new System.Windows.Forms.NumericUpDown();
            this.nUD_ende_y = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nUD_ende_x = new System.Windows.Forms.NumericUpDown();
            this.nUD_hochZ = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lb_swap = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_nr_in_kontur = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_element_type = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_tiefeZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_feedZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_feedXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_radius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_mpy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_mpx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_ende_wi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_start_wi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_start_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_start_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_ende_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_ende_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_hochZ)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_layer
            // 
            this.lb_layer.AutoSize = true;
            this.lb_layer.Location = new System.Drawing.Point(171, 130);
            this.lb_layer.Name = "lb_layer";
            this.lb_layer.Size = new System.Drawing.Size(39, 20);
            this.lb_layer.TabIndex = 42;
            this.lb_layer.Text = "wert";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(44, 130);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 20);
            this.label14.TabIndex = 41;
            this.label14.Text = "Layer";
            // 
            // lb_kontur
            // 
            this.lb_kontur.AutoSize = true;
            this.lb_kontur.Location = new System.Drawing.Point(171, 89);
            this.lb_kontur.Name = "lb_kontur";
            this.lb_kontur.Size = new System.Drawing.Size(39, 20);
            this.lb_kontur.TabIndex = 40;
            this.lb_kontur.Text = "wert";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(43, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 20);
            this.label12.TabIndex = 39;
            this.label12.Text = "Kontur Nr.";
            // 
            // nUD_tiefeZ
            // 
            this.nUD_tiefeZ.DecimalPlaces = 2;
            this.nUD_tiefeZ.Location = new System.Drawing.Point(303, 499);
            this.nUD_tiefeZ.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nUD_tiefeZ.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nUD_tiefeZ.Name = "nUD_tiefeZ";
            this.nUD_tiefeZ.Size = new System.Drawing.Size(94, 26);
            this.nUD_tiefeZ.TabIndex = 38;
            this.nUD_tiefeZ.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            // 
            // nUD_feedZ
            // 
            this.nUD_feedZ.Location = new System.Drawing.Point(177, 499);
            this.nUD_feedZ.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.nUD_feedZ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUD_feedZ.Name = "nUD_feedZ";
            this.nUD_feedZ.Size = new System.Drawing.Size(94, 26);
            this.nUD_feedZ.TabIndex = 37;
            this.nUD_feedZ.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nUD_feedXY
            // 
            this.nUD_feedXY.Location = new System.Drawing.Point(49, 499);
            this.nUD_feedXY.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.nUD_feedXY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUD_feedXY.Name = "nUD_feedXY";
            this.nUD_feedXY.Size = new System.Drawing.Size(94, 26);
            this.nUD_feedXY.TabIndex = 36;
            this.nUD_feedXY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lb_tiefeZ
            // 
            this.lb_tiefeZ.AutoSize = true;
            this.lb_tiefeZ.Location = new System.Drawing.Point(299, 476);
            this.lb_tiefeZ.Name = "lb_tiefeZ";
            this.lb_tiefeZ.Size = new System.Drawing.Size(58, 20);
            this.lb_tiefeZ.TabIndex = 35;
            this.lb_tiefeZ.Text = "Z Tiefe";
            // 
            // lb_feedZ
            // 
            this.lb_feedZ.AutoSize = true;
            this.lb_feedZ.Location = new System.Drawing.Point(173, 476);
            this.lb_feedZ.Name = "lb_feedZ";
            this.lb_feedZ.Size = new System.Drawing.Size(64, 20);
            this.lb_feedZ.TabIndex = 34;
            this.lb_feedZ.Text = "Feed  Z";
            // 
            // lb_feedXY
            // 
            this.lb_feedXY.AutoSize = true;
            this.lb_feedXY.Location = new System.Drawing.Point(45, 476);
            this.lb_feedXY.Name = "lb_feedXY";
            this.lb_feedXY.Size = new System.Drawing.Size(76, 20);
            this.lb_feedXY.TabIndex = 33;
            this.lb_feedXY.Text = "Feed  XY";
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(303, 558);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(94, 34);
            this.bt_ok.TabIndex = 32;
            this.bt_ok.Text = "OK";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.Button1_Click);
            // 
            // nUD_radius
            // 
            this.nUD_radius.DecimalPlaces = 3;
            this.nUD_radius.Location = new System.Drawing.Point(301, 234);
            this.nUD_radius.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nUD_radius.Name = "nUD_radius";
            this.nUD_radius.Size = new System.Drawing.Size(94, 26);
            this.nUD_radius.TabIndex = 31;
            this.nUD_radius.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nUD_mpy
            // 
            this.nUD_mpy.DecimalPlaces = 3;
            this.nUD_mpy.Location = new System.Drawing.Point(175, 234);
            this.nUD_mpy.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nUD_mpy.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.nUD_mpy.Name = "nUD_mpy";
            this.nUD_mpy.Size = new System.Drawing.Size(94, 26);
            this.nUD_mpy.TabIndex = 30;
            // 
            // lb_radius
            // 
            this.lb_radius.AutoSize = true;
            this.lb_radius.Location = new System.Drawing.Point(297, 211);
            this.lb_radius.Name = "lb_radius";
            this.lb_radius.Size = new System.Drawing.Size(59, 20);
            this.lb_radius.TabIndex = 29;
            this.lb_radius.Text = "Radius";
            // 
            // lb_mpy
            // 
            this.lb_mpy.AutoSize = true;
            this.lb_mpy.Location = new System.Drawing.Point(171, 211);
            this.lb_mpy.Name = "lb_mpy";
            this.lb_mpy.Size = new System.Drawing.Size(102, 20);
            this.lb_mpy.TabIndex = 28;
            this.lb_mpy.Text = "Mittelpunkt Y";
            // 
            // lb_mpx
            // 
            this.lb_mpx.AutoSize = true;
            this.lb_mpx.Location = new System.Drawing.Point(43, 211);
            this.lb_mpx.Name = "lb_mpx";
            this.lb_mpx.Size = new System.Drawing.Size(102, 20);
            this.lb_mpx.TabIndex = 27;
            this.lb_mpx.Text = "Mittelpunkt X";
            // 
            // lb_art_in_master
            // 
            this.lb_art_in_master.AutoSize = true;
            this.lb_art_in_master.Location = new System.Drawing.Point(171, 69);
            this.lb_art_in_master.Name = "lb_art_in_master";
            this.lb_art_in_master.Size = new System.Drawing.Size(39, 20);
            this.lb_art_in_master.TabIndex = 26;
            this.lb_art_in_master.Text = "wert";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 20);
            this.label3.TabIndex = 25;
            this.label3.Text = "Art in Master";
            // 
            // lb_nummer_in_master
            // 
            this.lb_nummer_in_master.AutoSize = true;
            this.lb_nummer_in_master.Location = new System.Drawing.Point(171, 49);
            this.lb_nummer_in_master.Name = "lb_nummer_in_master";
            this.lb_nummer_in_master.Size = new System.Drawing.Size(39, 20);
            this.lb_nummer_in_master.TabIndex = 24;
            this.lb_nummer_in_master.Text = "wert";
            // 
            // nUD_mpx
            // 
            this.nUD_mpx.DecimalPlaces = 3;
            this.nUD_mpx.Location = new System.Drawing.Point(47, 234);
            this.nUD_mpx.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nUD_mpx.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.nUD_mpx.Name = "nUD_mpx";
            this.nUD_mpx.Size = new System.Drawing.Size(94, 26);
            this.nUD_mpx.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 20);
            this.label1.TabIndex = 22;
            this.label1.Text = "Nr. in Master";
            // 
            // nUD_ende_wi
            // 
            this.nUD_ende_wi.DecimalPlaces = 3;
            this.nUD_ende_wi.Location = new System.Drawing.Point(177, 297);
            this.nUD_ende_wi.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nUD_ende_wi.Name = "nUD_ende_wi";
            this.nUD_ende_wi.Size = new System.Drawing.Size(94, 26);
            this.nUD_ende_wi.TabIndex = 46;
            // 
            // lb_ende_wi
            // 
            this.lb_ende_wi.AutoSize = true;
            this.lb_ende_wi.Location = new System.Drawing.Point(173, 274);
            this.lb_ende_wi.Name = "lb_ende_wi";
            this.lb_ende_wi.Size = new System.Drawing.Size(98, 20);
            this.lb_ende_wi.TabIndex = 45;
            this.lb_ende_wi.Text = "Ende Winkel";
            // 
            // lb_start_wi
            // 
            this.lb_start_wi.AutoSize = true;
            this.lb_start_wi.Location = new System.Drawing.Point(45, 274);
            this.lb_start_wi.Name = "lb_start_wi";
            this.lb_start_wi.Size = new System.Drawing.Size(95, 20);
            this.lb_start_wi.TabIndex = 44;
            this.lb_start_wi.Text = "Start Winkel";
            // 
            // nUD_start_wi
            // 
            this.nUD_start_wi.DecimalPlaces = 3;
            this.nUD_start_wi.Location = new System.Drawing.Point(49, 297);
            this.nUD_start_wi.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nUD_start_wi.Name = "nUD_start_wi";
            this.nUD_start_wi.Size = new System.Drawing.Size(94, 26);
            this.nUD_start_wi.TabIndex = 43;
            // 
            // nUD_start_y
            // 
            this.nUD_start_y.DecimalPlaces = 3;
            this.nUD_start_y.Location = new System.Drawing.Point(179, 364);
            this.nUD_start_y.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nUD_start_y.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.nUD_start_y.Name = "nUD_start_y";
            this.nUD_start_y.Size = new System.Drawing.Size(94, 26);
            this.nUD_start_y.TabIndex = 50;
            // 
            // lb_startY
            // 
            this.lb_startY.AutoSize = true;
            this.lb_startY.Location = new System.Drawing.Point(175, 341);
            this.lb_startY.Name = "lb_startY";
            this.lb_startY.Size = new System.Drawing.Size(59, 20);
            this.lb_startY.TabIndex = 49;
            this.lb_startY.Text = "Start Y";
            // 
            // lb_startX
            // 
            this.lb_startX.AutoSize = true;
            this.lb_startX.Location = new System.Drawing.Point(47, 341);
            this.lb_startX.Name = "lb_startX";
            this.lb_startX.Size = new System.Drawing.Size(59, 20);
            this.lb_startX.TabIndex = 48;
            this.lb_startX.Text = "Start X";
            // 
            // nUD_start_x
            // 
            this.nUD_start_x.DecimalPlaces = 3;
            this.nUD_start_x.Location = new System.Drawing.Point(51, 364);
            this.nUD_start_x.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nUD_start_x.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.nUD_start_x.Name = "nUD_start_x";
            this.nUD_start_x.Size = new System.Drawing.Size(94, 26);
            this.nUD_start_x.TabIndex = 47;
            // 
            // nUD_ende_y
            // 
            this.nUD_ende_y.DecimalPlaces = 3;
            this.nUD_ende_y.Location = new System.Drawing.Point(179, 431);
            this.nUD_ende_y.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nUD_ende_y.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.nUD_ende_y.Name = "nUD_ende_y";
            this.nUD_ende_y.Size = new System.Drawing.Size(94, 26);
            this.nUD_ende_y.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 408);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 20);
            this.label2.TabIndex = 53;
            this.label2.Text = "Ende Y";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 408);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 20);
            this.label4.TabIndex = 52;
            this.label4.Text = "Ende X";
            // 
            // nUD_ende_x
            // 
            this.nUD_ende_x.DecimalPlaces = 3;
            this.nUD_ende_x.Location = new System.Drawing.Point(51, 431);
            this.nUD_ende_x.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nUD_ende_x.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.nUD_ende_x.Name = "nUD_ende_x";
            this.nUD_ende_x.Size = new System.Drawing.Size(94, 26);
            this.nUD_ende_x.TabIndex = 51;
            // 
            // nUD_hochZ
            // 
            this.nUD_hochZ.DecimalPlaces = 2;
            this.nUD_hochZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nUD_hochZ.Location = new System.Drawing.Point(303, 431);
            this.nUD_hochZ.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nUD_hochZ.Name = "nUD_hochZ";
            this.nUD_hochZ.Size = new System.Drawing.Size(94, 26);
            this.nUD_hochZ.TabIndex = 56;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(299, 408);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 20);
            this.label5.TabIndex = 55;
            this.label5.Text = "Z hoch";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(44, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 20);
            this.label6.TabIndex = 57;
            this.label6.Text = "swap";
            // 
            // lb_swap
            // 
            this.lb_swap.AutoSize = true;
            this.lb_swap.Location = new System.Drawing.Point(171, 150);
            this.lb_swap.Name = "lb_swap";
            this.lb_swap.Size = new System.Drawing.Size(39, 20);
            this.lb_swap.TabIndex = 58;
            this.lb_swap.Text = "wert";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(43, 109);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 20);
            this.label7.TabIndex = 59;
            this.label7.Text = "Nr. in Kontur";
            // 
            // lb_nr_in_kontur
            // 
            this.lb_nr_in_kontur.AutoSize = true;
            this.lb_nr_in_kontur.Location = new System.Drawing.Point(171, 109);
            this.lb_nr_in_kontur.Name = "lb_nr_in_kontur";
            this.lb_nr_in_kontur.Size = new System.Drawing.Size(39, 20);
            this.lb_nr_in_kontur.TabIndex = 60;
            this.lb_nr_in_kontur.Text = "wert";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(46, 170);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 20);
            this.label8.TabIndex = 61;
            this.label8.Text = "element type";
            // 
            // lb_element_type
            // 
            this.lb_element_type.AutoSize = true;
            this.lb_element_type.Location = new System.Drawing.Point(171, 170);
            this.lb_element_type.Name = "lb_element_type";
            this.lb_element_type.Size = new System.Drawing.Size(39, 20);
            this.lb_element_type.TabIndex = 62;
            this.lb_element_type.Text = "wert";
            // 
            // arc_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 613);
            this.Controls.Add(this.lb_element_type);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lb_nr_in_kontur);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lb_swap);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nUD_hochZ);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nUD_ende_y);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nUD_ende_x);
            this.Controls.Add(this.nUD_start_y);
            this.Controls.Add(this.lb_startY);
            this.Controls.Add(this.lb_startX);
            this.Controls.Add(this.nUD_start_x);
            this.Controls.Add(this.nUD_ende_wi);
            this.Controls.Add(this.lb_ende_wi);
            this.Controls.Add(this.lb_start_wi);
            this.Controls.Add(this.nUD_start_wi);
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
            this.Controls.Add(this.nUD_radius);
            this.Controls.Add(this.nUD_mpy);
            this.Controls.Add(this.lb_radius);
            this.Controls.Add(this.lb_mpy);
            this.Controls.Add(this.lb_mpx);
            this.Controls.Add(this.lb_art_in_master);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lb_nummer_in_master);
            this.Controls.Add(this.nUD_mpx);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "arc_edit";
            this.Text = "arc_edit";
            this.Activated += new System.EventHandler(this.Arc_edit_Activated);
            this.Load += new System.EventHandler(this.Arc_edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nUD_tiefeZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_feedZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_feedXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_radius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_mpy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_mpx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_ende_wi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_start_wi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_start_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_start_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_ende_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_ende_x)).EndInit();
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
        private System.Windows.Forms.NumericUpDown nUD_radius;
        private System.Windows.Forms.NumericUpDown nUD_mpy;
        private System.Windows.Forms.Label lb_radius;
        private System.Windows.Forms.Label lb_mpy;
        private System.Windows.Forms.Label lb_mpx;
        private System.Windows.Forms.Label lb_art_in_master;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_nummer_in_master;
        private System.Windows.Forms.NumericUpDown nUD_mpx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nUD_ende_wi;
        private System.Windows.Forms.Label lb_ende_wi;
        private System.Windows.Forms.Label lb_start_wi;
        private System.Windows.Forms.NumericUpDown nUD_start_wi;
        private System.Windows.Forms.NumericUpDown nUD_start_y;
        private System.Windows.Forms.Label lb_startY;
        private System.Windows.Forms.Label lb_startX;
        private System.Windows.Forms.NumericUpDown nUD_start_x;
        private System.Windows.Forms.NumericUpDown nUD_ende_y;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nUD_ende_x;
        private System.Windows.Forms.NumericUpDown nUD_hochZ;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lb_swap;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_nr_in_kontur;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lb_element_type;
    }
}
