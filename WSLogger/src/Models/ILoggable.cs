/*
 * Contracts for a log entry and its payload, each answering whether the given Coletas permit
 * logging.
 */
using CR.Common.Models;

namespace WSLogger.Models
{
    public interface ILoggable
    {
        string Coleta { get; }
        ILoggableDados Dados { get; }

        bool DeveLogar(Coletas coletas);
    }

    public interface ILoggableDados
    {
        bool DeveLogar(Coletas coletas);
    }
}
