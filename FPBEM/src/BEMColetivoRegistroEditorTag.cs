using System;

using WK.Remoting;
using ELDETEC.Radar.Objetos;

namespace FPBEM
{
    /// <summary>
    /// Classe auxiliar para troca de informações entre o RegistroEditor de BEMColetivo e o BackgroundWork que faz o trabalho de gravar os dados.
    /// </summary>
    class BEMColetivoRegistroEditorTag
    {
        private readonly RemoteEventHandler remoteEventHandler;

        /// <summary>
        /// Ocorrências das gravações dos bens do acordo coletivo.
        /// </summary>
        public WK.OcorrenciaCollection Ocorrencias { get; set; }

        /// <summary>
        /// Array de bens coletivos que tem que incluir.
        /// </summary>
        public BEM[] Inclusoes { get; set; }

        /// <summary>
        /// Array de BEMColetivo que tem que excluir.
        /// </summary>
        public BEM[] Exclusoes { get; set; }

        /// <summary>
        /// Manipulador para o <see cref="WK.Remoting.RemoteEvent"/> usado para atualização do progresso.
        /// </summary>
        public RemoteEventHandler RemoteEventHandler { get { return remoteEventHandler; } }

        /// <summary>
        /// The handler is fixed at construction and can only be read afterwards. The inclusion,
        /// exclusion and occurrence members are settable, so the caller must fill them before the
        /// background work reads them.
        /// </summary>
        public BEMColetivoRegistroEditorTag(RemoteEventHandler handler)
        {
            this.remoteEventHandler = handler;
        }
    }
}
