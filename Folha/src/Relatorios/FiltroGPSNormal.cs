#pragma warning disable 1591
namespace Folha.Relatorios
{
    using System;
    using ELDETEC;
    using WK;
    using ELDETEC.Radar.Objetos;

    /// <summary>
    /// Informações em memória sobre o filtro utilizado na emissão da GPS normal.
    /// </summary>
    [Serializable]
    public class FiltroGPSNormal
    {
        /// <summary>
        /// A new filter defaults to the complete emission type rather than the first enum value,
        /// Nenhum.
        /// </summary>
        public FiltroGPSNormal()
        {
            // Set here because an enum property would otherwise default to its zero value, Nenhum,
            // which is meant for parameterisation.
            this.TipoGPSEmpresas = TipoGPSEmpresas.Completa;
        }

        /// <summary>
        /// Competencia.
        /// </summary>
        public Competencia Competencia { get; set; }

        /// <summary>
        /// Tipo de empresa utilizado na emissão.
        /// </summary>
        public TipoGPSEmpresas TipoGPSEmpresas { get; set; }

        /// <summary>
        /// Data de pagamento.
        /// </summary>
        public DateTime DataPagamento { get; set; }

        /// <summary>
        /// Data de emissão.
        /// </summary>
        public DateTime DataEmissao { get; set; }

        /// <summary>
        /// Indica se deve gerar os valores de GPS da folha complementar.
        /// </summary>
        public bool GerarGPSFolhaComplementar { get; set; }

        /// <summary>
        /// Tipo de motivo da folha complementar.
        /// </summary>
        public TipoMotivoComplementar TipoMotivoFolhaComplementar { get; set; }

        /// <summary>
        /// Qual a referência que determina a folha complementar.
        /// </summary>
        public uint ReferenciaFolhaComplementar { get; set; }

        /// <summary>
        /// Indica se a SEFIP foi declarada.
        /// </summary>
        public bool SEFIPDeclarada { get; set; }

        /// <summary>
        /// Indica se deve incluir o INSS dos terceiros na folha complementar
        /// </summary>
        public bool IncluirINSSTerceiros { get; set; }

        /// <summary>
        /// Indica se deve ser calculada as deduções de FPAS
        /// </summary>
        public bool CalcularDeducaoFPAS { get; set; }

        /// <summary>
        /// Indica se deve ser listado os rateios de centro de custos
        /// </summary>
        public bool ListarRateioCentroCusto { get; set; }

        /// <summary>
        /// Indica se deve gerar informacao complementar de centro de custos
        /// </summary>
        public bool GerarInfoCentroCusto { get; set; }

        /// <summary>
        /// Indica se deve reter INSS de Fornecedores ("Notas Fiscais")
        /// </summary>
        public bool ListarRetencaoNF { get; set; }

        /// <summary>
        /// Indica se deve calcular as compensacoes (Segurado em Licenca Remunerada, Auxilio)
        /// </summary>
        public bool CalcularCompensacao { get; set; }
    }
}
