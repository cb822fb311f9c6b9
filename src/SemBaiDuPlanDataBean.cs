/*
 * Holds per-plan statistics: an id and name with click, cost, impression, conversion and
 * average-price figures. Clicks and impressions are typed double here, while SemBaiDuKeywordBean
 * keeps the same figures as strings, so moving values between them needs a conversion.
 */
namespace cytaro.talravio.bdsem.bean
{
    class SemBaiDuPlanDataBean
    {
        private long planid;
        private string planname;//推广计划名称
        private double clks;//点击数量
        private double paysum;//消费金额
        /// <summary>
        /// planid, clks and paysum have no initializer but also default to 0, so every number
        /// starts at 0 and only planname starts as null.
        /// </summary>
        private int planstat=0;
        private int phonetrans=0;
        private double trans=0;
        private double shows=0;//展现数量
        private int pausestat=0;
        private double avgprice=0;//平均点击价格

        public long Planid { get => planid; set => planid = value; }
        /// <summary>
        /// 推广计划名称
        /// </summary>
        public string Planname { get => planname; set => planname = value; }
        /// <summary>
        /// 点击数量
        /// </summary>
        public double Clks { get => clks; set => clks = value; }
        /// <summary>
        /// 消费金额
        /// </summary>
        public double Paysum { get => paysum; set => paysum = value; }
        public int Planstat { get => planstat; set => planstat = value; }
        public int Phonetrans { get => phonetrans; set => phonetrans = value; }
        public double Trans { get => trans; set => trans = value; }
        /// <summary>
        /// 展现数量
        /// </summary>
        public double Shows { get => shows; set => shows = value; }
        public int Pausestat { get => pausestat; set => pausestat = value; }
        /// <summary>
        /// 平均点击价格
        /// </summary>
        public double Avgprice { get => avgprice; set => avgprice = value; }
    }
}
