/*
 * Holds one local user record: login name and password, site URL and host, state, type and
 * auto-run flags, hardware and cookie strings, the linked advertising account's id, token and
 * name, a word count, an expiry string and a secret. The constructor gives every field except
 * secret a starting value. Each property then stores and returns values unchanged, with no
 * validation.
 */
namespace cytaro.talravio.bdsem.bean
{
    class SemSrvUserBean
    {
        /// <summary>
        /// 记录ID
        /// </summary>
        private int fid;
        private string fusername;
        private string fuserpass;
        private string furl;
        private string furlHost;
        private string fstate;
        private string ftype;
        private string fautorun;
        private string fhardware;
        private string fcookie;
        private long bd_userid;
        private string bd_token;
        private string bd_username;
        private int fwordcount;
        private string fexpiredate;
        private string secret;

        /// <summary>
        /// secret is the only field left out here, so Secret returns null on a new instance, while
        /// every other string starts as "" or as a fixed text.
        /// </summary>
        public SemSrvUserBean()
        {
            // fid starts at -1, as in SemOutlineBean, rather than the language default 0.
            this.fid = -1;
            this.fusername = "";
            this.fuserpass = "";
            this.furl = "";
            this.furlHost = "";
            // State, type and auto-run are flag strings, starting "0", "1" and "0"; the first two
            // match the fstate and ftype defaults in SemOutlineBean.
            this.fstate = "0";
            this.ftype = "1";
            this.fautorun = "0";
            this.fhardware = "";
            this.fcookie = "";
            this.bd_userid = 0;
            this.bd_token = "";
            this.bd_username = "";
            // 50 matches the fwordcount default in SemOutlineBean.
            this.fwordcount = 50;
            // Stored as the literal text "now", not a computed date, so Fexpiredate returns that
            // word until it is replaced.
            this.fexpiredate = "now";
        }

        /// <summary>
        /// 记录ID
        /// </summary>
        public int Fid
        {
            get { return fid; }
            set { fid = value; }
        }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string Fusername
        {
            get { return fusername; }
            set { fusername = value; }
        }

        /// <summary>
        /// 用户密码
        /// </summary>
        public string Fuserpass
        {
            get { return fuserpass; }
            set { fuserpass = value; }
        }

        /// <summary>
        /// 网站地址
        /// </summary>
        public string Furl
        {
            get { return furl; }
            set { furl = value; }
        }

        /// <summary>
        /// 域名地址
        /// </summary>
        public string FurlHost
        {
            get { return furlHost; }
            set { furlHost = value; }
        }

        /// <summary>
        /// 激活状态
        /// </summary>
        public string Fstate
        {
            get { return fstate; }
            set { fstate = value; }
        }

        /// <summary>
        /// 用户类别
        /// </summary>
        public string Ftype
        {
            get { return ftype; }
            set { ftype = value; }
        }

        /// <summary>
        /// 自动登录
        /// </summary>
        public string Fautorun
        {
            get { return fautorun; }
            set { fautorun = value; }
        }

        /// <summary>
        /// 客户端信息
        /// </summary>
        public string Fhardware
        {
            get { return fhardware; }
            set { fhardware = value; }
        }

        /// <summary>
        /// 访问COOKIE记录
        /// </summary>
        public string Fcookie
        {
            get { return fcookie; }
            set { fcookie = value; }
        }

        /// <summary>
        /// 用户百度ID
        /// </summary>
        public long Bd_userid
        {
            get { return bd_userid; }
            set { bd_userid = value; }
        }

        /// <summary>
        /// 用户百度名称
        /// </summary>
        public string Bd_token
        {
            get { return bd_token; }
            set { bd_token = value; }
        }

        /// <summary>
        /// 用户百度用户名称
        /// </summary>
        public string Bd_username
        {
            get { return bd_username; }
            set { bd_username = value; }
        }

        /// <summary>
        /// 单次更改关键词
        /// </summary>
        public int Fwordcount
        {
            get { return fwordcount; }
            set { fwordcount = value; }
        }

        /// <summary>
        /// 用户百度用户有效期
        /// </summary>
        public string Fexpiredate
        {
            get { return fexpiredate; }
            set { fexpiredate = value; }
        }

        /// <summary>
        /// 百度用户密码加密秘钥
        /// </summary>
        public string Secret
        {
            get { return secret; }
            set { secret = value; }
        }
    }
}
