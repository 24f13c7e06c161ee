/*
 * Checks that each evaluator status maps to a back colour, font colour and icon path, that status
 * 3 gets empty strings, and that each icon path names a resource embedded in the Assets assembly.
 */
using Utils.Common;

namespace Tests
{
    public class AcquisitionTests
    {
        [Theory]
        [InlineData(1, "blue", "white", "./assets/img/average.png")]
        [InlineData(2, "red", "white", "./assets/img/unacceptable.png")]
        [InlineData(4, "green", "white", "./assets/img/perfect.png")]
        [InlineData(8, "yellow", "black", "./assets/img/good.png")]
        [InlineData(3, "", "", "")]
        public void EvaluatorStatusGivesColoursAndIcon(int status, string back, string font, string icon)
        {
            Assert.Equal(back, ColorAcquisition.GetEvaluatorBackColorString(status));
            Assert.Equal(font, ColorAcquisition.GetEvaluatorFontColorString(status));
            Assert.Equal(icon, IconAcquisition.GetOneEvaluatorIconUrl(status));
            if (icon != "")
            {
                // The path becomes a resource name by dropping its leading dot and turning slashes
                // into dots, so "./assets/img/good.png" gives
                // "Assets.wwwroot.assets.img.good.png".
                Assert.Contains("Assets.wwwroot" + icon.Substring(1).Replace('/', '.'), typeof(Assets.AssetsMarker).Assembly.GetManifestResourceNames());
            }
        }
    }
}
