/*
 * Carries the pause-related fields of one keyword (id, pause and active state, word state) plus a
 * suc counter. The constructor starts Wordstat at "-108" and Suc at 0, while Winfoid, Pausestat
 * and Activestat stay null until assigned.
 */
namespace cytaro.talravio.bdsem.bean
{
    class SemBaiDuKeywordPauseBean
    {
        private string winfoid;//唯一标识
        private string pausestat;//"0"--推广中，"1"--暂停状态
        private string activestat;//推广状态
        private string wordstat;//默认值-108
        private int suc;

        public SemBaiDuKeywordPauseBean()
        {
            this.wordstat = "-108";
            this.suc = 0;
        }

        public string Winfoid { get => winfoid; set => winfoid = value; }
        public string Pausestat { get => pausestat; set => pausestat = value; }
        public string Activestat { get => activestat; set => activestat = value; }
        public string Wordstat { get => wordstat; set => wordstat = value; }
        public int Suc { get => suc; set => suc = value; }
    }
}
