/*
 * Reply body from the logging service; WKCRResult decides whether a sent entry is retried.
 */
namespace WSLogger.Models
{
    public class WSLoggerResponse
    {
        public string WKCRTipo { get; set; }
        public string WKCRDados { get; set; }
        public string WKCRMessage { get; set; }
        public int WKCRResult { get; set; }
    }

}
