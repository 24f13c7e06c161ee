/*
 * Maps an evaluator status code (1, 2, 4 or 8) to a background color name and a matching font
 * color name; any other code gives an empty string.
 */
namespace Utils.Common
{
    public  class ColorAcquisition
    {
        public static string GetEvaluatorBackColorString(int status)
        {
            string colorString = string.Empty;
            if (status == 8)
            {
                colorString = "yellow";
            }
            else if (status == 2)
            {
                colorString = "red";
            }
            else if (status == 4)
            {
                colorString = "green";
            }
            else if (status == 1)
            {
                colorString = "blue";
            }
        
            return colorString;
        }

        /// <summary>
        /// Black text is chosen only for status 8, whose background is yellow; the blue, red and
        /// green backgrounds of 1, 2 and 4 get white.
        /// </summary>
        public static string GetEvaluatorFontColorString(int status)
        {
            string fontColorString = string.Empty;
            if (status == 1)
            {
                fontColorString = "white";
            }
            else if (status == 2)
            {
                fontColorString = "white";
            }
            else if (status == 4)
            {
                fontColorString = "white";
            }
            else if(status == 8)
            {
                fontColorString = "black";
            }
            return fontColorString;
        }
    }
}
