/*
 * Checks that String2Html turns &lt; and &gt; back into angle brackets, and that GetPromotionCode
 * yields six characters from letters and digits without O, l, 0 and 1.
 */
using PelbeRex.CustomerAPI.Common;
using Xunit;

namespace Erp.Tests
{
    public class StringHelperTests
    {
        [Fact]
        public void String2HtmlTurnsEscapedTagsBack()
        {
            Assert.Equal("<b>x</b>", StringHelper.String2Html("&lt;b&gt;x&lt;/b&gt;"));
        }

        [Fact]
        public void PromotionCodeIsSixCharactersOfTheReadableAlphabet()
        {
            var code = StringHelper.GetPromotionCode();

            Assert.Matches("^[A-NP-Za-km-z2-9]{6}$", code);
        }
    }
}
