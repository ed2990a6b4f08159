/*
 * Session-loss marker carrying only the local time of its construction, formatted to milliseconds
 * when serialized, and logged only when Coletas includes PerdaSessao.
 */
using CR.Common.Models;
using Newtonsoft.Json;
using System;
using WSLogger.Utils;

namespace WSLogger.Models
{
    public class DadosPerdaSessao : ILoggableDados
    {
        public DadosPerdaSessao()
        {
            Timestamp = DateTime.Now;
        }

        [JsonConverter(typeof(JsonDateFormatConverter), "yyyy-MM-dd HH:mm:ss.fff")]
        public DateTime Timestamp { get; set; }

        public bool DeveLogar(Coletas coletas)
        {
            return coletas.HasFlag(Coletas.PerdaSessao);
        }
    }
}
