/*
 * Maps an evaluator status code to a relative icon path, using the same 1, 2, 4 and 8 codes as
 * ColorAcquisition; any other code returns an empty string.
 */
namespace Utils.Common
{
    public class IconAcquisition
    {
        public static string GetOneEvaluatorIconUrl(int status)
        {
            string imgUrl = string.Empty;
            if (status == 8)
            {
                imgUrl = @"./assets/img/good.png";
            }
            else if (status == 2)
            {
                imgUrl = @"./assets/img/unacceptable.png";
            }
            else if (status == 4)
            {
                imgUrl = @"./assets/img/perfect.png";
            }
            else if (status == 1)
            {
                imgUrl = @"./assets/img/average.png";
            }
            
            return imgUrl;
        }
    }
}
