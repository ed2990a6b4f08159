/*
 * Connection interval record with start and end times serialized to millisecond precision; it is
 * logged only when the Coletas value passed in has the Conexoes flag set.
 */
using CR.Common.Models;
using Newtonsoft.Json;
using System;
using WSLogger.Utils;

namespace WSLogger.Models
{
    public class DadosConexao : ILoggableDados
    {
        [JsonConverter(typeof(JsonDateFormatConverter), "yyyy-MM-dd HH:mm:ss.fff")]
        public DateTime Inicio { get; set; }

        [JsonConverter(typeof(JsonDateFormatConverter), "yyyy-MM-dd HH:mm:ss.fff")]
        public DateTime Final { get; set; }

        public bool DeveLogar(Coletas coletas)
        {
            return coletas.HasFlag(Coletas.Conexoes);
        }
    }
}
