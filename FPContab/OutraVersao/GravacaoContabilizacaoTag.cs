/*
 * Carries data in both directions for one accounting save: the progress handler, integration flag
 * and record going in to OnGravaRegistros, and the ResultadoContabilizacao coming back out.
 */
using System;
using ELDETEC.Radar.Folha.Biz;
using WK.Remoting;
using ELDETEC.Radar.Folha.Objetos;

namespace FPContab
{
    public class GravacaoContabilizacaoTag
    {
        private RemoteEventHandler remoteEventHandler;

        public GravacaoContabilizacaoTag(RemoteEventHandler remoteEventHandler, bool efetuarIntegracao)
            : this(remoteEventHandler)
        {
            this.EfetuarIntegracao = efetuarIntegracao;
        }

        public GravacaoContabilizacaoTag(RemoteEventHandler remoteEventHandler)
        {
            // The handler is required because it is subscribed to the listener during the save;
            // the one-argument constructor leaves EfetuarIntegracao false.
            if (remoteEventHandler == null)
            {
                throw new ArgumentNullException("remoteEventHandler");
            }

            this.remoteEventHandler = remoteEventHandler;
        }

        public ResultadoContabilizacao Resultado
        {
            set;
            get;
        }

        public RemoteEventHandler RemoteEventHandler
        {
            get
            {
                return this.remoteEventHandler;
            }
        }

        public bool EfetuarIntegracao
        {
            set;
            get;
        }

        public Contabilizacao Contabilizacao
        {
            set;
            get;
        }
    }
}
