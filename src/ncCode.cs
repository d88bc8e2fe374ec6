/*
 * Turns the contours listed in Form1's tree view into G-code text in Form1's textBox1.
 * ncCode_schreiben clears the output, writes a header and walks each contour node and its child
 * nodes, passing each child's Tag, an index into dxfMaster1, to gCode_from_master. That method
 * uses the entry's art and referenz to read a circle, line or arc record, checks the layer with
 * layer_fräsen, and picks a writer by element_type and swap. Every writer first calls
 * z_hoch_check, which lifts Z only when the new start is not where the last cut ended, then
 * rapids, plunges, cuts and stores its end point in variablen. Initialize(Form1) must run before
 * any writer, because all output goes through zg_Form1.
 */
using System;
using System.Windows.Forms;

namespace nc_dxf
{
    /// <summary>
    /// Stateless apart from the form references below; shared progress lives in variablen and in
    /// the ist_in_cnc flags of Form1.dxfMaster1.
    /// </summary>
    class ncCode
    {
        /// <summary>
        /// Walks every contour node under the tree root and emits each element in tree order.
        /// </summary>
        public static void ncCode_schreiben()
        {
            // kontur walks the contour nodes under the root, and elemente holds the child count
            // read from the current contour node.
            int kontur = 0;
            int elemente = 0;
            // The loop is bounded by this counter, not by the node collection; if it is larger
            // than the number of contour nodes, the indexer throws ArgumentOutOfRangeException.
            int anzahl = variablen.tn_kontur_summe;
            // Runs before any element is written, because gCode_from_master sets ist_in_cnc to
            // true for each element it actually emits during this pass.
            Daten.reset_ist_in_cnc();
            // The output is rebuilt from scratch on every call rather than appended to earlier
            // results.
            zg_Form1.textBox1.Clear();
            // The header must come first so that units, absolute mode and the spindle start are
            // set before any motion line.
            CNC_anfang();
            while (kontur < anzahl)
            {
                // The contour node's Tag holds its element count; a null Tag converts to 0 and the
                // contour is skipped, while a non-numeric string throws FormatException.
                elemente = Convert.ToInt32(zg_Form1.treeView1.Nodes[0].Nodes[kontur].Tag);
                //-------------------------------------------------------

                for (int element = 0; element < elemente; element++)
                {
                    // The Tag of each child node holds the index into dxfMaster1.
                    gCode_from_master(Convert.ToInt32(zg_Form1.treeView1.Nodes[0].Nodes[kontur].Nodes[element].Tag));
                }//for(int element=0;element<
                //------------------------------------
                kontur++;
            }//while (kontur < anzahl)
            // The footer follows the last contour, so the program always ends retracted with the
            // spindle stopped, even if no element passed the layer filter.
            CNC_ende();
        }//ncCode_schreiben
       //************************************
        public static string wert_to_string0(string pre, double wert)
        {
            // F0 rounds to a whole number, for example 1500.4 gives "1500"; this is used only for
            // feed rates.
            string kom = string.Format("{0:F0}", wert);
            // Formatting uses the current culture, so a decimal comma is turned into the point
            // that G-code expects.
            if (kom.Contains(","))
            {
                kom = kom.Replace(",", ".");
            }//if(kom.Contains(","))
            // The leading space separates words on one line, so "F" with 1500 yields " F1500" and
            // appends directly after "G01".
            kom = " " + pre + kom;
            return kom;
        }
        public static string wert_to_string3(string pre, double wert)
        {
            // F3 keeps three decimals, e.g. 12.34567 becomes "12.346", or "12,346" under a German
            // culture before the replace below.
            string kom = string.Format("{0:F3}", wert);
            if (kom.Contains(","))
            {
                kom = kom.Replace(",", ".");
            }//if(kom.Contains(","))
            // Example: pre "X" and wert -3.5 give " X-3.500".
            kom = " " + pre + kom;
            return kom;
        }//wert_to_string
        //*****************

