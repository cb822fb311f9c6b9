/*
 * Holds the result of one ranking check for a keyword: the page and position where it was found,
 * the result's URL, title, description and raw HTML, and the number of ad slots seen. title,
 * description and html start empty rather than null, while url, keyword and date start null.
 */
namespace cytaro.talravio.bdsem.bean
{
    class SemBaiDuRankBean
    {
        private int row;///行号
        private string fwinfoid;//唯一ID
        private string keyword;//关键词
        /// <summary>
        /// PageNo starts at -1, so a bean that was never filled in reads as the first state listed
        /// beside it.
        /// </summary>
        private int pageNo = -1;//-1：未找到,0：未查询,1-10百度结果,11-...分页
        /// <summary>
        /// rankNo has no initializer, so it starts at 0, which is none of the negative codes listed
        /// beside it.
        /// </summary>
        private int rankNo;//-2：反作弊:如过期结果  -3:拒绝执行:如同一IP短时间查询过多
        private string url;
        private int area;//0互联网,1国内,2国外
        private int type = 0;//0:自然排名,1:品牌专区,2:图片聚合
        private string title="";
        private string description="";
        private int adCount;//基层为3.网页推广0-3,首条2.网页推广0-1
        private string date;
        private int left = 0;//首条只显示一条
        private string html = "";

        public int Row { get => row; set => row = value; }
        public string Fwinfoid { get => fwinfoid; set => fwinfoid = value; }
        public string Keyword { get => keyword; set => keyword = value; }
        public int PageNo { get => pageNo; set => pageNo = value; }
        public int RankNo { get => rankNo; set => rankNo = value; }
        public string Url { get => url; set => url = value; }
        public int Type { get => type; set => type = value; }
        public int Area { get => area; set => area = value; }
        public string Title { get => title; set => title = value; }
        public string Description { get => description; set => description = value; }
        public int AdCount { get => adCount; set => adCount = value; }
        public string Date { get => date; set => date = value; }
        public int Left { get => left; set => left = value; }
        public string Html { get => html; set => html = value; }
    }
}
