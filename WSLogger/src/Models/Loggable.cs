/*
 * Log entry pairing a Coleta name with its payload; the logging decision is delegated entirely to
 * the payload.
 */
using CR.Common.Models;

namespace WSLogger.Models
{
    public class Loggable : ILoggable
    {
        public string Coleta { get; set; }
        public ILoggableDados Dados { get; set; }

        public bool DeveLogar(Coletas coletas)
        {
            return Dados.DeveLogar(coletas);
        }
    }
}
