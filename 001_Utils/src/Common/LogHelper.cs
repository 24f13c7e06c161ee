using Serilog;

namespace Utils.Common
{
    /// <summary>
    /// 日志帮助类
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// 信息
        /// </summary>
        /// <param name="msg"></param>
        public static void Info(string msg)
        {
            // msg is used as a Serilog message template, so braces inside it are parsed as
            // property holes.
            Log.Information(msg);
        }
        /// <summary>
        /// 错误
        /// </summary>
        /// <param name="msg"></param>
        public static void Error(string msg)
        {
            Log.Error(msg);
        }

    }
}
