/*
 * Plain set of search criteria extending WKBaseFiltro, with paired initial and final dates and
 * values plus Situacao and TipoData selectors; it has no methods, so range checks happen wherever
 * it is consumed.
 */
using Radar.API.Model.Core;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dados.TituloContasReceber
{
    public class TituloContasReceberFiltro : WKBaseFiltro
    {
        public string IdSacado { get; set; }

        public DateOnly DataInicial { get; set; }

        public DateOnly DataFinal { get; set; }

        /// <summary>
        /// Uses the same 60-character limit as NumeroDocumento in TituloContasReceberModel.
        /// </summary>
        [MaxLength(60)]
        public string NumeroDocumento { get; set; }

        public double ValorInicial { get; set; }

        public double ValorFinal { get; set; }

        public Situacao Situacao { get; set; }

        public TipoData TipoData { get; set; }
    }
}
