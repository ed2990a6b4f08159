/*
 * Error record holding a numeric reason and the local time of its creation; the constructor stamps
 * that time, and logging is gated on the Desconexoes flag.
 */
using CR.Common.Models;
using Newtonsoft.Json;
using System;
using WSLogger.Utils;

namespace WSLogger.Models
{
    public class DadosErro : ILoggableDados
    {
        public DadosErro(int reason)
        {
            Timestamp = DateTime.Now;
            Reason = reason;
        }

        [JsonConverter(typeof(JsonDateFormatConverter), "yyyy-MM-dd HH:mm:ss.fff")]
        public DateTime Timestamp { get; set; }
        public int Reason { get; set; }

        public bool DeveLogar(Coletas coletas)
        {
            return coletas.HasFlag(Coletas.Desconexoes);
        }
    }
}
