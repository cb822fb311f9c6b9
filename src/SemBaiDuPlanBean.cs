/*
 * Describes one promotion plan entry by id, name, level, state and sub-item counts, plus a region
 * string. There is no constructor, so every field except fwregion, which starts as an empty
 * string, holds the language default (null or 0) until set.
 */
namespace cytaro.talravio.bdsem.bean
{
    class SemBaiDuPlanBean
    {
        private string mtllevel;
        private long mtlid;
        private int subideacount;
        private string mtlname;
        private string fwregion="";
        private int submtlcount;
        private int mtlstat;

        public string Mtllevel { get => mtllevel; set => mtllevel = value; }
        public long Mtlid { get => mtlid; set => mtlid = value; }
        public int Subideacount { get => subideacount; set => subideacount = value; }
        public string Mtlname { get => mtlname; set => mtlname = value; }
        public int Submtlcount { get => submtlcount; set => submtlcount = value; }
        public int Mtlstat { get => mtlstat; set => mtlstat = value; }
        public string Fwregion { get => fwregion; set => fwregion = value; }
    }
}
