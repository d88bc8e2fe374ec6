using System.Windows.Forms;

namespace nc_dxf
{
    /// <summary>
    /// The graphic window of the drawing.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }//class Form2
}//namespace
