/*
 * Copies the current SemParUtils values into the executable's appSettings so the next start can
 * use them. Each key is replaced by removing it and adding the value as a string, and the file is
 * written once after all keys are set.
 */
namespace cytaro.talravio.bdsem.service
{
    using System;
    using System.Configuration;
    using cytaro.talravio.bdsem.utils;

    internal class SemBaiDuDataLocalService
    {
        /// <summary>
        /// 把服务器下发的参数保存到程序的配置文件，下次启动时使用
        /// </summary>
        public void updateParameters()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            this.setParameter(settings, "TaioJiaZuiDiNO", SemParUtils.TaioJiaZuiDiNO);
            this.setParameter(settings, "baiDuAdUrl", SemParUtils.baiDuAdUrl);
            this.setParameter(settings, "bdqiantai", SemParUtils.bdqiantai);
            this.setParameter(settings, "requestContentType", SemParUtils.requestContentType);
            this.setParameter(settings, "fserverurl", SemParUtils.fserverurl);
            this.setParameter(settings, "fweburl", SemParUtils.fweburl);
            this.setParameter(settings, "fregurl", SemParUtils.fregurl);
            this.setParameter(settings, "fadurl", SemParUtils.fadurl);
            this.setParameter(settings, "fguideurl", SemParUtils.fguideurl);
            this.setParameter(settings, "fquestionurl", SemParUtils.fquestionurl);
            // The key is "liveupurl", the same one SemParUtils reads fliveupurl from, so a changed
            // update directory is picked up when the program next starts.
            this.setParameter(settings, "liveupurl", SemParUtils.fliveupurl);
            this.setParameter(settings, "updatePriceSleepTime", SemParUtils.updatePriceSleepTime);
            this.setParameter(settings, "searchRankMinSleepTime", SemParUtils.searchRankMinSleepTime);
            this.setParameter(settings, "searchRankMaxSleepTime", SemParUtils.searchRankMaxSleepTime);
            this.setParameter(settings, "baiduCodeSleepTime", SemParUtils.baiduCodeSleepTime);
            this.setParameter(settings, "baiduAdPageCount", SemParUtils.baiduAdPageCount);
            this.setParameter(settings, "adjustThreadCount", SemParUtils.adjustThreadCount);
            config.Save(ConfigurationSaveMode.Modified);
        }

        private void setParameter(KeyValueConfigurationCollection settings, string key, object value)
        {
            // Removing first makes this work whether or not the key exists; Add on an existing key
            // would join the new value to the old one with a comma.
            settings.Remove(key);
            // Convert.ToString turns an int such as 4 into "4" and a null string field into an
            // empty value.
            settings.Add(key, Convert.ToString(value));
        }
    }
}
