/*
 * Sends one HTTP GET and returns the body read as UTF-8, reporting failure through the returned
 * text rather than by throwing.
 */
namespace cytaro.talravio.bdsem.service
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;

    internal class SemPostGetService
    {
        /// <summary>
        /// GET请求，返回文本；超时返回"err_TimeOut"，其它失败返回空串
        /// </summary>
        /// <param name="url"></param>
        /// <param name="cookie">不为空则作为Cookie头</param>
        /// <param name="referer">不为空则作为Referer头</param>
        /// <param name="gzip">是否接收gzip压缩的内容</param>
        public string doHttpGet(string url, string cookie, string referer, bool gzip)
        {
            try
            {
                // A malformed url throws here and ends up in the general catch, giving an empty
                // string.
                HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(new Uri(url));
                if (cookie != null)
                {
                    wr.Headers.Add(HttpRequestHeader.Cookie, cookie);
                }
                if (referer != null)
                {
                    wr.Referer = referer;
                }
                if (gzip)
                {
                    // Setting GZip makes the request ask for gzip and hands the reader already
                    // inflated text.
                    wr.AutomaticDecompression = DecompressionMethods.GZip;
                }
                using (HttpWebResponse response = (HttpWebResponse)wr.GetResponse())
                {
                    // The charset named by the response is ignored; the body is always decoded as
                    // UTF-8.
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (WebException e)
            {
                // Only a timeout is told apart; other web errors such as a 404 or a refused
                // connection fall through to the empty-string return.
                if (e.Status == WebExceptionStatus.Timeout)
                {
                    return "err_TimeOut";
                }
            }
            catch (Exception)
            {
            }
            return "";
        }
    }
}
