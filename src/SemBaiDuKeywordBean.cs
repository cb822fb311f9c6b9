/*
 * Holds one keyword row of a search-ad account together with the per-keyword settings that ranking
 * and bidding code reads and writes for it. The first group of fields carries account data such as
 * plan, unit and keyword ids, statistics and pause state, mostly as strings. The f-prefixed group
 * carries monitoring options such as price bounds, target rank, device and a failure counter.
 * Every field has a property that stores and returns the value unchanged, with no checks on range
 * or format, so limits such as the price bounds are not enforced here.
 */
namespace cytaro.talravio.bdsem.bean
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and can only be used inside
    /// its own assembly.
    /// </summary>
    class SemBaiDuKeywordBean
    {
        /// <summary>
        /// row has no initializer and the constructor does not set it, so it is 0 until Row is
        /// assigned.
        /// </summary>
        private int row;//行号
        private string planid;//推广计划ID
        private string planname;//推广计划名称
        private string unitid;//推广单元ID
        private string unitname;//推广单元名称
        private string wordid;//推广关键词ID
        private string showword;//推广关键词
        /// <summary>
        /// The SemBaiDuLogsBean constructors that take a keyword bean copy this into Fwinfoid,
        /// which ties each log entry back to this keyword.
        /// </summary>
        private string winfoid;//唯一标识
        private string avgprice;//平均点击价格
        private string activestat;//推广状态
        /// <summary>
        /// SemBaiDuLogsBean compares this string with "15", "31" and "63" and appends a match-type
        /// label to the keyword text; any other value, null included, leaves the keyword text bare.
        /// </summary>
        private string wmatch;
        private string shows;//展现数量
        private string wctrl;
        private string clks;//点击数量
        private string paysum;//消费金额
        /// <summary>
        /// unitbid is held as a double, while neighbouring price fields such as avgprice and bid
        /// are kept as strings.
        /// </summary>
        private double unitbid;
        private string bid;//创意价格
        /// <summary>
        /// Not set by the constructor, so a new bean holds null here rather than "0".
        /// </summary>
        private string pausestat;//"0"--推广中，"1"--暂停状态
        private string wurl;
        private string showqstat;
        private string trans;
        /// <summary>
        /// This field has no initializer and no constructor assignment, so Wordstat starts as null
        /// in this class; SemBaiDuKeywordPauseBean is the class that starts it at "-108".
        /// </summary>
        private string wordstat;//默认值-108
        private int frank;
        /// <summary>
        /// Gets its starting value of 1 only from the constructor, not from a field initializer.
        /// </summary>
        private int fprank;
        private string ftype="1";//0为不进行排名监控1为进行监控
        private double fminprice=0.5;//最低价格
        /// <summary>
        /// Starts at 0, below the 0.5 minimum; nothing in this class keeps the maximum at or above
        /// the minimum.
        /// </summary>
        private double fmaxprice=0;//最高价格
        /// <summary>
        /// The SemBaiDuLogsBean (bean, level) constructor copies this into its Fprice, so it must
        /// hold the price to be logged before that entry is created.
        /// </summary>
        private double fcurrentprice;
        private string fstate="0";//默认是否修改0为未修改1为修改，修改完就要回写代表这条数据已被操作
        private string frankstate = "1";//最初默认状态为1为激活状态，0则激活不动
        private int fregion =-108;//全国
        private int fpage=0;//1代表指定排序，0代表按照价格排序
        private int fppage = 1;//指定排名
        /// <summary>
        /// Declared without a value; the constructor sets both this and fdate to "-", so a new bean
        /// shows a dash rather than null.
        /// </summary>
        private string frankdate;
        private string fdate;
        private int fplowrank=3;
        private string franktype = "2";
        private string foppurl;
        private int flevel = 1;
        private int fcycle=1;
        private string ftype2 = "1";
        private string fadjustmark = "2";
        private string finitprice = "1";
        private double foriginal = 0.5;
        private int finterval = 30;
        private string fautoright = "0";
        private string fdevice = "1";//1电脑，2移动
        private string fmrpriority = "0";//0默认，1价格优先，2流量优先
        private string fkeepon = "1";//流量保持
        private string ffront = "0";//1为首条
        private string html = "";
        private string frandid = "";//唯一标识，获取真实价格的时候用到
        private int ffailcount = 0;//获取失败计数器，10次就去掉
        private string frivalurl = "";//竞争对手url
        private string fcompetition="0";//竞争度

        /// <summary>
        /// Runs after the field initializers, so the values set here are the ones a new instance
        /// ends with. Most repeat the initializers; frank, fprank, frankdate and fdate get their
        /// only defaults here. A default changed only at a field declaration has no effect for any
        /// field that is reassigned here.
        /// </summary>
        public SemBaiDuKeywordBean()
        {

            this.frank = 0;
            this.fprank = 1;
            this.ftype = "1";
            this.fminprice = 0.5;
            this.fmaxprice = 0;
            this.fstate = "0";
            this.fregion = -108;
            this.fpage = 0;
            this.fppage=1;

            this.fprank = 1;
            this.frankdate = "-";
            this.fdate = "-";
            this.franktype = "2";
            this.fplowrank = 3;
            this.flevel = 1;

            this.frankstate = "1";
            this.fcycle =1;
            this.ftype2 = "1";//1是电脑端，2移动
            this.fadjustmark = "2";
            this.finitprice = "1";
            this.foriginal = 0.5;
            this.finterval = 30;
            this.fautoright = "0";
            this.fdevice = "1";//1电脑，2移动
            this.fmrpriority = "0";//0默认，1价格优先，2流量优先
            this.fkeepon = "1";//流量保持
            this.ffront = "0";//1为首条,0默认
            this.html = "";
            this.frandid = "";//唯一标识，获取真实价格的时候用到
            this.ffailcount = 0;//获取失败计数器，10次就去掉
            this.frivalurl = "";//竞争对手url
            this.fcompetition = "0";//竞争度

        }
        /// <summary>
        /// 前首条API字段
        /// </summary>
        public string Fautoright { get => fautoright; set => fautoright = value; }
        /// <summary>
        /// 杠杆字段
        /// </summary>
        public string Fadjustmark { get => fadjustmark; set => fadjustmark = value; }
        /// <summary>
        /// 初始价格方式字段
        /// </summary>
        public string Finitprice { get => finitprice; set => finitprice = value; }
        /// <summary>
        /// 原始出价字段
        /// </summary>
        public double Foriginal { get => foriginal; set => foriginal = value; }
        /// <summary>
        /// 研究时间间隔字段
        /// </summary>
        public int Finterval { get => finterval; set => finterval = value; }
        /// <summary>
        /// 行号
        /// </summary>
        public int Row { get => row; set => row = value; }
        /// <summary>
        /// 推广计划ID
        /// </summary>
        public string Planid { get => planid; set => planid = value; }
        /// <summary>
        /// 推广计划名称
        /// </summary>
        public string Planname { get => planname; set => planname = value; }
        /// <summary>
        /// 推广单元ID
        /// </summary>
        public string Unitid { get => unitid; set => unitid = value; }
        /// <summary>
        /// 推广单元名称
        /// </summary>
        public string Unitname { get => unitname; set => unitname = value; }
        /// <summary>
        /// 推广关键词ID
        /// </summary>
        public string Wordid { get => wordid; set => wordid = value; }
        /// <summary>
        /// 推广关键词
        /// </summary>
        public string Showword { get => showword; set => showword = value; }
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string Winfoid { get => winfoid; set => winfoid = value; }
        /// <summary>
        /// 平均点击价格
        /// </summary>
        public string Avgprice { get => avgprice; set => avgprice = value; }
        /// <summary>
        /// 推广状态
        /// </summary>
        public string Activestat { get => activestat; set => activestat = value; }
        public string Wmatch { get => wmatch; set => wmatch = value; }
        /// <summary>
        /// 展现数量
        /// </summary>
        public string Shows { get => shows; set => shows = value; }
        public string Wctrl { get => wctrl; set => wctrl = value; }
        /// <summary>
        /// 点击数量
        /// </summary>
        public string Clks { get => clks; set => clks = value; }
        /// <summary>
        /// 消费金额
        /// </summary>
        public string Paysum { get => paysum; set => paysum = value; }
        public double Unitbid { get => unitbid; set => unitbid = value; }
        /// <summary>
        /// 创意价格
        /// </summary>
        public string Bid { get => bid; set => bid = value; }
        /// <summary>
        /// "0"--推广中，"1"--暂停状态
        /// </summary>
        public string Pausestat { get => pausestat; set => pausestat = value; }
        public string Wurl { get => wurl; set => wurl = value; }
        public string Showqstat { get => showqstat; set => showqstat = value; }
        public string Trans { get => trans; set => trans = value; }
        /// <summary>
        /// 默认值-108
        /// </summary>
        public string Wordstat { get => wordstat; set => wordstat = value; }
        public int Frank { get => frank; set => frank = value; }
        public int Fprank { get => fprank; set => fprank = value; }
        /// <summary>
        /// 0为不进行排名监控1为进行监控
        /// </summary>
        public string Ftype { get => ftype; set => ftype = value; }
        /// <summary>
        /// 最低价格
        /// </summary>
        public double Fminprice { get => fminprice; set => fminprice = value; }
        public double Fmaxprice { get => fmaxprice; set => fmaxprice = value; }
        public double Fcurrentprice { get => fcurrentprice; set => fcurrentprice = value; }
        /// <summary>
        /// 默认是否修改0为未修改1为修改，修改完就要回写代表这条数据已被操作
        /// </summary>
        public string Fstate { get => fstate; set => fstate = value; }/// <summary>
        /// 全国
        /// </summary>
        public int Fregion { get => fregion; set => fregion = value; }/// <summary>
        /// 1代表指定排序，0代表按照价格排序
        /// </summary>
        public int Fpage { get => fpage; set => fpage = value; }
        /// <summary>
        /// 指定排名
        /// </summary>
        public int Fppage { get => fppage; set => fppage = value; }
        public string Frankdate { get => frankdate; set => frankdate = value; }
        public string Fdate { get => fdate; set => fdate = value; }
        public int Fplowrank { get => fplowrank; set => fplowrank = value; }
        public string Franktype { get => franktype; set => franktype = value; }
        public string Foppurl { get => foppurl; set => foppurl = value; }
        public int Flevel { get => flevel; set => flevel = value; }
        /// <summary>
        /// 最初默认状态为1为激活状态，0则激活不动
        /// </summary>
        public string Frankstate { get => frankstate; set => frankstate = value; }

        public int Fcycle { get => fcycle; set => fcycle = value; }
        public string Ftype2 { get => ftype2; set => ftype2 = value; }
        /// <summary>
        /// 1电脑，2移动
        /// </summary>
        public string Fdevice { get => fdevice; set => fdevice = value; }
        public string Fmrpriority { get => fmrpriority; set => fmrpriority = value; }
        public string Fkeepon { get => fkeepon; set => fkeepon = value; }
        public string Ffront { get => ffront; set => ffront = value; }
        /// <summary>
        /// Starts as an empty string, not null, as does SemBaiDuRankBean.Html.
        /// </summary>
        public string Html { get => html; set => html = value; }
        public string Frandid { get => frandid; set => frandid = value; }
        public int Ffailcount { get => ffailcount; set => ffailcount = value; }
        public string Frivalurl { get => frivalurl; set => frivalurl = value; }
        public string Fcompetition { get => fcompetition; set => fcompetition = value; }
    }
}
