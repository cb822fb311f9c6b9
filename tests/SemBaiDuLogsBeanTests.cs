/*
 * Tests SemBaiDuLogsBean built from a keyword: Fkeyword gets a suffix chosen by the Wmatch code,
 * and successive entries take consecutive Ids and either the keyword's current price or a price
 * passed in, with the three-argument form also setting Flevel.
 */
using cytaro.talravio.bdsem.bean;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cytaro.talravio.bdsem.tests
{
    public class SemBaiDuLogsBeanTests
    {
        [Theory]
        [InlineData("15", "鲜花--广泛")]
        [InlineData("31", "鲜花--短语")]
        [InlineData("63", "鲜花--精确")]
        [InlineData("7", "鲜花")]
        public void KeywordGetsItsMatchType(string wmatch, string fkeyword)
        {
            SemBaiDuKeywordBean keyword = new SemBaiDuKeywordBean { Showword = "鲜花", Wmatch = wmatch };

            Assert.Equal(fkeyword, new SemBaiDuLogsBean(keyword, 1).Fkeyword);
            Assert.Equal(fkeyword, new SemBaiDuLogsBean(keyword, 2.5, 2).Fkeyword);
        }

        [Fact]
        public void EntriesTakeNextIdAndTheirPrice()
        {
            SemBaiDuKeywordBean keyword = new SemBaiDuKeywordBean { Showword = "鲜花", Winfoid = "9", Fcurrentprice = 1.2 };

            SemBaiDuLogsBean first = new SemBaiDuLogsBean(keyword, 1);
            SemBaiDuLogsBean second = new SemBaiDuLogsBean(keyword, 3.4, 2);

            Assert.Equal(first.Id + 1, second.Id);
            Assert.Equal(1.2, first.Fprice);
            Assert.Equal(3.4, second.Fprice);
            Assert.Equal("9", second.Fwinfoid);
            Assert.Equal(2, second.Flevel);
        }
    }
}
