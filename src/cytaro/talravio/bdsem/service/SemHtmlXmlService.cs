/*
 * Parses text as XML; malformed input such as an HTML error page raises XmlException, which is
 * swallowed so the caller gets a document back instead of an exception.
 */
namespace cytaro.talravio.bdsem.service
{
    using System.Xml;

    internal class SemHtmlXmlService
    {
        /// <summary>
        /// 解析XML文本；不是XML则返回空文档
        /// </summary>
        public XmlDocument analXmlStr(string xml)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(xml);
            }
            catch (XmlException)
            {
            }
            return doc;
        }
    }
}
