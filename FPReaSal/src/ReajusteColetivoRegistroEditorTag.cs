using System;
using WK.Remoting;
using WK.Windows.Forms;

namespace FPReaSal
{
    /// <summary>
    /// Tag do editor, usada no OnGravaRegistroEventHandler  
    /// Utilizada para registrar um handler local para o evento de novo registro de mensagem,
    /// vindo de outros domínios/processos.
    /// </summary>
    [Serializable]
    internal class ReajusteColetivoRegistroEditorTag
    {
        private readonly RemoteEventHandler remoteEventHandler;
        public RemoteEventHandler RemoteEventHandler
        {
            get { return remoteEventHandler; }
        }
        /// <summary>
        /// Requires a handler; a null argument throws ArgumentNullException, so every save path
        /// that finds a tag can subscribe it without a further check.
        /// </summary>
        public ReajusteColetivoRegistroEditorTag(RemoteEventHandler remoteEventHandler)
        {
            if (null == remoteEventHandler)
                throw new ArgumentNullException("remoteEventHandler");

            this.remoteEventHandler = remoteEventHandler;
        }
    }
}
