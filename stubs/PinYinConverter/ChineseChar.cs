// Plain stand-in for ChineseChar of Microsoft's Chinese pinyin library (Microsoft.International.Converters.PinYinConverter),
// which no registry here serves and whose reading table would outgrow its one caller, 027's GetBank.ashx. It holds only
// what GetBank calls and knows no readings: it takes every character as one it can't read and throws
// NotSupportedException, as the library does for a character outside its table, so GetBank's pinyin helpers keep the
// character itself.
using System;
using System.Collections.ObjectModel;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        public ChineseChar(char ch)
        {
            throw new NotSupportedException("no pinyin reading for '" + ch + "' in this stand-in");
        }

        public short PinyinCount { get; private set; }

        public ReadOnlyCollection<string> Pinyins { get; private set; }
    }
}
