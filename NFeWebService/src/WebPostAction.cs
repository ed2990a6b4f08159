/*
 * SOAP-over-HTTP helpers: one returns the inner XML of the first Body element found under any of
 * five prefixes, the other builds a POST request with XML content headers and an optional
 * SOAPAction header.
 */
using System.IO;

class WebPostAction
{
    public static string StripSoapEnvelop(string sXML)
    {
        System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();

        try
        {
            xDoc.LoadXml(sXML);

            System.Xml.XmlNodeList soapNodes = xDoc.GetElementsByTagName("soap:Body");
            // GetElementsByTagName matches the qualified name literally, so each prefix spelling
            // is tried in turn until one yields a node.
            if (soapNodes != null && soapNodes.Count == 0) soapNodes = xDoc.GetElementsByTagName("s:Body");
            if (soapNodes != null && soapNodes.Count == 0) soapNodes = xDoc.GetElementsByTagName("S:Body");
            if (soapNodes != null && soapNodes.Count == 0) soapNodes = xDoc.GetElementsByTagName("SOAP-ENV:Body");
            if (soapNodes != null && soapNodes.Count == 0) soapNodes = xDoc.GetElementsByTagName("soapenv:Body");
            if (soapNodes != null && soapNodes.Count > 0)
            {
                sXML = soapNodes[0].InnerXml;
            }
        }
        catch (System.Xml.XmlException)
        {
            // Unparseable input comes back unchanged, as does well-formed XML with no recognized
            // Body.
            return sXML;
        }
        return sXML;
    }
 
    private static System.Net.HttpWebRequest CreateWebRequest(string sUrl, string sSoapAction)
    {
        System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sUrl);

        if (!string.IsNullOrEmpty(sSoapAction))
        {
            webRequest.Headers.Add("SOAPAction", sSoapAction);
        }

        webRequest.ContentType = "text/xml;charset=\"utf-8\"";
        webRequest.Accept = "text/xml";
        webRequest.Method = "POST";

        // Timeout is in milliseconds, so 1,000,000 ms is about 16.7 minutes.
        webRequest.Timeout = 1000000;

        return webRequest;
    }
}
