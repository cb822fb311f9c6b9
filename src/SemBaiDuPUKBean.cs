/*
 * Holds four counts for plans, units, keywords and adjustments, all starting at 0. The properties
 * store whatever is assigned, with no check against negative values or overflow.
 */
namespace cytaro.talravio.bdsem.bean
{
    /// <summary>
    /// 推广计划，推广单元，推广关键词统计类
    /// </summary>
    class SemBaiDuPUKBean
    {
        private int planCount;
        private int unitCount;
        private int keywordCount;
        private int adjustCount;
        public SemBaiDuPUKBean()
        {
            this.planCount = 0;
            this.unitCount = 0;
            this.keywordCount = 0;
            this.adjustCount = 0;
        }

        public int PlanCount { get => planCount; set => planCount = value; }
        public int UnitCount { get => unitCount; set => unitCount = value; }
        public int KeywordCount { get => keywordCount; set => keywordCount = value; }
        public int AdjustCount { get => adjustCount; set => adjustCount = value; }
    }
}
