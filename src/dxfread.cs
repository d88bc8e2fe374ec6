/*
 * Reads a DXF drawing as a text file of group code and value line pairs. It turns its LINE,
 * CIRCLE, ARC and LWPOLYLINE entities into records in the static lists on Form1, each paired with
 * a dxfMaster entry. ReadFromFile walks the pairs, stops on the R10 to R13 versions named in the
 * header, and hands each supported entity to a module that reads on from the same StreamReader.
 * The modules index their records by running counters kept on the Form1 instance passed to
 * Initialize, so Initialize must run first, and zeileLinie, zeileCircle and zeileArc must equal
 * their list's count before each Add. A cut depth is picked per layer by get_tiefe_layer, and the
 * outcome is flagged in variablen.dxf_lesen_OK.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace nc_dxf
{
    /// <summary>
    /// All members are static, so the form reference and the source file are shared by every call.
    /// </summary>
    class dxfread
    {

        /// <summary>
        /// Form whose textBox1 receives the log and whose zeileMaster, zeileLinie, zeileCircle,
        /// zeileArc and zeilePunkt counters index the records; set by Initialize and used by every
        /// module.
        /// </summary>
        private static Form1 zg_Form1;
        /// <summary>
        /// File being read; set at the start of ReadFromFile and set to null at its normal end.
        /// </summary>
        private static System.IO.FileInfo theSourceFile;


        /// <summary>
        /// Must be called before ReadFromFile, since the entity modules dereference the stored form
        /// for their counters and log output.
        /// </summary>
        public static void Initialize(Form1 oki_my_Form1)
        {
            zg_Form1 = oki_my_Form1;


        }


        /// <summary>
        /// Each loop turn tests the current pair against the version and entity checks, then reads
        /// the next pair. The entity modules consume their entity's pairs from the same reader, so
        /// the outer loop resumes after them.
        /// </summary>
        public static void ReadFromFile(string textFile)
        {


            // Starting with "0" and "0" matches none of the checks and is neither EOF nor null, so
            // the first pass only reads the first real pair at the bottom of the loop.
            string line1 = "0";
            string line2 = "0";

            theSourceFile = new System.IO.FileInfo(textFile);
            System.IO.StreamReader theReader = null;

            // Opening failures show a message and return with dxf_lesen_OK false; no reader exists
            // yet, so nothing is closed on those paths.
            try
            {
                theReader = theSourceFile.OpenText();



            }
            catch (System.IO.FileNotFoundException ex)
            {
                variablen.dxf_lesen_OK = false;
                MessageBox.Show(ex.FileName + " nicht gefunden");
                return;

            }
            catch
            {
                variablen.dxf_lesen_OK = false;
                MessageBox.Show("Fehler beim Öffnen der DXF Datei");
                return;
            }



            do
            {
                // Group code 1 carries the version string from the header. R10 to R13 close the
                // file and return at once, before any entity is read.
                if (line1 == "1" && line2 == "AC1006")
                {


                    variablen.acad_version = "AutoCAD R10";
                    MessageBox.Show("Die Dxf Version >>>" + variablen.acad_version + "<<< wird von dieser Software nicht unterstützt.\r\nBitte versuchen Sie es nochmal mit AutoCAD Version R14 oder höher.");
                    // The unsupported-version returns close the reader but leave
                    // variablen.dxf_lesen_OK as it was before the call.
                    theReader.Close();
                    return;
                }



                if (line1 == "1" && line2 == "AC1009")
                {


                    variablen.acad_version = "AutoCAD R11/12";
                    MessageBox.Show("Die Dxf Version >>>" + variablen.acad_version + "<<< wird von dieser Software nicht unterstützt.\r\nBitte versuchen Sie es nochmal mit AutoCAD Version R14 oder höher.");
                    theReader.Close();
                    return;
                }



                if (line1 == "1" && line2 == "AC1012")
                {

                    variablen.acad_version = "AutoCAD R13";
                    MessageBox.Show("Die Dxf Version >>>" + variablen.acad_version + "<<< wird von dieser Software nicht unterstützt.\r\nBitte versuchen Sie es nochmal mit AutoCAD Version R14 oder höher.");
                    theReader.Close();
                    return;
                }


                // Supported versions only set the label; the loop goes on and reads the next pair.
                if (line1 == "1" && line2 == "AC1014")
                {


                    variablen.acad_version = "AutoCAD R14   ";

                }

                if (line1 == "1" && line2 == "AC1015")
                {

                    variablen.acad_version = "AutoCAD 2000  ";

                }

                if (line1 == "1" && line2 == "AC1018")
                {


                    variablen.acad_version = "AutoCAD 2004  ";

                }

                if (line1 == "1" && line2 == "AC1021")
                {


                    variablen.acad_version = "AutoCAD 2007  ";

                }


                if (line1 == "1" && line2 == "AC1024")
                {

                    variablen.acad_version = "AutoCAD 2010  ";

                }


                if (line1 == "1" && line2 == "AC1027")
                {


                    variablen.acad_version = "AutoCAD 2014  ";

                }


                if (line1 == "1" && line2 == "AC1032")
                {


                    variablen.acad_version = "AutoCAD 2018  ";

                }


                // The modules use their own pair variables, so line1 and line2 here still hold "0"
                // and "LINE" after the call and the later entity checks fail. Codes the module
                // leaves unread in the entity are then fetched by the read at the bottom of the
                // loop and match nothing.
                if (line1 == "0" && line2 == "LINE")
                {
                    LineModule(theReader);
                    if (!variablen.custom_mode)
                    {
                        zg_Form1.textBox1.AppendText("LINE " + "\r\n");
                    }
                }


                // This entity is only logged; its following VERTEX entities arrive as "0" and
                // "VERTEX" pairs, match no check and are skipped pair by pair.
                if (line1 == "0" && line2 == "POLYLINE")
                {
                    if (!variablen.custom_mode)
                    {
                        zg_Form1.textBox1.AppendText("POLYLINE " + "\r\n");
                    }
                }


                if (line1 == "0" && line2 == "CIRCLE")
                {
                    CircleModule(theReader);
                    if (!variablen.custom_mode)
                    {
                        zg_Form1.textBox1.AppendText("CIRCLE " + "\r\n");
                    }
                }


                if (line1 == "0" && line2 == "ARC")
                {
                    ArcModule(theReader);
                    if (!variablen.custom_mode)
                    {
                        zg_Form1.textBox1.AppendText("ARC " + "\r\n");
                    }
                }


                // The module stops at the group code 0 of the next entity and hands that pair
                // back, so the next pass checks it without reading a new one.
                if (line1 == "0" && line2 == "LWPOLYLINE")
                {
                    LWPolylineModule(theReader, out line1, out line2);
                    if (!variablen.custom_mode)
                    {
                        zg_Form1.textBox1.AppendText("LWPOLYLINE " + "\r\n");
                    }
                    // The continue goes straight to the while test, so an EOF pair handed back by
                    // the module also ends the loop.
                    continue;
                }




                // Advances by one pair; at the end of the stream line2 becomes null, which the
                // while test treats as a stop.
                GetLineCouple(theReader, out line1, out line2);

            } while (line2 != "EOF" && line2 != null);


            // A file that ends without the EOF marker stops the loop too, but counts as not read.
            variablen.dxf_lesen_OK = (line2 == "EOF");
            theReader.DiscardBufferedData();
            theSourceFile = null;
            theReader.Close();




        }




        static private void GetLineCouple(StreamReader theReader, out string line1, out string line2)
        {

            string sep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;

            line1 = line2 = "";

            // With no reader both outputs stay empty strings rather than null.
            if (theReader == null) return;

            //Read the Code/Value offset pair
            line1 = theReader.ReadLine();
            // At the end of the stream ReadLine returns null, which is passed on unchanged; the
            // callers' loops stop on null.
            if (line1 != null)
            {
                line1 = line1.Trim();
                line1 = line1.Replace('.', sep[0]);
            }
            line2 = theReader.ReadLine();

            if (line2 != null)
            {
                line2 = line2.Trim();
                line2 = line2.Replace('.', sep[0]);
            }



        }



        /// <summary>
        /// Reads one LINE entity up to the Y of its end point. The records are created only when
        /// group code 8 arrives, so the coordinate codes must follow it; otherwise the index
        /// zg_Form1.zeileLinie would point one past the end of dxfLine1.
        /// </summary>
        static void LineModule(StreamReader reader)
        {
            string line1, line2;
            double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
            string layer = "line_initial";
            double zHoch = variablen.pos_z_hoch;
            double zRunter = variablen.zTief_layer_andere;
            int xy_feed = variablen.feed_xy_G01;
            int z_feed = variablen.feed_z_G01;

            do
            {
                GetLineCouple(reader, out line1, out line2);
                if (line1 == "8")
                { //Layer
                    // The master entry and the line record each receive both counters, which links
                    // each one to the other.
                    Form1.dxfMaster1.Add(new Form1.dxfMaster(zg_Form1.zeileMaster, zg_Form1.zeileLinie, "LINE", "keiner", "keiner", -1, -1, false, -1, false, 0,false,false,0));
                    // The new record starts with the coordinates read so far and the
                    // "line_initial" layer; the next lines set its layer and ztief from the
                    // entity's own layer.
                    Form1.dxfLine1.Add(new Form1.dxfLine(zg_Form1.zeileLinie, zg_Form1.zeileMaster, x1, y1, x2, y2, layer, zHoch, zRunter, xy_feed, z_feed));
                    layer = (line2);

                    Form1.dxfLine1[zg_Form1.zeileLinie].layer = layer;
                    Form1.dxfLine1[zg_Form1.zeileLinie].ztief = get_tiefe_layer(layer);


                }
                if (line1 == "10")
                {
                    x1 = Convert.ToDouble(line2);
                    Form1.dxfLine1[zg_Form1.zeileLinie].x1 = x1;
                }
                if (line1 == "20")
                {
                    y1 = Convert.ToDouble(line2);
                    Form1.dxfLine1[zg_Form1.zeileLinie].y1 = y1;
                }
                if (line1 == "11")
                {
                    x2 = Convert.ToDouble(line2);
                    Form1.dxfLine1[zg_Form1.zeileLinie].x2 = x2;
                }
                if (line1 == "21")
                {
                    y2 = Convert.ToDouble(line2);
                    Form1.dxfLine1[zg_Form1.zeileLinie].y2 = y2;
                    // Code 21 is the last code this module handles, so the counters advance here,
                    // once per finished line.
                    zg_Form1.zeileMaster++;
                    zg_Form1.zeileLinie++;
                }

            } while (line1 != "21" && line1 != null);



        }



        /// <summary>
        /// Reads one CIRCLE entity the same way as LineModule: the records are created at group
        /// code 8, the centre comes from 10 and 20, and the radius at code 40 finishes the entity
        /// and advances the counters.
        /// </summary>
        static void CircleModule(StreamReader reader)
        {
            string line1, line2;
            double mpx = 0, mpy = 0, radius = 0;
            string layer = "circle_initial";
            double zHoch = variablen.pos_z_hoch;
            double zRunter = variablen.zTief_layer_andere;
            int xy_feed = variablen.feed_xy_G01;
            int z_feed = variablen.feed_z_G01;
            // Passed to dxfMaster in the argument position where lines and arcs pass 0.
            int flag = 1;

            do
            {
                GetLineCouple(reader, out line1, out line2);
                if (line1 == "8")
                { //Layer
                    Form1.dxfMaster1.Add(new Form1.dxfMaster(zg_Form1.zeileMaster, zg_Form1.zeileCircle, "CIRCLE", "keiner", "keiner", -1, -1, false, -1, false, flag, false, false, 0));
                    Form1.dxfCircle1.Add(new Form1.dxfCircle(zg_Form1.zeileCircle,zg_Form1.zeileMaster, mpx, mpy, radius, layer, zHoch, zRunter, xy_feed, z_feed));
                    layer = (line2);

                    Form1.dxfCircle1[zg_Form1.zeileCircle].layer = layer;
                    Form1.dxfCircle1[zg_Form1.zeileCircle].ztief = get_tiefe_layer(layer);

                }
                if (line1 == "10") //Mittelpunkt X
                {
                    mpx = Convert.ToDouble(line2);
                    Form1.dxfCircle1[zg_Form1.zeileCircle].mpx = mpx;

                }
                if (line1 == "20") //Mittelpunkt Y
                {
                    mpy = Convert.ToDouble(line2);
                    Form1.dxfCircle1[zg_Form1.zeileCircle].mpy = mpy;

                }
                if (line1 == "40") //Radius
                {
                    radius = Convert.ToDouble(line2);
                    Form1.dxfCircle1[zg_Form1.zeileCircle].radius = radius;
                    zg_Form1.zeileMaster++;
                    zg_Form1.zeileCircle++;

                }

            } while (line1 != "40" && line1 != null);



        }






        /// <summary>
        /// Reads one ARC entity. Code 51, the end angle, is handled last, so by then centre, radius
        /// and start angle are in the locals and the two end points can be computed.
        /// </summary>
        static void ArcModule(StreamReader reader)
        {
            string line1, line2;
            double mpx = 0, mpy = 0, radius = 0, startwinkel = 0, endwinkel = 0;
            string layer = "arc_initial";
            double zHoch = variablen.pos_z_hoch;
            double zRunter = variablen.zTief_layer_andere;
            int xy_feed = variablen.feed_xy_G01;
            int z_feed = variablen.feed_z_G01;



            do
            {
                GetLineCouple(reader, out line1, out line2);
                if (line1 == "8")
                { //Layer
                    Form1.dxfMaster1.Add(new Form1.dxfMaster(zg_Form1.zeileMaster, zg_Form1.zeileArc, "ARC", "keiner", "keiner", -1, -1, false, -1, false, 0, false,false,0));
                    Form1.dxfArc1.Add(new Form1.dxfArc(zg_Form1.zeileArc, zg_Form1.zeileMaster, mpx, mpy, startwinkel, endwinkel, radius, 0, 0, 0, 0, layer, zHoch, zRunter, xy_feed, z_feed));
                    layer = (line2);

                    Form1.dxfArc1[zg_Form1.zeileArc].layer = layer;
                    Form1.dxfArc1[zg_Form1.zeileArc].ztief = get_tiefe_layer(layer);
                }
                if (line1 == "10") //Mittelpunkt X
                {
                    mpx = Convert.ToDouble(line2);
                    Form1.dxfArc1[zg_Form1.zeileArc].mpx = mpx;
                }
                if (line1 == "20") //Mittelpunkt Y
                {
                    mpy = Convert.ToDouble(line2);
                    Form1.dxfArc1[zg_Form1.zeileArc].mpy = mpy;


                }
                if (line1 == "40") //Radius
                {
                    radius = Convert.ToDouble(line2);
                    Form1.dxfArc1[zg_Form1.zeileArc].radius = radius;
                }
                if (line1 == "50") //startwinkel
                {
                    startwinkel = Convert.ToDouble(line2);
                    Form1.dxfArc1[zg_Form1.zeileArc].startwinkel = startwinkel;

                }
                if (line1 == "51") //endewinkel
                {

                    endwinkel = Convert.ToDouble(line2);
                    Form1.dxfArc1[zg_Form1.zeileArc].endewinkel = endwinkel;

                    double arc_anfang_x, arc_anfang_y;
                    double arc_ende_x, arc_ende_y;

                    // Any of codes 10, 20, 40 or 50 that did not come before code 51 enters this
                    // calculation as 0.
                    Rechnen.Arc_anfang_ende_koordinaten(mpx, mpy, radius, startwinkel, endwinkel, out arc_anfang_x, out arc_anfang_y, out arc_ende_x, out arc_ende_y);

                    Form1.dxfArc1[zg_Form1.zeileArc].x1 = arc_anfang_x;
                    Form1.dxfArc1[zg_Form1.zeileArc].y1 = arc_anfang_y;
                    Form1.dxfArc1[zg_Form1.zeileArc].x2 = arc_ende_x;
                    Form1.dxfArc1[zg_Form1.zeileArc].y2 = arc_ende_y;


                    // One arc is counted only once code 51 is reached.
                    zg_Form1.zeileMaster++;
                    zg_Form1.zeileArc++;


                }


            } while (line1 != "51" && line1 != null);


        }




        /// <summary>
        /// Collects the vertices of a lightweight polyline into dxfPunkt1, then turns each pair of
        /// neighbouring vertices into one line or arc entry. A closed polyline also gets the
        /// segment from its last vertex back to the first. The group code 0 pair that ends the
        /// entity is returned in line1 and line2.
        /// </summary>
        static void LWPolylineModule(StreamReader reader, out string line1, out string line2)
        {

            // These shared fields are reset so values from a previous polyline do not carry over;
            // the layer stays "LW_Poly_initial" if no code 8 arrives.
            variablen.px = 0;
            variablen.py = 0;
            variablen.bulg = 0;

            variablen.openOrClosed = 0;
            variablen.numberOfVertices = 0;
            variablen.layer = "LW_Poly_initial";






            // The loop stops at group code 0, which begins the next entity or ENDSEC. Only this
            // entity's 10/20/42 pairs therefore go into the vertex list.
            do
            {

                GetLineCouple(reader, out line1, out line2);
                if (line1 == "90")
                { //Anzahl der Scheitelpunkte
                    // Stores one less than the vertex count from code 90, so 4 gives 3; the
                    // segment count below comes from the collected vertices instead.
                    variablen.numberOfVertices = Convert.ToInt32(line2) - 1;

                }


                if (line1 == "70")
                { //offen oder geschlossen
                    // Only bit 1 of this value is used below.
                    variablen.openOrClosed = Convert.ToInt32(line2);
                }

                if (line1 == "8")
                { //Layer
                    variablen.layer = (line2);

                }



                // Each code 10 starts a new vertex at index zeilePunkt with the X value and the
                // layer read so far. This needs zeilePunkt to equal dxfPunkt1.Count, which the
                // clear at the end of this method restores for the next polyline.
                if (line1 == "10")
                {   //X
                    variablen.px = Convert.ToDouble(line2);
                    Form1.dxfPunkt1.Add(new Form1.dxfPunkt(zg_Form1.zeilePunkt, variablen.px, 0, 0, variablen.layer));
                }




                if (line1 == "20")
                {   //Y
                    // Code 20 completes the vertex, so the index advances here and the bulge
                    // resets; a code 42 that follows belongs to this vertex.
                    variablen.py = Convert.ToDouble(line2);
                    Form1.dxfPunkt1[zg_Form1.zeilePunkt].py = variablen.py;
                    variablen.bulg = 0;
                    zg_Form1.zeilePunkt++;
                }


                if (line1 == "42")
                {   // Bulge, Krümmung   
                    variablen.bulg = Convert.ToDouble(line2);
                    // The bulge is stored on the last completed vertex, at index zeilePunkt - 1.
                    Form1.dxfPunkt1[zg_Form1.zeilePunkt - 1].bulg = variablen.bulg;
                }



            } while (line1 != "0" && line1 != null);

            //...Ende der do-While-Schleife



            // Bit 1 of group 70 marks a closed polyline: one more segment, back to vertex 0.
            int segmente = Form1.dxfPunkt1.Count - 1 + (variablen.openOrClosed & 1);
            // With no vertices segmente is -1, or 0 if closed, so the loop body and its modulo
            // never run. One vertex gives 0 segments when open, and when closed one segment from
            // vertex 0 back to itself.
            for (int i = 0; i < segmente; i++)
            {
                // Wraps the closing segment back to vertex 0: with 4 vertices, i = 3 gives 0.
                int naechster = (i + 1) % Form1.dxfPunkt1.Count;

                // The bulge on vertex i shapes the segment from i to i + 1. By the DXF standard
                // the bulge is the tangent of a quarter of the included angle: 1 is a half circle,
                // and a negative value runs clockwise. With 3 vertices the loop makes 2 segments,
                // 3 if the polyline is closed.
                if (Form1.dxfPunkt1[i].bulg == 0) //Gerade
                {
                    // A straight segment runs from vertex i to its neighbour and takes the layer
                    // of its start vertex.
                    variablen.x1 = Form1.dxfPunkt1[i].px;
                    variablen.y1 = Form1.dxfPunkt1[i].py;
                    variablen.x2 = Form1.dxfPunkt1[naechster].px;
                    variablen.y2 = Form1.dxfPunkt1[naechster].py;
                    variablen.layer = Form1.dxfPunkt1[i].layer;


                    // This log is written whether custom_mode is set or not.
                    zg_Form1.textBox1.AppendText("LINE...\r\n");
                    zg_Form1.textBox1.AppendText("x1     " + variablen.x1.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("y1     " + variablen.y1.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("x2     " + variablen.x2.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("y2     " + variablen.y2.ToString() + "\r\n");

                    Form1.dxfMaster1.Add(new Form1.dxfMaster(zg_Form1.zeileMaster, zg_Form1.zeileLinie, "LINE", "keiner", "keiner", -1, -1, false, -1, false, 0, false,false,0));
                    // The lowered z passed here is pos_z_runter[0], while the arc branch below
                    // passes the layer depth from get_tiefe_layer.
                    Form1.dxfLine1.Add(new Form1.dxfLine(zg_Form1.zeileLinie,zg_Form1.zeileMaster, variablen.x1, variablen.y1, variablen.x2, variablen.y2, variablen.layer, variablen.pos_z_hoch, variablen.pos_z_runter[0], variablen.feed_xy_G01, variablen.feed_z_G01));


                    zg_Form1.zeileMaster++;
                    zg_Form1.zeileLinie++;



                }
                else
                {
                    variablen.x1 = Form1.dxfPunkt1[i].px;
                    variablen.y1 = Form1.dxfPunkt1[i].py;
                    variablen.x2 = Form1.dxfPunkt1[naechster].px;
                    variablen.y2 = Form1.dxfPunkt1[naechster].py;
                    variablen.bulg = Form1.dxfPunkt1[i].bulg;
                    variablen.mpx = 0;
                    variablen.mpy = 0;
                    variablen.layer = Form1.dxfPunkt1[i].layer;




                    // Mp_arc_aus_bulge writes centre, radius and both angles straight into the
                    // shared variablen fields used for the record below.
                    Rechnen.Mp_arc_aus_bulge(variablen.x1, variablen.y1, variablen.x2, variablen.y2, variablen.bulg, out variablen.mpx, out variablen.mpy, out variablen.radius, out variablen.startwinkel, out variablen.endewinkel);



                    zg_Form1.textBox1.AppendText("ARC...\r\n");
                    zg_Form1.textBox1.AppendText("x1     " + variablen.x1.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("y1     " + variablen.y1.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("x2     " + variablen.x2.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("y2     " + variablen.y2.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("bulg   " + variablen.bulg.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("mpx    " + variablen.mpx.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("mpy    " + variablen.mpy.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("radius " + variablen.radius.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("s_wink " + variablen.startwinkel.ToString() + "\r\n");
                    zg_Form1.textBox1.AppendText("e_wink " + variablen.endewinkel.ToString() + "\r\n");

                    Form1.dxfMaster1.Add(new Form1.dxfMaster(zg_Form1.zeileMaster, zg_Form1.zeileArc, "ARC", "keiner", "keiner", -1, -1, false, -1, false, 0,false,false,0));
                    // The new record lands at index zeileArc, which the end point assignment below
                    // relies on.
                    Form1.dxfArc1.Add(new Form1.dxfArc(zg_Form1.zeileArc,zg_Form1.zeileMaster, variablen.mpx, variablen.mpy, variablen.startwinkel, variablen.endewinkel, variablen.radius, 0, 0, 0, 0, variablen.layer, variablen.pos_z_hoch, get_tiefe_layer(variablen.layer), variablen.feed_xy_G01, variablen.feed_z_G01));
                    // The end points are taken directly from the vertices rather than recomputed
                    // from centre and angles. This keeps them exactly on the polyline. Where
                    // Mp_arc_aus_bulge takes the bulge as clockwise, its angles run from vertex
                    // i + 1 to vertex i, so the end points are stored in that order.
                    if (variablen.bulg < 0)
                    {
                        Form1.dxfArc1[zg_Form1.zeileArc].x1 = variablen.x2;
                        Form1.dxfArc1[zg_Form1.zeileArc].y1 = variablen.y2;
                        Form1.dxfArc1[zg_Form1.zeileArc].x2 = variablen.x1;
                        Form1.dxfArc1[zg_Form1.zeileArc].y2 = variablen.y1;
                    }
                    else
                    {
                        Form1.dxfArc1[zg_Form1.zeileArc].x1 = variablen.x1;
                        Form1.dxfArc1[zg_Form1.zeileArc].y1 = variablen.y1;
                        Form1.dxfArc1[zg_Form1.zeileArc].x2 = variablen.x2;
                        Form1.dxfArc1[zg_Form1.zeileArc].y2 = variablen.y2;
                    }//if bulge<0


                    // Each segment adds one master entry and one line or arc record.
                    zg_Form1.zeileMaster++;
                    zg_Form1.zeileArc++;


                }
            }

            // Clearing the vertex list and resetting zeilePunkt keeps each polyline's vertices
            // separate and restores the index rule used at code 10.
            Form1.dxfPunkt1.Clear();
            zg_Form1.zeilePunkt = 0;

        }






        /// <summary>
        /// Maps a layer name to a cut depth: names "0" to "7" select the matching entry of
        /// zTief_layer, so layer "3" gives zTief_layer[3]. Any other name, such as "Kontur", or one
        /// that only looks like a number, such as "03", keeps zTief_layer_andere. The checks
        /// compare whole strings and are exclusive, so at most one assignment takes effect.
        /// </summary>
        static double get_tiefe_layer(string layer)
        {

            double ztief = variablen.zTief_layer_andere;

            if (layer == "0")
            {
                ztief = variablen.zTief_layer[0];
            }

            if (layer == "1")
            {
                ztief = variablen.zTief_layer[1];
            }

            if (layer == "2")
            {
                ztief = variablen.zTief_layer[2];
            }

            if (layer == "3")
            {
                ztief = variablen.zTief_layer[3];
            }

            if (layer == "4")
            {
                ztief = variablen.zTief_layer[4];
            }

            if (layer == "5")
            {
                ztief = variablen.zTief_layer[5];
            }

            if (layer == "6")
            {
                ztief = variablen.zTief_layer[6];
            }

            if (layer == "7")
            {
                ztief = variablen.zTief_layer[7];
            }

            return (ztief);


        }






    }




}
