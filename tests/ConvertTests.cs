/*
 * Checks DataConvert's hex, text and number conversions and TypeConvert's zero padding against
 * fixed values.
 */
using Utils.Convert;

namespace Tests
{
    public class ConvertTests
    {
        [Fact]
        public void HexAndTextConversions()
        {
            // ByteToHexStr writes uppercase pairs, each followed by a space, while ASCIItoHEX
            // gives lowercase pairs with no separator and HexStrTobyte accepts spaced input.
            Assert.Equal("0A FF ", DataConvert.ByteToHexStr(new byte[] { 0x0A, 0xFF }));
            Assert.Equal("4f4b", DataConvert.ASCIItoHEX("OK"));
            Assert.Equal(new byte[] { 0x4F, 0x4B, 0x0D }, DataConvert.HexStrTobyte("4F 4B 0D"));
            Assert.Equal("OK", DataConvert.HEXtoString("4F 4B"));
            Assert.Equal(new byte[] { 0x41, 0x54 }, DataConvert.ToUTF16("4154"));
            Assert.Equal("呼叫", DataConvert.UTF8ToString(DataConvert.StringToUTF8("呼叫")));
        }

        [Fact]
        public void NumberConversions()
        {
            Assert.Equal("11259375", DataConvert.Str16toStr10("ABCDEF"));
            Assert.Equal("FF", DataConvert.Str10toStr16("255"));
            Assert.Equal("0C", DataConvert.StrToHEX("12"));
            Assert.Equal("44", DataConvert.CheckDigit("1F0D"));
            // The three significant bytes of 0x010203 come out high byte first, with no leading
            // zero byte, and the second overload reads them back.
            Assert.Equal(new byte[] { 1, 2, 3 }, DataConvert.NumToBytes(0x010203));
            Assert.Equal(0x010203, DataConvert.NumToBytes(new byte[] { 1, 2, 3 }));
            Assert.Equal("007", TypeConvert.SerialNumberConvert(7, 3));
        }
    }
}
