/*
 * Builds one log entry per event. Each constructor takes the next id from the shared counter
 * SemParUtils.log_id, stamps the creation time via SemCommonUtils.getDate, and starts the entry
 * with Show and IsSave false. The keyword-bean constructors copy Winfoid and Showword with a
 * match-type suffix, and differ only in whether the price comes from the bean's Fcurrentprice or
 * from a separate argument. The string constructor takes keyword and id as given. Plan and unit
 * names start as "-" in every constructor, even when a keyword bean is passed.
 */
using cytaro.talravio.bdsem.utils;

namespace cytaro.talravio.bdsem.bean
{
    class SemBaiDuLogsBean
    {
        private int id;
        private string fplanname;
        private string funitname;
        private string fwinfoid;
        private string fkeyword;
        private double fprice;
        private string fdescription;
        private string ftype;//任务类型：0代表排名检测，1代表修改出价
        private int flevel;//1普通日志信息，2:出价修改信息
        private string fdate;
        /// <summary>
        /// Both show and isSave start false in every constructor, and nothing in this class sets
        /// them to true.
        /// </summary>
        private bool show;
        private bool isSave;
        /// <summary>
        /// Leaves flevel at 0, outside the documented values 1 and 2, and leaves ftype and
        /// fdescription null; fkeyword and fwinfoid become "-".
        /// </summary>
        public SemBaiDuLogsBean()
        {
            // Post-increment: the entry takes the counter's current value and the shared counter
            // moves up by one, so ids follow creation order.
            this.id = SemParUtils.log_id++;
            this.fplanname = "-";
            this.funitname = "-";
            this.fkeyword = "-";
            this.fprice = 0;
            this.show = false;
            // Passes the pattern yyyy-MM-dd HH:mm:ss and 0 to SemCommonUtils.getDate; the result
            // is kept as text, not as a DateTime.
            this.fdate = SemCommonUtils.getDate("yyyy-MM-dd HH:mm:ss",0);
            this.isSave = false;
            this.fwinfoid = "-";
        }
        /// <summary>
        /// 关键词更新日志记录类
        /// </summary>
        /// <param name="sbdkb"></param>
        /// <param name="flevel"></param>
        public SemBaiDuLogsBean(SemBaiDuKeywordBean sbdkb,int flevel)
        {
            this.id = SemParUtils.log_id++;
            this.fplanname = "-";
            this.funitname = "-";
            // Wmatch is compared with string ==, so null falls through to the plain keyword.
            // Example: Showword "shoes" with Wmatch "63" gives "shoes--精确", and with Wmatch "7" it
            // stays "shoes".
            if (sbdkb.Wmatch == "15")
            {
                this.fkeyword = sbdkb.Showword + "--广泛";
            }
            else if (sbdkb.Wmatch == "31")
            {
                this.fkeyword = sbdkb.Showword + "--短语";
            }
            else if (sbdkb.Wmatch == "63")
            {
                this.fkeyword = sbdkb.Showword + "--精确";
            }
            else
            {
                this.fkeyword = sbdkb.Showword;
            }
            // Logs the keyword's current price, so Fcurrentprice must already hold the value to
            // record when this runs.
            this.fprice =sbdkb.Fcurrentprice;
            this.show = false;
            this.fdate = SemCommonUtils.getDate("yyyy-MM-dd HH:mm:ss",0);
            this.isSave = false;
            this.fwinfoid = sbdkb.Winfoid;
            this.flevel = flevel;
        }
        /// <summary>
        /// 关键词出价日志记录类
        /// </summary>
        /// <param name="sbdkb"></param>
        /// <param name="fprice"></param>
        /// <param name="flevel"></param>
        public SemBaiDuLogsBean(SemBaiDuKeywordBean sbdkb,double fprice, int flevel)
        {
            this.id = SemParUtils.log_id++;
            this.fplanname = "-";
            this.funitname = "-";
            // Repeats the match-type mapping above, so a new match code has to be added in both
            // constructors to get a label.
            if (sbdkb.Wmatch == "15")
            {
                this.fkeyword = sbdkb.Showword + "--广泛";
            }
            else if (sbdkb.Wmatch == "31")
            {
                this.fkeyword = sbdkb.Showword + "--短语";
            }
            else if (sbdkb.Wmatch == "63")
            {
                this.fkeyword = sbdkb.Showword + "--精确";
            }
            else
            {
                this.fkeyword = sbdkb.Showword;
            }
            this.fprice = fprice;
            this.show = false;
            this.fdate = SemCommonUtils.getDate("yyyy-MM-dd HH:mm:ss",0);
            this.isSave = false;
            this.fwinfoid = sbdkb.Winfoid;
            this.flevel = flevel;
        }

        /// <summary>
        /// 关键词出价日志记录类
        /// </summary>
        /// <param name="fkeyword"></param>
        /// <param name="fwinfoid"></param>
        /// <param name="flevel"></param>
        /// <param name="fprice"></param>
        public SemBaiDuLogsBean(string fkeyword,string fwinfoid,int flevel,double fprice)
        {
            this.id = SemParUtils.log_id++;
            this.fplanname = "-";
            this.funitname = "-";

            this.fkeyword = fkeyword;
            this.fprice = fprice;
            this.show = false;
            this.fdate = SemCommonUtils.getDate("yyyy-MM-dd HH:mm:ss",0);
            this.isSave = false;
            this.fwinfoid = fwinfoid;
            this.flevel = flevel;
            
        }

        public int Id { get => id; set => id = value; }
        public string Fplanname { get => fplanname; set => fplanname = value; }
        public string Funitname { get => funitname; set => funitname = value; }
        public string Fwinfoid { get => fwinfoid; set => fwinfoid = value; }
        public double Fprice { get => fprice; set => fprice = value; }
        public string Fkeyword { get => fkeyword; set => fkeyword = value; }
        public string Fdescription { get => fdescription; set => fdescription = value; }
        /// <summary>
        /// 任务类型：0代表排名检测，1代表修改出价
        /// </summary>
        public string Ftype { get => ftype; set => ftype = value; }
        /// <summary>
        /// 1普通日志信息，2:出价修改信息
        /// </summary>
        public int Flevel { get => flevel; set => flevel = value; }
        /// <summary>
        /// 最后一次修改时间
        /// </summary>
        public string Fdate { get => fdate; set => fdate = value; }
        public bool Show { get => show; set => show = value; }
        public bool IsSave { get => isSave; set => isSave = value; }
    }
}
