using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relação de IRRF por Filial (RIR): of the calculations paid in the period (FiltroIRRF: its months,
	/// kinds of pay sheet and simulated ones), each employee's IRRF base, rate and tax withheld, by filial,
	/// with the totals of each filial and of the company.
	/// </summary>
	public class DocumentoRelacaoIRRF : DocumentoFolhaBase<DocumentoRelacaoIRRF.FiltroRelacaoIRRF>
	{
		/// <summary>What the list takes: the period and kinds of pay sheet (FiltroIRRF) and the employees.</summary>
		public class FiltroRelacaoIRRF : System.ICloneable
		{
			public FiltroIRRF FiltroIRRF { get; set; } = new FiltroIRRF();

			public bool ListarSemQuebraPag { get; set; }

			public bool GerarMultiJanelas { get; set; }

			public bool MultiEmpresa { get; set; }

			public uint[] IdsFuncionarios { get; set; } = new uint[0];

			[XmlIgnore]
			public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

			public bool ListarDemitidos { get; set; } = true;

			/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
			public object Clone()
			{
				return MemberwiseClone();
			}
		}

		public override string GetFuncao()
		{
			return "RIR";
		}

		protected override string Titulo
		{
			get
			{
				FiltroIRRF irrf = Filtro.FiltroIRRF ?? new FiltroIRRF();
				return "Relação de IRRF - pagamentos de " + irrf.DataInicial.ToString("MM/yyyy") + " a " + irrf.DataFinal.ToString("MM/yyyy");
			}
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Base IRRF", "Alíquota", "IRRF" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			FiltroIRRF irrf = Filtro.FiltroIRRF ?? new FiltroIRRF();
			DateTime inicio = irrf.DataInicial == DateTime.MinValue ? DateTime.MinValue : new DateTime(irrf.DataInicial.Year, irrf.DataInicial.Month, 1);
			DateTime fim = irrf.DataFinal == DateTime.MinValue ? DateTime.MaxValue : new DateTime(irrf.DataFinal.Year, irrf.DataFinal.Month, 1).AddMonths(1).AddDays(-1);
			List<FolhaCalculadaRelatorio> folhas = BuscaFolhas(empresa, null, null, TipoFolha.Nenhum, TipoMotivoComplementar.NaoInformado, 0,
				Filtro.MultiEmpresa ? null : Filtro.IdsFuncionarios, irrf.SomenteSimulados, TipoOrdenacaoFuncionario.Nome)
				.Where(f => irrf.AtendeTipoFolha(f.Calculo.TipoFolha)
					&& PagoEm(f.Calculo) >= inicio && PagoEm(f.Calculo) <= fim
					&& (Filtro.ListarDemitidos || f.Funcionario == null || !f.Funcionario.EstaDemitido())
					&& (f.Base(TipoAcumulador.IRRF) != 0m || f.Valor(TipoAcumulador.IRRF) != 0m))
				.ToList();
			return LinhasPorFilial(empresa, folhas, false, irrf.ListarRateioCC, TipoAcumulador.IRRF);
		}

		/// <summary>The date the calculation was paid (the end of its competência when it has none).</summary>
		private static DateTime PagoEm(Calculo calculo)
		{
			return calculo.Pagamento != DateTime.MinValue ? calculo.Pagamento : calculo.Competencia.DataFinal;
		}
	}
}
