using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace lormeza.Tests
{
    /// <summary>showPro's wait form (J69): only the latest caller's id updates or closes it.</summary>
    public class SplashTests
    {
        static WaitForm1 Shown() => Application.OpenForms.OfType<WaitForm1>().SingleOrDefault();

        [Fact]
        public void OnlyTheLatestIdClosesTheWaitForm()
        {
            showPro.show("FormInsCust");
            showPro.show("FormInsWork");
            showPro.showDes("FormInsCust", "저장중입니다..");
            showPro.close("FormInsCust");
            Assert.NotNull(Shown());

            showPro.close("FormInsWork");
            Assert.Null(Shown());
        }
    }
}
