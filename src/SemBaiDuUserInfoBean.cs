/*
 * Holds account-level figures such as budgets, today's spend, balance and days consumable, plus
 * region and user name strings.
 */
namespace cytaro.talravio.bdsem.bean
{
    class SemBaiDuUserInfoBean
    {
        private string userstat;
        private string weekbudget;
        private int bgttype;
        private double wbudget;
        private double todaypaysum;
        private double balance;
        private int daysconsumable;
        private string wregion;
        private string username;

        /// <summary>
        /// Only balance gets a starting value, the fixed number -66778899; every other field keeps
        /// its language default (0 or null).
        /// </summary>
        public SemBaiDuUserInfoBean()
        {
            this.balance = -66778899;
        }

        public string Userstat { get => userstat; set => userstat = value; }
        public string Weekbudget { get => weekbudget; set => weekbudget = value; }
        public int Bgttype { get => bgttype; set => bgttype = value; }
        public double Wbudget { get => wbudget; set => wbudget = value; }
        public double Todaypaysum { get => todaypaysum; set => todaypaysum = value; }
        public double Balance { get => balance; set => balance = value; }
        public int Daysconsumable { get => daysconsumable; set => daysconsumable = value; }
        public string Wregion { get => wregion; set => wregion = value; }
        public string Username { get => username; set => username = value; }
    }
}
