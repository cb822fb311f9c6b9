/*
 * Holds a class id with a name and a date string; both strings start empty rather than null, and
 * the id starts at 0.
 */
namespace cytaro.talravio.bdsem.bean
{
    class SemClassBean
    {
        private long fclassid;
        private string fclassname="";
        private string fdate = "";

        public long Fclassid { get => fclassid; set => fclassid = value; }
        public string Fclassname { get => fclassname; set => fclassname = value; }
        public string Fdate { get => fdate; set => fdate = value; }
    }
}
