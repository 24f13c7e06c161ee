/*
 * Checks that EncryptHelper round-trips text and that GetHash gives the MD5 digest as lowercase
 * hex.
 */
using Utils.Common;

namespace Tests
{
    public class EncryptHelperTests
    {
        [Fact]
        public void DecryptReversesEncryptWhereTheCipherHasAPlus()
        {
            // Base64 never holds '%', so a '%' is a '+' that Encrypt swapped out.
            var text = Enumerable.Range(0, 200).Select(i => "呼叫" + i).First(t => EncryptHelper.Encrypt(t).Contains('%'));
            // First picks the earliest of "呼叫0" to "呼叫199" whose cipher holds a '%', so the round
            // trip covers that swap.
            Assert.Equal(text, EncryptHelper.Dncrypt(EncryptHelper.Encrypt(text)));
        }

        [Fact]
        public void HashIsTheMd5Hex()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", EncryptHelper.GetHash("abc"));
        }
    }
}
