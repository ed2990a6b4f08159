/*
 * Carries the settings and the outcome of one save of calculations between the caller and the save
 * handlers of EfetuarCalculoRegistroEditor, which read it from the event's Tag. The remote event
 * handler and the ids of employees to drop are fixed at construction. The period dates, altered
 * apuration and keep-previous flag feed the apuration parameters, and Resultado is written back by
 * the save handler.
 */
namespace PNCalc
{
    using System;
    using ELDETEC.Radar.Ponto.Biz;
    using WK.Remoting;

    internal class CalculoTag
    {
        private RemoteEventHandler remoteEventHandler;
        private uint[] idsFuncionariosRemover;

        public CalculoTag(RemoteEventHandler remoteEventHandler, uint[] idsFuncionariosRemover)
        {
            // A handler is required because the save handler subscribes it to a remote event
            // listener to receive progress events.
            if (remoteEventHandler == null)
                throw new ArgumentNullException("remoteEventHandler");

            this.remoteEventHandler = remoteEventHandler;
            // The ids array is stored as given and is not checked for null; the save handler
            // enumerates it whenever at least one employee was calculated.
            this.idsFuncionariosRemover = idsFuncionariosRemover;
        }

        public RemoteEventHandler RemoteEventHandler
        {
            get
            {
                return remoteEventHandler;
            }
        }

        public uint[] IdsFuncionariosRemover
        {
            get
            {
                return idsFuncionariosRemover;
            }
        }

        public DateTime InicioPeriodoApuracao { get; set; }
        public DateTime FimPeriodoApuracao { get; set; }
        public ELDETEC.Radar.Ponto.Objetos.FuncionariosApuradosList ApuracaoAlterada { get; set; }
        public bool ManterValoresApuracaoAnterior { get; set; }
        public DateTime InicioPeriodoPonto { get; set; }
        public DateTime FimPeriodoPonto { get; set; }
        /// <summary>
        /// Set by the save handler after each calculation is processed, so when several records are
        /// saved it holds the last one's result.
        /// </summary>
        public ResultadoApuracao Resultado { get; set; }
    }
}
