/*
 * Patterns read by MobileHelper.CheckMobile; each is anchored with ^ and $, so the whole string
 * must match, and each allows an optional leading prefix.
 */
namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// Example: 13812345678 matches CnRegular as 138 plus eight digits, and 09012345678 matches
    /// JPRegular as 0, 90 and eight digits.
    /// </summary>
    public class MobileRegexConsts
    {
        //国内 中国（+86）
        public const string CnRegular = "(^(0|86|17951)?(13[0-9]|15[0-9]|17[0-9]|18[0-9]|14[57]|19[0-9]|16[0-9])[0-9]{8}$)";

        //国外 柬埔寨（+855）
        public const string KhRegular = "(^(0?(10|15|16|69|70|81|86|87|93|96|98|11|12|14|17|61|76|77|78|79|85|89|92|95|99|18|31|60|66|67|68|71|88|90|97|13|80|83|84|38))[0-9]{6,7}$)";

        //国外 印度尼西亚（+62）
        public const string IDRegular = "(^0?8[0-9]{8,11}$)";

        //国外 菲律宾（+63）
        public const string PerRegular = "(^0?3[0-9]{8,11}$)";

        //国外 老挝
        public const string LARegular = "(^0?[0-9]{10}$)";

        //国外 日本（+81）
        public const string JPRegular = "(^(0?(70|80|90))[0-9]{8}$)";
    }
}
