using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace lormeza.Tests
{
    public class FormsResourcesTests
    {
        // The screens read their button image strip from their .resx and name its images while constructing.
        [Fact]
        public void EveryScreenWithAnImageStripConstructs()
        {
            Form[] forms =
            {
                new FormGroup(), new FormInsCust(), new FormInsGoods(), new FormInsGoods2(), new FormInsStepw2(),
                new FormInsWork(), new FormInsWork2_check(), new FormReportA(), new FormSelPhoto(), new FormSelPhoto2(),
                new FormSelReport(), new FormSelReport2(), new FormWorkSummary(), new FormWorkSummary2(),
                new Module.FormInsStepw(),
            };
            foreach (Form form in forms)
            {
                var strip = (ImageList)form.GetType().GetField("imageListbutton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(16, strip.Images.Count);
                Assert.EndsWith(".png", strip.Images.Keys[0]);
                form.Dispose();
            }
        }

        // FormLogin's picture comes from Properties.Resources, and its icon is made from that resource's handle.
        [Fact]
        public void LoginScreenHasItsPictureAndIcon()
        {
            using (var form = new FormLogin())
            {
                var picture = (PictureBox)typeof(FormLogin).GetField("pictureBox1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.NotNull(picture.Image);
                form.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.alnono.Handle);
                Assert.Equal(16, form.Icon.Width);
            }
        }
    }
}
