#pragma warning disable 1591
namespace Folha.Relatorios
{
    using System;
    using ELDETEC;
    using WK;

    /// <summary>
    /// Informações em memória sobre o filtro utilizado na emissão da GPS de facultativo.
    /// </summary>
    [Serializable]
    public class FiltroGPSFacultativo
    {
        /// <summary>
        /// Competencia.
        /// </summary>
        public Competencia Competencia { get; set; }

        /// <summary>
        /// Data de emissão.
        /// </summary>
        public DateTime DataEmissao { get; set; }

        /// <summary>
        /// Data de pagamento.
        /// </summary>
        public DateTime DataPagamento { get; set; }

        /// <summary>
        /// Códigos de terceiros.
        /// </summary>
        public ushort[] Terceiros { get; set; }

        /// <summary>
        /// Recolhimento Trimestral.
        /// </summary>
        public bool RecolhimentoTrimestral { get; set; }
    }
}
