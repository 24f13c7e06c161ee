/*
 * Converts between hex strings, byte arrays, text and integers for building and parsing device
 * data. Hex text is read two digits per byte, and multi-byte numbers are big-endian.
 */
using System.Globalization;
using System.Text;

namespace Utils.Convert
{
    public static class DataConvert
    {
        /// <summary>
        /// 将16进制的 byte[] 转16进制的字符串
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string ByteToHexStr(this byte[] bytes)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Each byte becomes two uppercase digits and a space, including after the
                    // last, e.g. {0x0A, 0xFF} gives "0A FF "; null gives an empty string.
                    returnStr += bytes[i].ToString("X2") + " ";
                }
            }
            return returnStr;
        }



        //ASCII字符串转16进制的字符串
        public static string ASCIItoHEX(string data)
        {
            string result = "";
            foreach(var ch in data)
            {
                // Non-ASCII characters encode as '?', so they come out as 3f; e.g. "AB" gives
                // "4142".
                var temp = Encoding.ASCII.GetBytes(ch.ToString())[0];
                string resultTemp = temp.ToString("x2");
                result += resultTemp;
            }
            return result;
        }

        //HEX字符串转HEX的byte[]
        public static byte[] HexStrTobyte(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = System.Convert.ToByte(hexString.Substring(i * 2, 2).Trim(), 16);

            return returnBytes;
        }


        //HEX的字符串转ASCII字符串
        public static string HEXtoString(string str)
        {
            string result = string.Empty;
            str = str.Replace(" ", "");
            char[] s = str.ToCharArray();
            // A leftover odd digit is dropped; e.g. "41 42" gives "AB".
            for (int i = 0; i < s.Length / 2; i++)
            {
                char ch = (char)uint.Parse(s[2 * i] + "" + s[2 * i + 1], NumberStyles.AllowHexSpecifier);//一次取两个，一个是字母和数的一组
                result = result + ch;
            }
            return result;
        }

        //16进制转10进制
        public static string Str16toStr10(string str)
        {
            return int.Parse(str, NumberStyles.AllowHexSpecifier).ToString();
        }
        //10进制转16进制
        public static string Str10toStr16(string str)
        {
            // AllowParentheses lets "(255)" parse as -255, which formats as FFFFFF01, while "255"
            // gives "FF".
            return int.Parse(str, NumberStyles.AllowParentheses).ToString("X");
        }

        //字符串转HEX的byte[]
        public static byte[] ToUTF16(string str)
        {
            // Uses the same pairing as HexStrTobyte but without removing spaces, and an odd final
            // digit is ignored.
            byte[] bytes = new byte[str.Length / 2];
            for (int i = 0; i < str.Length / 2; i++)
            {
                // 将源字符串每2个分成1组，再把这一组转换为bytes[]中的一个元素
                bytes[i] = System.Convert.ToByte(str.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        //string to utf-8 byte[]
        public static byte[] StringToUTF8(string str)
        {
            return Encoding.GetEncoding("UTF-8").GetBytes(str);
        }
        //byte[] to utf-8 string
        public static string UTF8ToString(byte[] buffer)
        {
            return Encoding.GetEncoding("UTF-8").GetString(buffer);
        }

        //计算校验位
        public static string CheckDigit(string str)
        {
            int result = 0;
            byte[] bytes = new byte[str.Length / 2];
            for (int i = 0; i < str.Length / 2; i++)
            {
                // 将源字符串每2个分成1组，再把这一组转换为bytes[]中的一个元素
                bytes[i] = System.Convert.ToByte(str.Substring(i * 2, 2), 16);
                result += bytes[i];
            }
            // The byte sum is taken mod 256 and printed in decimal, not hex, e.g. "0A0B" gives
            // "21" and "FF01" gives 256 mod 256, which prints as "00". Sums above 99 give three
            // digits.
            result = result % 256;

            return result.ToString("00");
        }

        //字符串转成hex格式字符串，如"1"  -->  "01"
        public static string StrToHEX(string data)
        {
            string result = System.Convert.ToInt32(data).ToString("x").ToUpper();
            // Pads to at least two digits, e.g. "10" gives "0A", while "256" gives "100".
            while (result.Length < 2)
            {
                result = "0" + result;
            }
            return result;
        }
        /// <summary>
        /// 把数字转换为3个字节的byte[]
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static byte[] NumToBytes(int num)
        {
            // Splits into three big-endian bytes, e.g. 70000 gives 1, 17, 112. The top byte is cut
            // to 8 bits by the cast, so values of 2^24 or more lose bits.
            int n = num / (256 * 256);
            int n1 = (num % (256 * 256)) / 256;
            int n2 = (num % (256 * 256)) % 256;
            return new byte[] { (byte)n, (byte)n1, (byte)n2 };
        }
        /// <summary>
        /// 把字节数组转换为数字
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static int NumToBytes(byte[] bytes)
        {
            int sum = 0;
            for (int i = 0; i < bytes.Length; i++)
            {
                // Shifts the running value one byte left before adding, the inverse of the int
                // overload, e.g. {1, 17, 112} gives 70000; an empty array gives 0.
                sum *= 256;
                sum += bytes[i];
            }
            return sum;
        }
    }
}
