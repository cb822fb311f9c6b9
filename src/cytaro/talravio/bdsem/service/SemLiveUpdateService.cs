/*
 * Downloads the remote update XML from the base address in SemParUtils.fliveupurl and copies the
 * first /update/soft entry's settings into static SemParUtils fields. checkSrvPar does only that.
 * checkLiveUpdate does the same, tells SemBaiDuDataLocalService to refresh its parameters, and,
 * when asked, compares version numbers and offers or forces an upgrade. The upgrade calls
 * doDownLoadLiveUpdate, which saves the updater executable next to the running program. Because
 * the XML can replace fliveupurl, the base address used by the next check can come from the
 * previous response.
 */
namespace cytaro.talravio.bdsem.service
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using System.Xml;
    using cytaro.talravio.bdsem.utils;

    /// <summary>
    /// Instances hold no state; every method works through the static SemParUtils fields and the
    /// HTTP and XML helper services.
    /// </summary>
    internal class SemLiveUpdateService
    {
        /// <summary>
        /// Refreshes the SemParUtils settings from the first soft entry. result is never assigned,
        /// so the method returns null and its only effect is the fields it sets.
        /// </summary>
        public string checkSrvPar()
        {
            string result = null;
            // The descriptor name is appended to the current fliveupurl, so that field must end
            // with a path separator before the call.
            string updateXmlUrl = SemParUtils.fliveupurl + "bdjingjiaokliveupdate.xml";
            string html = new SemPostGetService().doHttpGet(updateXmlUrl, null, null, false);
            // doHttpGet reports a timeout as the literal string "err_TimeOut"; that value, null
            // and an empty body all skip parsing and leave every setting unchanged.
            if (!"err_TimeOut".Equals(html) && !string.IsNullOrEmpty(html))
            {
                XmlNodeList list = new SemHtmlXmlService().analXmlStr(html).SelectNodes("/update/soft");
                if (list != null)
                {
                    // Both the end of the try block and the catch break out, so only the first
                    // soft element is ever read.
                    foreach (XmlNode softNode in list)
                    {
                        try
                        {
                            XmlNode webUrlNode = softNode.SelectSingleNode("weburl");
                            XmlNode serverUrlNode = softNode.SelectSingleNode("serverurl");
                            XmlNode regUrlNode = softNode.SelectSingleNode("regurl");
                            XmlNode adUrlNode = softNode.SelectSingleNode("adurl");
                            XmlNode guideUrlNode = softNode.SelectSingleNode("guideurl");
                            XmlNode questionUrlNode = softNode.SelectSingleNode("questionurl");
                            XmlNode liveUpUrlNode = softNode.SelectSingleNode("liveupurl");
                            XmlNode updatePriceSleepNode = softNode.SelectSingleNode("updatepricesleeptime");
                            XmlNode rankMinSleepNode = softNode.SelectSingleNode("searchrankminsleeptime");
                            XmlNode rankMaxSleepNode = softNode.SelectSingleNode("searchrankmaxsleeptime");
                            XmlNode codeSleepNode = softNode.SelectSingleNode("baiducodesleeptime");
                            XmlNode adPageCountNode = softNode.SelectSingleNode("baiduadpagecount");
                            XmlNode threadCountNode = softNode.SelectSingleNode("adjustthreadcount");
                            // SelectSingleNode returns null for a missing element, so a missing
                            // bdadurl, bdqiantai or taiojiazuidino throws here and lands in the
                            // catch. Fields assigned before the failing line keep their new
                            // values, and later fields keep their old ones.
                            SemParUtils.baiDuAdUrl = softNode.SelectSingleNode("bdadurl").InnerText;
                            // The second argument of strToInt is the value used for this field;
                            // here 50, and for the sleep times below 200, 100, 200 and 30000.
                            SemParUtils.bdqiantai = SemCommonUtils.strToInt(softNode.SelectSingleNode("bdqiantai").InnerText, 50);
                            XmlNode contentTypeNode = softNode.SelectSingleNode("requestcontenttype");
                            SemParUtils.TaioJiaZuiDiNO = SemCommonUtils.strToInt(softNode.SelectSingleNode("taiojiazuidino").InnerText, 5);
                            // requestcontenttype and serverurl are optional: they replace the
                            // current value only when present and not blank. Every other element
                            // is required and is assigned as is.
                            if ((contentTypeNode != null) && (contentTypeNode.InnerText.Trim().Length != 0))
                            {
                                SemParUtils.requestContentType = contentTypeNode.InnerText;
                            }
                            if ((serverUrlNode != null) && (serverUrlNode.InnerText.Trim().Length != 0))
                            {
                                SemParUtils.fserverurl = serverUrlNode.InnerText;
                            }
                            SemParUtils.fweburl = webUrlNode.InnerText;
                            SemParUtils.fregurl = regUrlNode.InnerText;
                            SemParUtils.fadurl = adUrlNode.InnerText;
                            SemParUtils.fguideurl = guideUrlNode.InnerText;
                            SemParUtils.fquestionurl = questionUrlNode.InnerText;
                            // Replacing fliveupurl changes where the next call of either check
                            // method fetches the descriptor.
                            SemParUtils.fliveupurl = liveUpUrlNode.InnerText;
                            SemParUtils.updatePriceSleepTime = SemCommonUtils.strToInt(updatePriceSleepNode.InnerText, 200);
                            SemParUtils.searchRankMinSleepTime = SemCommonUtils.strToInt(rankMinSleepNode.InnerText, 100);
                            SemParUtils.searchRankMaxSleepTime = SemCommonUtils.strToInt(rankMaxSleepNode.InnerText, 200);
                            SemParUtils.baiduCodeSleepTime = SemCommonUtils.strToInt(codeSleepNode.InnerText, 30000);
                            SemParUtils.baiduAdPageCount = SemCommonUtils.strToInt(adPageCountNode.InnerText, 5);
                            SemParUtils.adjustThreadCount = SemCommonUtils.strToInt(threadCountNode.InnerText, 5);
                            break;
                        }
                        catch (Exception)
                        {
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns fliveupurl plus the filedir text after the updater was downloaded, and null in
        /// every other case. type 1 turns on the version check. checkType 1 shows the "already
        /// latest" notice and always takes the confirmation path when an update exists.
        /// </summary>
        public string checkLiveUpdate(string currentVersion, int type, int checkType)
        {
            string result = null;
            // Same request and timeout handling as checkSrvPar. Any failure here leaves the
            // settings untouched and returns null.
            string updateXmlUrl = SemParUtils.fliveupurl + "bdjingjiaokliveupdate.xml";
            string html = new SemPostGetService().doHttpGet(updateXmlUrl, null, null, false);
            if (!"err_TimeOut".Equals(html) && !string.IsNullOrEmpty(html))
            {
                XmlNodeList list = new SemHtmlXmlService().analXmlStr(html).SelectNodes("/update/soft");
                if (list != null)
                {
                    foreach (XmlNode softNode in list)
                    {
                        try
                        {
                            XmlNode versionNode = softNode.SelectSingleNode("version");
                            XmlNode descriptionNode = softNode.SelectSingleNode("description");
                            XmlNode fileDirNode = softNode.SelectSingleNode("filedir");
                            XmlNode forceUpdateNode = softNode.SelectSingleNode("forceupdate");
                            XmlNode webUrlNode = softNode.SelectSingleNode("weburl");
                            XmlNode serverUrlNode = softNode.SelectSingleNode("serverurl");
                            XmlNode regUrlNode = softNode.SelectSingleNode("regurl");
                            XmlNode adUrlNode = softNode.SelectSingleNode("adurl");
                            XmlNode guideUrlNode = softNode.SelectSingleNode("guideurl");
                            XmlNode questionUrlNode = softNode.SelectSingleNode("questionurl");
                            XmlNode liveUpUrlNode = softNode.SelectSingleNode("liveupurl");
                            XmlNode updatePriceSleepNode = softNode.SelectSingleNode("updatepricesleeptime");
                            XmlNode rankMinSleepNode = softNode.SelectSingleNode("searchrankminsleeptime");
                            XmlNode rankMaxSleepNode = softNode.SelectSingleNode("searchrankmaxsleeptime");
                            XmlNode codeSleepNode = softNode.SelectSingleNode("baiducodesleeptime");
                            XmlNode adPageCountNode = softNode.SelectSingleNode("baiduadpagecount");
                            XmlNode threadCountNode = softNode.SelectSingleNode("adjustthreadcount");
                            // The settings block repeats checkSrvPar. A missing required element
                            // throws, the catch breaks, and the method returns null without any
                            // version check.
                            SemParUtils.TaioJiaZuiDiNO = SemCommonUtils.strToInt(softNode.SelectSingleNode("taiojiazuidino").InnerText, 5);
                            SemParUtils.baiDuAdUrl = softNode.SelectSingleNode("bdadurl").InnerText;
                            SemParUtils.bdqiantai = SemCommonUtils.strToInt(softNode.SelectSingleNode("bdqiantai").InnerText, 50);
                            XmlNode contentTypeNode = softNode.SelectSingleNode("requestcontenttype");
                            if ((contentTypeNode != null) && (contentTypeNode.InnerText.Trim().Length != 0))
                            {
                                SemParUtils.requestContentType = contentTypeNode.InnerText;
                            }
                            if ((serverUrlNode != null) && (serverUrlNode.InnerText.Trim().Length != 0))
                            {
                                SemParUtils.fserverurl = serverUrlNode.InnerText;
                            }
                            SemParUtils.fweburl = webUrlNode.InnerText;
                            SemParUtils.fregurl = regUrlNode.InnerText;
                            SemParUtils.fadurl = adUrlNode.InnerText;
                            SemParUtils.fguideurl = guideUrlNode.InnerText;
                            SemParUtils.fquestionurl = questionUrlNode.InnerText;
                            SemParUtils.fliveupurl = liveUpUrlNode.InnerText;
                            SemParUtils.updatePriceSleepTime = SemCommonUtils.strToInt(updatePriceSleepNode.InnerText, 200);
                            SemParUtils.searchRankMinSleepTime = SemCommonUtils.strToInt(rankMinSleepNode.InnerText, 100);
                            SemParUtils.searchRankMaxSleepTime = SemCommonUtils.strToInt(rankMaxSleepNode.InnerText, 200);
                            SemParUtils.baiduCodeSleepTime = SemCommonUtils.strToInt(codeSleepNode.InnerText, 30000);
                            SemParUtils.baiduAdPageCount = SemCommonUtils.strToInt(adPageCountNode.InnerText, 5);
                            SemParUtils.adjustThreadCount = SemCommonUtils.strToInt(threadCountNode.InnerText, 5);
                            // Called only after every setting above is stored, so the local
                            // service reads the refreshed values.
                            new SemBaiDuDataLocalService().updateParameters();
                            // With any type other than 1 the call ends here, after refreshing
                            // parameters and returning null.
                            if (type != 1)
                            {
                                return result;
                            }
                            // An exact string match with the remote version means no update, and
                            // control goes on to the notice below.
                            if (!currentVersion.Equals(versionNode.InnerText))
                            {
                                // Dots are stripped and the digits compared as one integer. For
                                // example, current "1.0.5" becomes 105 and remote "1.1.0" becomes
                                // 110; since 105 < 110 an update is offered. When the remote
                                // number is not larger, no update is offered.
                                int newVersion = SemCommonUtils.strToInt(versionNode.InnerText.Replace(".", ""), 0);
                                if (SemCommonUtils.strToInt(currentVersion.Replace(".", ""), 0) < newVersion)
                                {
                                    string message;
                                    // The description is split on semicolons, and each part
                                    // becomes its own paragraph in the prompt. An empty
                                    // description falls back to a fixed two-line message.
                                    if (!string.IsNullOrEmpty(descriptionNode.InnerText))
                                    {
                                        string[] descriptionLines = descriptionNode.InnerText.Split(new char[] { ';' });
                                        message = "发现新版本客户端：\n\n";
                                        foreach (string line in descriptionLines)
                                        {
                                            message = message + line + "\n\n";
                                        }
                                        message = message + "\n";
                                        message = message + "是否立即升级？";
                                    }
                                    else
                                    {
                                        message = "【发现新版本客户端。】\n\n";
                                        message = message + "点击确定开始升级。";
                                    }
                                    // Built after fliveupurl was reassigned above, so the updater
                                    // comes from the address named in this response, not from the
                                    // one used to fetch it.
                                    string fileUrl = SemParUtils.fliveupurl + @"liveupdate/cytaroliveupdate.exe";
                                    // forceupdate "0", or a checkType of 1, asks the user with
                                    // OK/Cancel first. Cancel returns null without downloading.
                                    if ("0".Equals(forceUpdateNode.InnerText) || (checkType == 1))
                                    {
                                        if (DialogResult.OK == MessageBox.Show(message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                                        {
                                            // result is set only when the download succeeds. On
                                            // failure the user sees an error, and the web address
                                            // opens with the "?soft_err1" query.
                                            if (this.doDownLoadLiveUpdate(fileUrl))
                                            {
                                                result = SemParUtils.fliveupurl + fileDirNode.InnerText;
                                            }
                                            else
                                            {
                                                MessageBox.Show("程序升级失败,请重试或到官网下载最新版进行安装", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                // The browser is started by executable name, so this
                                                // relies on IEXPLORE.EXE being resolvable on the
                                                // machine.
                                                Process.Start("IEXPLORE.EXE", SemParUtils.fweburl + "?soft_err1");
                                            }
                                        }
                                        else
                                        {
                                            return result;
                                        }
                                    }
                                    else if ("1".Equals(forceUpdateNode.InnerText) || (checkType == 1))
                                    {
                                        if (this.doDownLoadLiveUpdate(fileUrl))
                                        {
                                            result = SemParUtils.fliveupurl + fileDirNode.InnerText;
                                        }
                                        else
                                        {
                                            MessageBox.Show("程序升级失败,请重试或到官网下载最新版进行安装", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            Process.Start("IEXPLORE.EXE", SemParUtils.fweburl + "?soft_err2");
                                        }
                                        return result;
                                    }
                                    // Reached when forceupdate holds any other value and checkType
                                    // is not 1: an update exists, but nothing is downloaded.
                                    return result;
                                }
                                // Here the versions differ as strings, but the remote number is
                                // not larger.
                                if (checkType == 1)
                                {
                                    MessageBox.Show("当前程序已经是最新版本。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return result;
                                }
                                return result;
                            }
                            if (checkType == 1)
                            {
                                MessageBox.Show("当前程序已经是最新版本。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            // After the matching-version case the loop ends, and the method
                            // returns null.
                            break;
                        }
                        catch (Exception)
                        {
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true once the whole response body has been written to disk, and false on any
        /// exception: a bad URI, an HTTP error status, a network failure or a file error.
        /// </summary>
        public bool doDownLoadLiveUpdate(string liveUpdateFileUrl)
        {
            try
            {
                HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(new Uri(liveUpdateFileUrl));
                // Sends the current user's Windows credentials if the server asks for
                // authentication.
                wr.Credentials = CredentialCache.DefaultCredentials;
                // At most four redirects are followed. A longer chain throws and yields false.
                wr.MaximumAutomaticRedirections = 4;
                string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // The local name is the URL's last segment. For example,
                // ".../liveupdate/cytaroliveupdate.exe" is saved as cytaroliveupdate.exe in the
                // application's base directory.
                string fileName = Path.GetFileName(liveUpdateFileUrl);
                using (HttpWebResponse response = (HttpWebResponse)wr.GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        // FileMode.Create truncates a file left by an earlier download, so a
                        // repeated update replaces it.
                        using (FileStream fileStream = new FileStream(Path.Combine(baseDirectory, fileName), FileMode.Create))
                        {
                            // Copies in 4096-byte chunks until Read returns 0, which marks the end
                            // of the response stream.
                            byte[] buffer = new byte[0x1000];
                            for (int read = stream.Read(buffer, 0, buffer.Length); read > 0; read = stream.Read(buffer, 0, buffer.Length))
                            {
                                fileStream.Write(buffer, 0, read);
                            }
                        }
                        stream.Close();
                    }
                }
                return true;
            }
            catch
            {
            }
            return false;
        }
    }
}
