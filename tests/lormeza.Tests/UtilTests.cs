using System;
using System.Windows.Forms;
using Xunit;

namespace lormeza.Tests
{
    // J75: the parsing and formatting rules the screens rest on.
    public class UtilTests
    {
        [Fact]
        public void NumbersAndFieldsParseByTheirRules()
        {
            Assert.Equal(123, Util.ToInt32("123"));
            Assert.Equal(0, Util.ToInt32("-5"));
            Assert.Equal(0, Util.ToInt32(" 12"));
            Assert.Equal(0, Util.ToInt32("1,000"));
            Assert.Equal(0, Util.ToInt32((string)null));
            Assert.Equal("20", Util.GetFieldByIndexStr("10,20,30", "1", 1));
            Assert.Equal("10,20,30", Util.GetFieldByIndexStr("10,20,30", "1", 3));
            Assert.Equal("3", Util.GetFieldByIndexStr("a,b,", "count", 0));
        }

        [Fact]
        public void DatesFormatAndCountByTheirRules()
        {
            var dp = new DateTimePicker { Value = new DateTime(2024, 3, 5) };
            Assert.Equal("20240305", Util.CondateTimePicker_String(dp));
            Assert.Equal("2024-03-05", Util.CondateTimePicker_String(dp, "yyyy-mm-dd"));
            Assert.Equal("", Util.CondateTimePicker_String(dp, "dd"));
            Assert.Equal("화", Util.get_datetime_yoil("20240305"));
            Assert.Equal(9, Util.getday_remain("2024-03-10", "2024-03-01"));
            Assert.Equal(-9, Util.getday_remain("2024-03-01", "2024-03-10"));
        }

        [Fact]
        public void TextIsReplacedAndFormattedByItsRules()
        {
            Assert.Equal("a,b\nc￦d", Util.ReplaceT("a.b!c/d"));
            Assert.Equal("a,b\nc.d", Util.ReplaceF("a.b!c/d"));
            Assert.Equal("", Util.ConZeroTospace("0"));
            Assert.Equal("1,234,567", Util.ConIntToStr(1234567));
            Assert.Equal("", Util.ConIntToStr(0));
        }
    }
}
