/*
 * Plain data model extending WKBaseParaDadosInfoPlus, holding string ids, four dates, double
 * amounts, a nested history and a list of rateio entries; it has no behavior, and only its
 * MaxLength attributes constrain values during DataAnnotations validation.
 */
using Radar.API.Model.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Financeiro.Dados.Rateio;
using Radar.API.Model.Core.Dados.HistoricoMovimento;

namespace Radar.API.Model.Financeiro.Dados.TituloContasReceber
{
    public class TituloContasReceberModel : WKBaseParaDadosInfoPlus
    {
        /// <summary>
        /// A Codigo longer than 11 characters fails validation, while null passes because MaxLength
        /// skips null values.
        /// </summary>
        [MaxLength(11)]
        public string Codigo { get; set; }

        public string IdFilial { get; set; }

        public string IdSacado { get; set; }

        public string IdDocumento { get; set; }

        public string IdGradeContabil { get; set; }

        public string IdNaturezaEfdReinf { get; set; }

        public string IdPortador { get; set; }

        public string IdTipoCobranca { get; set; }

        public string IdContaBanco { get; set; }
        
        public DateOnly DataVencimento { get; set; }
        
        public DateOnly DataReceber { get; set; }

        public DateOnly DataEmissao { get; set; }

        public DateOnly DataSaida { get; set; }

        [MaxLength(20)]
        public string NossoNumero { get; set; }

        [MaxLength(60)]
        public string NumeroDocumento { get; set; }

        public double Valor { get; set; }

        public double ValorJuros { get; set; }

        public double ValorMulta { get; set; }

        public double ValorDesconto { get; set; }

        public HistoricoMovimentoModel Historico { get; set; }

        /// <summary>
        /// No initializer is given, so the list stays null until assigned and callers must check
        /// before iterating.
        /// </summary>
        public List<ContaContabilMovimentoFinanceiroModel> RateiosContaContabil { get; set; }
        
    }
}
