// Stand-in for the maker's own Selnovia.Lib.Utils library, which is not to be had: only the string
// check that HIDDevOperation calls.
namespace Selnovia.Lib.Utils
{
    public static class StringUtil
    {
        public static bool IsNullOrEmpty(string str)
        {
            return string.IsNullOrEmpty(str);
        }
    }
}
