using System;
using System.IO;
using System.Text;
using Xunit;

// The lists, counters and variablen are static: the tests must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace nc_dxf.Tests
{
    /// <summary>
    /// Writes small DXF files for the tests and reads them through the main window.
    /// </summary>
    static class Zeichnung
    {
        public static string Line(string layer, double x1, double y1, double x2, double y2)
        {
            return Paare("0", "LINE", "8", layer, "10", x1, "20", y1, "30", 0, "11", x2, "21", y2, "31", 0);
        }

        public static string Arc(string layer, double mpx, double mpy, double radius, double start, double ende)
        {
            return Paare("0", "ARC", "8", layer, "10", mpx, "20", mpy, "30", 0, "40", radius, "50", start, "51", ende);
        }

        public static string Circle(string layer, double mpx, double mpy, double radius)
        {
            return Paare("0", "CIRCLE", "8", layer, "10", mpx, "20", mpy, "30", 0, "40", radius);
        }

        // Each vertex is x, y, bulge; the module reads up to the next entity's group code 0.
        public static string LWPolyline(string layer, params double[] punkte)
        {
            return LWPolyline(layer, false, punkte);
        }

        // A closed one has bit 1 of group 70 set.
        public static string LWPolyline(string layer, bool geschlossen, params double[] punkte)
        {
            StringBuilder text = new StringBuilder(Paare("0", "LWPOLYLINE", "8", layer, "90", punkte.Length / 3, "70", geschlossen ? 1 : 0));
            for (int i = 0; i < punkte.Length; i += 3)
            {
                text.Append(Paare("10", punkte[i], "20", punkte[i + 1], "42", punkte[i + 2]));
            }
            return text.ToString();
        }

        public static string Datei(string version, params string[] elemente)
        {
            string pfad = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            File.WriteAllText(pfad, Paare("0", "SECTION", "2", "HEADER", "9", "$ACADVER", "1", version, "0", "ENDSEC", "0", "SECTION", "2", "ENTITIES")
                + string.Concat(elemente) + Paare("0", "ENDSEC", "0", "EOF"));
            return pfad;
        }

        /// <summary>
        /// A new main window with the file read, the way the open dialog reads it.
        /// </summary>
        public static Form1 Lesen(params string[] elemente)
        {
            Form1 form = new Form1();
            form.dxf_datei_lesen(Datei("AC1015", elemente));
            return form;
        }

        static string Paare(params object[] werte)
        {
            StringBuilder text = new StringBuilder();
            foreach (object wert in werte)
            {
                text.Append(Convert.ToString(wert, System.Globalization.CultureInfo.InvariantCulture)).Append("\r\n");
            }
            return text.ToString();
        }
    }
}
