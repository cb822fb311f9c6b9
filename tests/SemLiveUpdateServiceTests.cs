/*
 * Tests SemLiveUpdateService against a local TestHttpServer. xUnit builds a new instance per test,
 * so each test gets its own server, with SemParUtils.fliveupurl pointed at it, no updater file in
 * the base directory and the text "updater" served at the updater's path; serveUpdate then
 * publishes an update XML whose values the tests check.
 */
using System;
using System.Configuration;
using System.IO;
using cytaro.talravio.bdsem.service;
using cytaro.talravio.bdsem.utils;
using Xunit;

namespace cytaro.talravio.bdsem.tests
{
    public class SemLiveUpdateServiceTests : IDisposable
    {
        private readonly TestHttpServer server = new TestHttpServer();
        private readonly string updaterFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cytaroliveupdate.exe");

        public SemLiveUpdateServiceTests()
        {
            // The service is expected to fetch the update file and the updater relative to this
            // static URL; it carries over between tests, so it is set again here before any call.
            SemParUtils.fliveupurl = this.server.Url;
            // Removes an updater downloaded by an earlier test so File.Exists checks see only this
            // test's download; File.Delete does not throw when the file is absent.
            File.Delete(this.updaterFile);
            this.server.Files["/liveupdate/cytaroliveupdate.exe"] = "updater";
        }

        public void Dispose()
        {
            this.server.Dispose();
        }

        private void serveUpdate(string version, string forceupdate, string adjustthreadcount)
        {
            string url = this.server.Url;
            // liveupurl is the current server URL, so saving it keeps the service pointed here;
            // filedir is relative, and the forced-update test expects the server URL plus
            // files/<version>/.
            this.server.Files["/bdjingjiaokliveupdate.xml"] = "<?xml version=\"1.0\" encoding=\"utf-8\"?><update><soft>"
                + "<version>" + version + "</version><description>新增功能;修正出价</description><filedir>files/" + version + "/</filedir>"
                + "<forceupdate>" + forceupdate + "</forceupdate><weburl>" + url + "web/</weburl><serverurl>" + url + "server/</serverurl>"
                + "<regurl>" + url + "reg/</regurl><payurl>" + url + "pay/</payurl><adurl>" + url + "ad/</adurl>"
                + "<guideurl>" + url + "guide/</guideurl><questionurl>" + url + "question/</questionurl><liveupurl>" + url + "</liveupurl>"
                + "<bdadurl>" + url + "bdad/</bdadurl><updatepricesleeptime>300</updatepricesleeptime>"
                + "<searchrankminsleeptime>150</searchrankminsleeptime><searchrankmaxsleeptime>250</searchrankmaxsleeptime>"
                + "<baiducodesleeptime>20000</baiducodesleeptime><baiduadpagecount>3</baiduadpagecount>"
                + "<adjustthreadcount>" + adjustthreadcount + "</adjustthreadcount><bdqiantai>40</bdqiantai><taiojiazuidino>6</taiojiazuidino>"
                + "<requestcontenttype>text/xml</requestcontenttype></soft></update>";
        }

        [Fact]
        public void CheckSrvParTakesTheServerParameters()
        {
            this.serveUpdate("2.0.0", "0", "4");

            new SemLiveUpdateService().checkSrvPar();

            Assert.Equal(this.server.Url + "web/", SemParUtils.fweburl);
            Assert.Equal(this.server.Url + "server/", SemParUtils.fserverurl);
            Assert.Equal(this.server.Url + "bdad/", SemParUtils.baiDuAdUrl);
            Assert.Equal("text/xml", SemParUtils.requestContentType);
            Assert.Equal(300, SemParUtils.updatePriceSleepTime);
            Assert.Equal(20000, SemParUtils.baiduCodeSleepTime);
            Assert.Equal(40, SemParUtils.bdqiantai);
            Assert.Equal(6, SemParUtils.TaioJiaZuiDiNO);
            Assert.Equal(4, SemParUtils.adjustThreadCount);
        }

        [Fact]
        public void CountThatIsNotANumberFallsBackToItsDefault()
        {
            // Starting from 9 shows that the non-numeric "四" gives the default 5 rather than
            // leaving the old value.
            SemParUtils.adjustThreadCount = 9;
            this.serveUpdate("2.0.0", "0", "四");

            new SemLiveUpdateService().checkSrvPar();

            Assert.Equal(5, SemParUtils.adjustThreadCount);
        }

        [Fact]
        public void ServerWithoutAnUpdateFileLeavesTheValues()
        {
            SemParUtils.fweburl = "old";

            // No update file is served yet, so this call gets a 404; the second call gets an HTML
            // body that is not XML, and neither may change fweburl or fliveupurl.
            new SemLiveUpdateService().checkSrvPar();
            this.server.Files["/bdjingjiaokliveupdate.xml"] = "<html><body>维护中";
            new SemLiveUpdateService().checkSrvPar();

            Assert.Equal("old", SemParUtils.fweburl);
            Assert.Equal(this.server.Url, SemParUtils.fliveupurl);
        }

        [Fact]
        public void ForcedUpdateDownloadsTheUpdaterAndReturnsTheNewFiles()
        {
            this.serveUpdate("1.0.1", "1", "4");

            // Newer version 1.0.1 with forceupdate 1 against running 1.0.0: the updater is
            // expected in the base directory and the new files URL as the result.
            string result = new SemLiveUpdateService().checkLiveUpdate("1.0.0", 1, 0);

            Assert.Equal(this.server.Url + "files/1.0.1/", result);
            Assert.Equal("updater", File.ReadAllText(this.updaterFile));
        }

        [Fact]
        public void SameVersionAtStartReturnsNull()
        {
            this.serveUpdate("1.0.0", "1", "4");

            Assert.Null(new SemLiveUpdateService().checkLiveUpdate("1.0.0", 1, 0));
            Assert.False(File.Exists(this.updaterFile));
        }

        [Fact]
        public void TypeZeroKeepsTheParametersAndReturnsNull()
        {
            this.serveUpdate("1.0.1", "1", "4");

            // Type 0 returns null and downloads nothing even for a newer version, yet the served
            // parameters must be saved under the keys updateParameters uses.
            Assert.Null(new SemLiveUpdateService().checkLiveUpdate("1.0.0", 0, 0));

            // OpenExeConfiguration reads the saved file again, unlike
            // ConfigurationManager.AppSettings, which keeps the values loaded at startup.
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            Assert.Equal(this.server.Url, settings["liveupurl"].Value);
            Assert.Equal(this.server.Url + "web/", settings["fweburl"].Value);
            Assert.Equal("4", settings["adjustThreadCount"].Value);
            Assert.False(File.Exists(this.updaterFile));
        }
    }
}
