/*
 * Holds an immutable pair of a VinculoIEx and a RemoteEventHandler, passed as the argument of
 * TransferenciaEventHandler.
 */
using ELDETEC.Radar.Objetos;
using WK.Remoting;

namespace FPTransf
{
    public class TransferenciaTag
    {
        private readonly VinculoIEx vinculo;
        private readonly RemoteEventHandler remoteEventHandler;

        /// <summary>
        /// Both values are stored as given; neither is checked for null.
        /// </summary>
        public TransferenciaTag(RemoteEventHandler handler, VinculoIEx vinculo)
        {
            this.vinculo = vinculo;
            remoteEventHandler = handler;
        }
        public VinculoIEx Vinculo
        {
            get { return vinculo; }
        }

        public RemoteEventHandler RemoteEventHandler
        {
            get { return remoteEventHandler; }
        }

    }
}
