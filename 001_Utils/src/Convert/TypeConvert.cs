/*
 * Formats a serial number as a zero-padded string of a given width.
 */
using System;

namespace Utils.Convert
{
    public class TypeConvert
    {
        /// <summary>
        /// 序号转换为定长字符串
        /// </summary>
        /// <param name="num"></param>
        /// <param name="length">长度</param>
        /// <returns></returns>
        public static string SerialNumberConvert(int num, int length)
        {
            string str = "";
            for (int i = 0; i < length; i++)
            {
                str += "0";
            }
            // A format of length zeros pads without truncating, e.g. 7 with length 3 gives "007",
            // but 1234 gives "1234".
            return num.ToString(str);
        }
    }
}
