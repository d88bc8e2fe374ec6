namespace nc_dxf
{
    /// <summary>
    /// Shared values of the program: settings for depth, height and feeds, the state of the last
    /// read and the working values of the DXF reader and the NC writer.
    /// </summary>
    static class variablen
    {
        public static string Version = "1.0";
        public static string datei_name = "";
        public static string acad_version = "";
        public static bool dxf_lesen_OK = false;
        // true: the reader and the NC writer leave out their comment lines.
        public static bool custom_mode = false;

        //Z Hoehe und Tiefen, Vorschuebe
        public static double pos_z_hoch
        {
            get { return Properties.Settings.Default.pos_z_hoch; }
        }//pos_z_hoch
        public static double[] pos_z_runter = { -1.0 };
        public static double[] zTief_layer = { -1.0, -1.0, -1.0, -1.0, -1.0, -1.0, -1.0, -1.0 };
        public static double zTief_layer_andere = -1.0;
        public static int feed_xy_G01 = 200;
        public static int feed_z_G01 = 100;
        // Only layers "0" to "7" whose entry is true are milled.
        public static bool[] layer_cnc = { true, true, true, true, true, true, true, true };

        //Konturen und Dialoge
        public static int tn_kontur_summe = 0;
        public static int nummer_in_master = 0;

        //NC Ausgabe: Ende des letzten Schnitts
        public static double letztes_X_im_Material = 0;
        public static double letztes_Y_im_Material = 0;

        //LWPOLYLINE
        public static double px, py, bulg;
        public static int openOrClosed, numberOfVertices;
        public static string layer = "";
        public static double x1, y1, x2, y2;
        public static double mpx, mpy, radius, startwinkel, endewinkel;
    }//class variablen
}//namespace
