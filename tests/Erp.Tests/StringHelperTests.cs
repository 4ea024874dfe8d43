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
    }
}
