/*
 * Holds per-unit statistics together with the ids and names of both the unit and its plan.
 * Impressions, clicks, cost, conversions and prices are doubles, while the state fields and phone
 * conversions are ints. With no constructor or initializers, numbers start at 0 and strings,
 * extbind included, start at null.
 */
namespace cytaro.talravio.bdsem.bean
{
    class SemBaiDuUnitDataBean
    {
        private long planid;
        private long unitid;
        private string planname;
        private string unitname;
        private string extbind;
        private int phonetrans;
        /// <summary>
        /// Typed double as in SemBaiDuKeywordBean.Unitbid, so the two can be copied without
        /// conversion.
        /// </summary>
        private double unitbid;
        private double shows;
        private double clks;
        private int pausestat;
        private double avgprice;
        private int unitstat;
        private double trans;
        private double paysum;

        public long Planid { get => planid; set => planid = value; }
        public long Unitid { get => unitid; set => unitid = value; }
        public string Planname { get => planname; set => planname = value; }
        public string Unitname { get => unitname; set => unitname = value; }
        public string Extbind { get => extbind; set => extbind = value; }
        public int Phonetrans { get => phonetrans; set => phonetrans = value; }
        public double Unitbid { get => unitbid; set => unitbid = value; }
        public double Shows { get => shows; set => shows = value; }
        public double Clks { get => clks; set => clks = value; }
        public int Pausestat { get => pausestat; set => pausestat = value; }
        public double Avgprice { get => avgprice; set => avgprice = value; }
        public int Unitstat { get => unitstat; set => unitstat = value; }
        public double Trans { get => trans; set => trans = value; }
        public double Paysum { get => paysum; set => paysum = value; }
    }
}
