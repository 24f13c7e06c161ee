/*
 * Validates text typed into input fields. Short code fields are checked with anchored patterns
 * plus a length cap, and message text is checked by its UTF-8 byte count via
 * DataConvert.StringToUTF8. A null input makes the regex checks throw rather than return false.
 */
using System.Text.RegularExpressions;
using Utils.Convert;

namespace Utils.Common
{
    public class InputLimit
    {
        /// <summary>
        /// 区域码输入限制
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool AreaInputLimit(string input)
        {
            var regex = new Regex(@"^([A-Z0-9])$");
            // The length test also rejects a trailing newline that $ accepts, e.g. "A" plus a
            // newline matches the pattern but has length 2.
            if (regex.IsMatch(input) && input.Length <= 1)
            {
                return true;

            }
            return false;
        }
        /// <summary>
        /// 呼叫器名称输入限制
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool CallerNameInputLimit(string input)
        {
            var regex = new Regex(@"^([A-Z0-9])+$");
            // One to three uppercase letters or digits pass, e.g. "AB1". An empty string fails
            // because + needs at least one character, and "ABCD" fails the length cap.
            if (regex.IsMatch(input) && input.Length <= 3)
            {
                return true;

            }
            return false;
        }
        /// <summary>
        /// 手环ID输入限制
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool BraceletIDInputLimit(string input)
        {
            var regex = new Regex(@"^([0-9])+$");
            if (regex.IsMatch(input) && input.Length <= 3)
            {
                return true;

            }
            return false;
        }
        /// <summary>
        /// 发射器Id输入限制
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool LauncherIDInputLimit(string input)
        {
            var regex = new Regex(@"^([0-9])+$");
            // Accepts one to four digits, e.g. "0123" passes while "12345" fails; the bracelet ID
            // check allows only three.
            if (regex.IsMatch(input) && input.Length <= 4)
            {
                return true;

            }
            return false;
        }
        /// <summary>
        /// 短信字符输入限制
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool MessageInputLimit(string input, int maxlength)
        {
            // Counts UTF-8 bytes, not characters, so a Chinese character such as 中 costs 3 bytes:
            // with maxlength 6, two such characters pass and three fail.
            if (StringToByteLength(input) <= maxlength)
            {
                return true;

            }
            return false;
        }
        /// <summary>
        /// 计算字符串所占字节数
        /// </summary>
        public static int StringToByteLength(string str)
        {
            byte[] bytearray = DataConvert.StringToUTF8(str);
            if (bytearray != null)
                return bytearray.Length;
            return 0;
        }
    }
}