        //***********
       public static void send_nc(string text)
        {
            // Every NC line ends with CR LF so the text box shows one command per line.
            zg_Form1.textBox1.AppendText(text+"\r\n");
        }//send_nc
        //**********
        public static void CNC_anfang()
        {
            // Lines starting with ';' are comments to the controller and carry source file, time
            // and version.
            send_nc(";erzeugt aus Datei: " + variablen.datei_name);
            send_nc(";am: " + Convert.ToString(DateTime.Now));
            send_nc(";mit: " + "nc-dxf " + variablen.Version);
            send_nc(";-----------------------------------");
            send_nc("G21");
            send_nc("G90");
            send_nc("G17");
            // M3 starts the spindle and G04 P1 dwells before the first move.
            send_nc("M3");
            send_nc("G04 P1");
        }//CNC_anfang
        public static void CNC_ende()
        {
            // The retract height is read from the application settings, not from variablen.
            double pos_z_Hoch = Properties.Settings.Default.pos_z_hoch;
            // Retract to the safe Z with a rapid move, then M05 stops the spindle and M30 ends the
            // program.
            send_nc("G00" + wert_to_string3("Z", pos_z_Hoch));
            send_nc("M05");
            send_nc("M30");
            send_nc(";Danke fuer die Verwendung");
            send_nc(";von: " + "nc-dxf " + variablen.Version);
        }//CNC_ende
        //********
        public static void ncZ_hoch()
        {
           zg_Form1.textBox1.AppendText(";ncCode Z_hoch\r\n");
            // This variant uses variablen.pos_z_hoch for the height.
            send_nc( "G00" + wert_to_string3("Z", variablen.pos_z_hoch));
        }
        //********
        public static void ncPunkt(double x1, double y1)
        {
            // custom_mode suppresses the explanatory comment lines but never the motion commands.
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode Punkt\r\n");
            }
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
        }//ncPunkt
        //*********
        public static void ncLine_single(double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Must run before the rapid move: it compares x1,y1 with the last end point in the
            // material and adds a Z retract only if they differ.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode LINE\r\n");
            }
            // Rapid to the start, plunge to ztief at speedZ, then cut to the end at speedXY.
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G01" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string0("F", speedXY));
            // Storing the end point lets the next element that starts here stay in the material
            // without a retract.
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;
        }//ncLine_single
        //********
        public static void ncLine_ohne_anfang(double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Writes the same three motion lines and end-point update as ncLine_single.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode LINE\r\n");
            }

            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G01" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string0("F", speedXY));
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;

        }//  ncLine_ohne_anfang
        //********
        public static void ncLine_ohne_ende(double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Same motion sequence as ncLine_single; zhoch is passed in but the retract height
            // comes from z_hoch_check.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode LINE\r\n");
            }
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G01" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string0("F", speedXY));
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;
        }//  ncLine_ohne_ende
        //********
        public static void ncLine_eingebettet(double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Same motion sequence as ncLine_single, including the end-point update that
            // z_hoch_check reads next time.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode LINE\r\n");
            }
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G01" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string0("F", speedXY));
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;
        }//  ncLine_eingebettet
        //*************
        public static void ncCircle_G02(double mpx, double mpy, double radius, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // A full circle starts at its leftmost point, so the retract check uses (mpx - radius,
            // mpy).
            z_hoch_check(mpx-radius,mpy);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode CIRCLE\r\n");
            }
            send_nc("G00" + wert_to_string3("X", (mpx - radius)) + wert_to_string3("Y", mpy));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            // End equals start, which makes G02 cut one full clockwise turn; I = radius, J = 0
            // places the centre radius units right of the start. Example: centre (10,5), radius 2
            // gives X8.000 Y5.000 I2.000 J0.000.
            send_nc("G02" + wert_to_string3("X", (mpx - radius)) + wert_to_string3("Y", mpy) + wert_to_string3("I", radius) + wert_to_string3("J", 0) + wert_to_string0("F", speedXY));
            // The stored end point is the start point, since a full circle returns to it.
            variablen.letztes_X_im_Material = (mpx - radius);
            variablen.letztes_Y_im_Material = mpy;
        }//ncCircle
        //******************
        public static void ncArc_G02_single(double mpx, double mpy, double radius, double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Arc writers take the start in x1,y1 and the end in x2,y2; gCode_from_master swaps
            // them before calling the G02 versions.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode Arc\r\n");
            }
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G02" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string3("I", mpx - x1) + wert_to_string3("J", mpy - y1) + wert_to_string0("F", speedXY));
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;
        }//ncArc_G02_single 
        //********
        public static void ncArc_G02_ohne_anfang(double mpx, double mpy, double radius, double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Same sequence as ncArc_G02_single: retract check, rapid, plunge, clockwise cut,
            // end-point update.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode Arc\r\n");
            }
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G02" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string3("I", mpx - x1) + wert_to_string3("J", mpy - y1) + wert_to_string0("F", speedXY));
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;
        }//   ncArc_G02_ohne_anfang
        //********
        public static void ncArc_G02_ohne_ende(double mpx, double mpy, double radius, double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Same sequence as ncArc_G02_single, with the centre offset taken from the passed
            // start point.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode Arc\r\n");
            }
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G02" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string3("I", mpx - x1) + wert_to_string3("J", mpy - y1) + wert_to_string0("F", speedXY));
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;
        }//    ncArc_G02_ohne_ende
        //************
        public static void ncArc_G02_eingebettet(double mpx, double mpy, double radius, double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Same sequence as ncArc_G02_single; radius is passed but the arc is defined by the
            // end point and I/J.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode Arc\r\n");
            }
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G02" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string3("I", mpx - x1) + wert_to_string3("J", mpy - y1) + wert_to_string0("F", speedXY));
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;
        }//    ncArc_G02_eingebettet
        //****************************
        public static void ncArc_G03_single(double mpx, double mpy, double radius, double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Counterclockwise counterpart of the G02 writers; used when the arc is cut in its
            // stored direction.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode Arc\r\n");
            }
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G03" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string3("I", mpx - x1) + wert_to_string3("J", mpy - y1) + wert_to_string0("F", speedXY));
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;
        }//ncArc_G03_single 
        //********
        public static void ncArc_G03_ohne_anfang(double mpx, double mpy, double radius, double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Same sequence as ncArc_G03_single.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode Arc\r\n");
            }
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G03" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string3("I", mpx - x1) + wert_to_string3("J", mpy - y1) + wert_to_string0("F", speedXY));
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;
        }//   ncArc_G03_ohne_anfang
        //********
        public static void ncArc_G03_ohne_ende(double mpx, double mpy, double radius, double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Same sequence as ncArc_G03_single.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode Arc\r\n");
            }
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G03" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string3("I", mpx - x1) + wert_to_string3("J", mpy - y1) + wert_to_string0("F", speedXY));
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;
        }//    ncArc_G03_ohne_ende
        //************
        public static void ncArc_G03_eingebettet(double mpx, double mpy, double radius, double x1, double y1, double x2, double y2, double zhoch, double ztief, int speedXY, int speedZ)
        {
            // Same sequence as ncArc_G03_single, ending with the end-point update.
            z_hoch_check(x1, y1);
            if (variablen.custom_mode == false)
            {
                zg_Form1.textBox1.AppendText(";ncCode Arc\r\n");
            }
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", ztief) + wert_to_string0("F", speedZ));
            send_nc("G03" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string3("I", mpx - x1) + wert_to_string3("J", mpy - y1) + wert_to_string0("F", speedXY));
            variablen.letztes_X_im_Material = x2;
            variablen.letztes_Y_im_Material = y2;
        }//    ncArc_G03_eingebettet
        //*************************************
        //master_nummer
        public static void gCode_from_master(int lfd_master_nummer)
        {//master_referenz
            // art selects which table referenz indexes: dxfCircle1, dxfLine1 or dxfArc1.
            string art = Form1.dxfMaster1[lfd_master_nummer].art;
            int referenz = Form1.dxfMaster1[lfd_master_nummer].referenz;
            double mpx = 0, mpy = 0, radius = 0, x1 = 0, y1 = 0, x2 = 0, y2 = 0, zhoch = 0, ztief = 0;
            int speedxy = 0, speedz = 0;
            // swap reverses the cutting direction of lines and arcs; circles ignore it.
            bool swap = Form1.dxfMaster1[lfd_master_nummer].swap;

            // Circles ignore element_type and swap and are always written as one clockwise G02
            // turn when their layer is enabled.
            if (art == "CIRCLE")
            {
                if (variablen.custom_mode == false)
                {
                    zg_Form1.textBox1.AppendText(";gefunden CIRCLE in master nummer " + lfd_master_nummer + "\r\n");
                }
                mpx = Form1.dxfCircle1[referenz].mpx;
                mpy = Form1.dxfCircle1[referenz].mpy;
                radius = Form1.dxfCircle1[referenz].radius;
                zhoch = Form1.dxfCircle1[referenz].zhoch;
                ztief = Form1.dxfCircle1[referenz].ztief;
                speedxy = Form1.dxfCircle1[referenz].speedXY;
                speedz = Form1.dxfCircle1[referenz].speedZ;
                if (layer_fräsen(lfd_master_nummer) == true)
                {
                    ncCircle_G02(mpx, mpy, radius, zhoch, ztief, speedxy, speedz);
                    // The flag is set only after code was written, so elements on disabled layers
                    // stay unmarked.
                    Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                }


            }//if (art == "CIRCLE")
            if (art == "LINE")
            {
                if (variablen.custom_mode == false)
                {
                    zg_Form1.textBox1.AppendText(";gefunden LINE in master nummer " + lfd_master_nummer + "\r\n");
                    // Contour number and position are written as comments to make the output
                    // traceable to the tree.
                    zg_Form1.textBox1.AppendText(";kontur nr "  + Form1.dxfMaster1[lfd_master_nummer].kontur_nr.ToString() + " nr in kontur " + Form1.dxfMaster1[lfd_master_nummer].nr_in_kontur.ToString() + "\r\n");
                }
                x1 = Form1.dxfLine1[referenz].x1;
                y1 = Form1.dxfLine1[referenz].y1;
                x2 = Form1.dxfLine1[referenz].x2;
                y2 = Form1.dxfLine1[referenz].y2;
                zhoch = Form1.dxfLine1[referenz].zhoch;
                ztief = Form1.dxfLine1[referenz].ztief;
                speedxy = Form1.dxfLine1[referenz].speedXY;
                speedz = Form1.dxfLine1[referenz].speedZ;

                // element_type 1 to 4 choose the writer; any other value writes nothing and leaves
                // ist_in_cnc unchanged.
                if (Form1.dxfMaster1[lfd_master_nummer].element_type == 1
                    && layer_fräsen(lfd_master_nummer) == true)
                {
                    if (swap == false)
                    {
                        ncLine_single(x1, y1, x2, y2, zhoch, ztief, speedxy, speedz);
                        Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                    }//if (swap == false)
                    else
                    {
                        // Swapped lines pass their end points in reverse order, so the cut runs
                        // from x2,y2 to x1,y1 and that point becomes the stored end.
                        ncLine_single(x2, y2, x1, y1, zhoch, ztief, speedxy, speedz);
                        Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                    }//if(swap == false)
                }//if dxfMaster[figur].element_type == 1
                //--------------------
                if (Form1.dxfMaster1[lfd_master_nummer].element_type == 2
                    && layer_fräsen(lfd_master_nummer) == true)
                {
                    if (swap == false)
                    {
                        ncLine_ohne_anfang(x1, y1, x2, y2, zhoch, ztief, speedxy, speedz);
                        Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                    }//if (swap == false)
                    else
                    {
                        ncLine_ohne_anfang(x2, y2, x1, y1, zhoch, ztief, speedxy, speedz);
                        Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                    }//if(swap == false)
                }//if dxfMaster[figur].element_type == 2
                //---------------------
                if (Form1.dxfMaster1[lfd_master_nummer].element_type == 3
                    && layer_fräsen(lfd_master_nummer) == true)
                {
                    if (swap == false)
                    {
                        ncLine_ohne_ende(x1, y1, x2, y2, zhoch, ztief, speedxy, speedz);
                        Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                    }//if (swap == false)
                    else
                    {
                        ncLine_ohne_ende(x2, y2, x1, y1, zhoch, ztief, speedxy, speedz);
                        Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                    }//if(swap == false)
                }//if dxfMaster[figur].element_type == 3
                //---------------------------
                if (Form1.dxfMaster1[lfd_master_nummer].element_type == 4
                    && layer_fräsen(lfd_master_nummer) == true)
                {
                    if (swap == false)
                    {
                        ncLine_eingebettet(x1, y1, x2, y2, zhoch, ztief, speedxy, speedz);
                        Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                    }//if (swap == false)
                    else
                    {
                        ncLine_eingebettet(x2, y2, x1, y1, zhoch, ztief, speedxy, speedz);
                        Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                    }//if(swap == false)
                }//if dxfMaster[figur].element_type == 4

            }//if (art == "LINE")
            if (art == "ARC")
            {
                if (variablen.custom_mode == false)
                {
                    zg_Form1.textBox1.AppendText(";gefunden ARC in master nummer " + lfd_master_nummer + "\r\n");
                    zg_Form1.textBox1.AppendText(";kontur nr " + Form1.dxfMaster1[lfd_master_nummer].kontur_nr.ToString() + " nr in kontur " + Form1.dxfMaster1[lfd_master_nummer].nr_in_kontur.ToString() + "\r\n");
                }
                x1 = Form1.dxfArc1[referenz].x1;
                y1 = Form1.dxfArc1[referenz].y1;
                x2 = Form1.dxfArc1[referenz].x2;
                y2 = Form1.dxfArc1[referenz].y2;
                mpx = Form1.dxfArc1[referenz].mpx;
                mpy = Form1.dxfArc1[referenz].mpy;
                radius = Form1.dxfArc1[referenz].radius;
                zhoch = Form1.dxfArc1[referenz].zhoch;
                ztief = Form1.dxfArc1[referenz].ztief;
                speedxy = Form1.dxfArc1[referenz].speedXY;
                speedz = Form1.dxfArc1[referenz].speedZ;
                //----------------------------------------------
                if (Form1.dxfMaster1[lfd_master_nummer].element_type == 1)
                {
                    if (swap == false)
                    {
                        if (layer_fräsen(lfd_master_nummer) == true)
                        {
                            ncArc_G03_single(mpx, mpy, radius, x1, y1, x2, y2, zhoch, ztief, speedxy, speedz);
                            Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                        }
                    }//if(swap == false)
                    else
                    {
                        if (layer_fräsen(lfd_master_nummer) == true)
                        {
                            ncArc_G02_single(mpx, mpy, radius, x2, y2, x1, y1, zhoch, ztief, speedxy, speedz);
                            Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                        }
                    }//if(swap == false)
                }//if l1
                //------------------------------
                if (Form1.dxfMaster1[lfd_master_nummer].element_type == 2)
                {
                    if (swap == false)
                    {
                        if (layer_fräsen(lfd_master_nummer) == true)
                        {
                            ncArc_G03_ohne_anfang(mpx, mpy, radius, x1, y1, x2, y2, zhoch, ztief, speedxy, speedz);
                            Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                        }
                    }//if(swap == false)
                    else
                    {
                        if (layer_fräsen(lfd_master_nummer) == true)
                        {
                            ncArc_G02_ohne_anfang(mpx, mpy, radius, x2, y2, x1, y1, zhoch, ztief, speedxy, speedz);
                            Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                        }

                    }//if(swap == false)
                }//if l1
                //-----------------
                if (Form1.dxfMaster1[lfd_master_nummer].element_type == 3)
                {
                    if (swap == false)
                    {
                        if (layer_fräsen(lfd_master_nummer) == true)
                        {
                            ncArc_G03_ohne_ende(mpx, mpy, radius, x1, y1, x2, y2, zhoch, ztief, speedxy, speedz);
                            Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                        }
                    }//if(swap == false)
                    else
                    {
                        if (layer_fräsen(lfd_master_nummer) == true)
                        {
                            ncArc_G02_ohne_ende(mpx, mpy, radius, x2, y2, x1, y1, zhoch, ztief, speedxy, speedz);
                            Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                        }
                    }//if(swap == false)
                }//if l1
                //------------------
                if (Form1.dxfMaster1[lfd_master_nummer].element_type == 4)
                {
                    if (swap == false)
                    {
                        if (layer_fräsen(lfd_master_nummer) == true)
                        {
                            ncArc_G03_eingebettet(mpx, mpy, radius, x1, y1, x2, y2, zhoch, ztief, speedxy, speedz);
                            Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                        }
                    }//if(swap == false)
                    else
                    {
                        if (layer_fräsen(lfd_master_nummer) == true)
                        {
                            ncArc_G02_eingebettet(mpx, mpy, radius, x2, y2, x1, y1, zhoch, ztief, speedxy, speedz);
                            Form1.dxfMaster1[lfd_master_nummer].ist_in_cnc = true;
                        }
                    }//if(swap == false)
                }//if l1
            }//if (art == "ARC")
            //*******************

        }//gCode_from_master

        /// <summary>
        /// Returns true only when the element's layer name is one of "0" to "7" and the matching
        /// entry in variablen.layer_cnc is true; any other name returns false.
        /// </summary>
        private static bool layer_fräsen(int MasterReferenz)
        {
            bool go = false;
            // If art matches none of the three types the layer stays "" and the element is never
            // milled.
            string layer = "";

            string art = Form1.dxfMaster1[MasterReferenz].art;
            int referenz = Form1.dxfMaster1[MasterReferenz].referenz;
            if (art == "CIRCLE")
            {
                layer = Form1.dxfCircle1[referenz].layer;
            }

            if (art == "ARC")
            {
                layer = Form1.dxfArc1[referenz].layer;
            }

            if (art == "LINE")
            {
                layer = Form1.dxfLine1[referenz].layer;
            }

            //nur Layer wählen die in variablen.layer_cnc = true sind
            go = false;
            // Layer names are compared as strings, so "0" maps to layer_cnc[0]; a layer named "00"
            // or "Kontur" does not match.
            if (layer == "0" && (variablen.layer_cnc[0] == true)) { go = true; }
            if (layer == "1" && (variablen.layer_cnc[1] == true)) { go = true; }
            if (layer == "2" && (variablen.layer_cnc[2] == true)) { go = true; }
            if (layer == "3" && (variablen.layer_cnc[3] == true)) { go = true; }
            if (layer == "4" && (variablen.layer_cnc[4] == true)) { go = true; }
            if (layer == "5" && (variablen.layer_cnc[5] == true)) { go = true; }
            if (layer == "6" && (variablen.layer_cnc[6] == true)) { go = true; }
            if (layer == "7" && (variablen.layer_cnc[7] == true)) { go = true; }
            return go;

        }//layer_fräsen

        /// <summary>
        /// Decides whether a retract is needed before moving to a new start point.
        /// </summary>
        private static void z_hoch_check(double x_neu, double y_neu)
        {
            // The retract height comes from the application settings, as in CNC_ende.
            double pos_z_Hoch = Properties.Settings.Default.pos_z_hoch;
            double x_alt = variablen.letztes_X_im_Material;
            double y_alt = variablen.letztes_Y_im_Material;



            // Rechnen.Vergleiche treats points as equal when both X and Y differ by less than
            // 0.002; e.g. last end (10,5) and new start (10.001,5) cause no retract, but
            // (10.003,5) does.
            if (Rechnen.Vergleiche(x_neu, y_neu, x_alt, y_alt) == false)
            {
                send_nc("G00" + wert_to_string3("Z", pos_z_Hoch));
            }//if (Rechnen.Vergleiche(x_neu, y_neu, x_alt, y_alt) == false)
        }//z_hoch_check

        /// <summary>
        /// Set by Initialize; until then it is null and any writer that touches textBox1 throws
        /// NullReferenceException.
        /// </summary>
        private static Form1 zg_Form1;
        private static Form2 zg_Form2;
       
        /// <summary>
        /// Must be called with the main form before ncCode_schreiben or any writer runs.
        /// </summary>
        public static void Initialize(Form1 oki_my_Form1)
        {
            zg_Form1 = oki_my_Form1;
        }//Initialize
        /// <summary>
        /// Overload that stores the second form reference in zg_Form2.
        /// </summary>
        public static void Initialize(Form2 oki_my_Form2)
        {
            zg_Form2 = oki_my_Form2;
        }//Initialize
    }//class ncCode
}//namespace
