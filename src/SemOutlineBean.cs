/*
 * Holds one account registration record: a URL, state and type flags, hardware and cookie strings,
 * a user name, a word count, expiry and registration times, and contact fields. Every field except
 * fregistertime has an initializer, so a new bean has no null apart from that one. The
 * placeholders are "-" for hardware, cookie, user name and expiry, and an empty string for the URL
 * and contact fields.
 */
namespace cytaro.talravio.bdsem.bean
{
    class SemOutlineBean
    {
        /// <summary>
        /// fid starts at -1 rather than the language default 0.
        /// </summary>
        private int fid = -1;
        private string furl = "";
        private string fstate = "0";//0代表执行，1代表暂停
        private string ftype = "1";//0 public,1 private
        private string fhardware = "-";
        private string fcookie = "-";
        private string bdusername = "-";
        /// <summary>
        /// Starts at 50, the same default that SemSrvUserBean gives its fwordcount.
        /// </summary>
        private int fwordcount = 50;
        private string fexpiredate = "-";//过期时间 -1为一直有效为6个月提醒一次。到期前一周提示
        private string fregistertime;
        private string fcorpname = "";
        private string fcontactname = "";
        private string femail = "";
        private string fmobile = "";
        private string fqqmsn = "";

        public int Fid { get => fid; set => fid = value; }
        public string Furl { get => furl; set => furl = value; }
        public string Fstate { get => fstate; set => fstate = value; }
        public string Ftype { get => ftype; set => ftype = value; }
        public string Fhardware { get => fhardware; set => fhardware = value; }
        public string Fcookie { get => fcookie; set => fcookie = value; }
        public string Bdusername { get => bdusername; set => bdusername = value; }
        public int Fwordcount { get => fwordcount; set => fwordcount = value; }
        public string Fexpiredate { get => fexpiredate; set => fexpiredate = value; }
        public string Fregistertime { get => fregistertime; set => fregistertime = value; }
        public string Fcorpname { get => fcorpname; set => fcorpname = value; }
        public string Fcontactname { get => fcontactname; set => fcontactname = value; }
        public string Femail { get => femail; set => femail = value; }
        public string Fmobile { get => fmobile; set => fmobile = value; }
        public string Fqqmsn { get => fqqmsn; set => fqqmsn = value; }
    }
}
