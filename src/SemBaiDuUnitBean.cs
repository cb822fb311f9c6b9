/*
 * Describes one promotion unit with the same level, name, state and count fields as
 * SemBaiDuPlanBean, plus Planid to link it to its plan. It has no region field and no constructor,
 * so every field keeps the language default until set.
 */
namespace cytaro.talravio.bdsem.bean
{
    class SemBaiDuUnitBean
    {
        private long planid;
        private long mtlid;
        private string mtllevel;
        private int subideacount;
        private string mtlname;
        private int submtlcount;
        private int mtlstat;

        public long Planid { get => planid; set => planid = value; }
        public string Mtllevel { get => mtllevel; set => mtllevel = value; }
        public long Mtlid { get => mtlid; set => mtlid = value; }
        public int Subideacount { get => subideacount; set => subideacount = value; }
        public string Mtlname { get => mtlname; set => mtlname = value; }
        public int Submtlcount { get => submtlcount; set => submtlcount = value; }
        public int Mtlstat { get => mtlstat; set => mtlstat = value; }
    }
}
