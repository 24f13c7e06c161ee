/*
 * Checks that AudioHelper.Embedded copies an embedded audio asset to a file whose bytes match the
 * resource.
 */
using Utils.Common;

namespace Tests
{
    public class AudioHelperTests
    {
        [Fact]
        public void EmbeddedWritesTheWarningMp3()
        {
            var expected = new MemoryStream();
            typeof(Assets.AssetsMarker).Assembly.GetManifestResourceStream("Assets.wwwroot.assets.audio.warning.mp3").CopyTo(expected);
            // Deleting any earlier copy first means the compared file must come from this call.
            File.Delete(Environment.CurrentDirectory + "\\warning.mp3");

            var file = AudioHelper.Embedded("/assets/audio/warning.mp3");

            Assert.NotEmpty(expected.ToArray());
            Assert.Equal(expected.ToArray(), File.ReadAllBytes(file));
        }
    }
}
