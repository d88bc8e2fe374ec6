using Xunit;

namespace nc_dxf.Tests
{
    public class GrafikTests
    {
        [Fact]
        public void Bogen_ueber_null_Grad_wird_im_Uhrzeigersinn_von_seinem_Ende_gezeichnet()
        {
            double start, ende, lange;
            Rechnen.Acr_acad_2_graf(350, 10, out start, out ende, out lange);
            Assert.Equal(new[] { 350.0, 10, 20 }, new[] { start, ende, lange });
        }
    }
}
