using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar;
using WK.Remoting;

namespace FPCalcVT
{
    /// <summary>
    /// Base for the objects passed as the record event tag; the save handler casts the tag to this
    /// type to reach the progress event handler, so every tag given to a save must derive from it.
    /// </summary>
    internal class CalculoVTTag
    {
        protected RemoteEventHandler remoteEventHandler = null;

        public CalculoVTTag(RemoteEventHandler remoteEventHandler)
        {
            this.remoteEventHandler = remoteEventHandler;
        }

        public RemoteEventHandler RemoteEventHandler
        {
            get { return remoteEventHandler; }
        }
    }

    /// <summary>
    /// Tag utilizada em execução de cálculo com mais de uma empresa
    /// </summary>
    internal class CalculoVTMultiEmpresaTag : CalculoVTTag
    {
        private AbreEmpresaResult[] empresasSelecionadas = null;

        /// <summary>
        /// The handler defaults to null, but the save handler subscribes it to the listener without
        /// a null check.
        /// </summary>
        public CalculoVTMultiEmpresaTag(AbreEmpresaResult[] empresas,RemoteEventHandler remoteEventHandler = null) : base(remoteEventHandler)
        {
            this.empresasSelecionadas = empresas;
        }

        /// <summary>
        /// Empresas selecionadas para o cálculo
        /// </summary>
        public AbreEmpresaResult[] EmpresasSelecionadas
        {
            get { return empresasSelecionadas; }
        }

        /// <summary>
        /// Filled by the save handler with one result per company, including results that had
        /// occurrences and were not kept as saved records.
        /// </summary>
        public ResultadoCalculoVT[] Resultados { get; set; }
    }

    /// <summary>
    /// Tag utilizada em execução de cálculo com apenas uma empresa
    /// </summary>
    internal class CalculoVTEmpresaUnicaTag : CalculoVTTag
    {
        /// <summary>
        /// Ids dos funcionários a serem removidos do cálculo VT. Esta lista é proveniente da guia de seleção de funcionário.
        /// </summary>
        private uint[] idsFuncionariosRemover = null;

        /// <summary>
        /// A null list leaves the field null. The save handler then removes no employee, and the
        /// delete path just returns when it is null.
        /// </summary>
        public CalculoVTEmpresaUnicaTag(uint[] idsFuncionariosRemover, RemoteEventHandler remoteEventHandler = null) : base (remoteEventHandler)
        {
            if (idsFuncionariosRemover != null)
            {
                this.idsFuncionariosRemover = idsFuncionariosRemover;
            }
        }

        /// <summary>
        /// Ids dos funcionários removidos do cálculo VT
        /// </summary>
        public uint[] IdsFuncionariosRemover
        {
            get { return idsFuncionariosRemover; }
        }

        /// <summary>
        /// Resultado do cálculo
        /// </summary>
        public ResultadoCalculoVT Resultado { get; set; }
    }
}
