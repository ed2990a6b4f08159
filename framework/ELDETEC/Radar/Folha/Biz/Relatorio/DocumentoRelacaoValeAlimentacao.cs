using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The meal-voucher list (RVA): the employees holding a benefit of the filter's kind in its
	/// month, with the values of the filter's pay items calculated for them in that month, and the total.
	/// </summary>
	public class DocumentoRelacaoValeAlimentacao : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		/// <summary>The filter: the month, the kind of voucher, the pay items and the companies.</summary>
		public class FiltroRelacaoValeAlimentacao
		{
			public Competencia Competencia { get; set; } = Competencia.MinValue;

			/// <summary>The pay items summed (none: no value column).</summary>
			public List<ushort> Eventos { get; set; } = new List<ushort>();

			/// <summary>ValeAlimentacao or ValeRefeicao (Padrao: both).</summary>
			public TipoBeneficio TipoBeneficio { get; set; }

			public bool GerarMultiJanelas { get; set; }

			/// <summary>The companies (none: the company open).</summary>
			public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];
		}

		private static readonly CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
		private FiltroRelacaoValeAlimentacao filtro;

		public DocumentoRelacaoValeAlimentacao()
		{
		}

		public DocumentoRelacaoValeAlimentacao(FiltroRelacaoValeAlimentacao filtro)
		{
			this.filtro = filtro;
		}

		public void SetFiltro(FiltroRelacaoValeAlimentacao filtro)
		{
			this.filtro = filtro;
		}

		/// <summary>The filter given apart (an unattended export): of the document's filter type.</summary>
		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((FiltroRelacaoValeAlimentacao)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			if (filtro == null || filtro.Competencia == null || filtro.Competencia == Competencia.MinValue)
				throw new WKConsistenciaException("A competência do cálculo deve ser informada.");
			MesAno mes = new MesAno(filtro.Competencia.DataInicial);
			Dictionary<ushort, Beneficio> beneficios = new BeneficioBiz(empresa).Busca()
				.Where(b => filtro.TipoBeneficio == TipoBeneficio.Padrao ? b.Tipo == TipoBeneficio.ValeAlimentacao || b.Tipo == TipoBeneficio.ValeRefeicao : b.Tipo == filtro.TipoBeneficio)
				.ToDictionary(b => b.Id);
			uint[] calculos = CalculoDataService.Instance.Busca(empresa).Where(c => c.Competencia == filtro.Competencia).Select(c => c.Id).ToArray();
			FolhaFuncionario[] folhas = FolhaFuncionarioDataService.Instance.Busca(empresa).Where(f => f.IdCentroCusto == 0 && calculos.Contains(f.IdCalculo)).ToArray();
			List<string[]> linhas = new List<string[]>();
			decimal total = 0;
			foreach (IGrouping<uint, BeneficioFuncionario> doFuncionario in new BeneficioFuncionarioBiz(empresa).Busca()
				.Where(b => beneficios.ContainsKey(b.IdBeneficio) && b.Vigente(mes, mes)).GroupBy(b => b.IdFuncionario))
			{
				Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, doFuncionario.Key);
				decimal valor = folhas.Where(f => f.IdFuncionario == doFuncionario.Key).SelectMany(f => f.GetEventosCalculados())
					.Where(e => filtro.Eventos != null && filtro.Eventos.Contains(e.IdEvento)).Sum(e => e.ValorCalculado);
				total += valor;
				linhas.Add(new[] { funcionario != null ? funcionario.Codigo.ToString() : doFuncionario.Key.ToString(), funcionario != null ? funcionario.Nome : string.Empty,
					string.Join(", ", doFuncionario.Select(b => beneficios[b.IdBeneficio].Descricao).Distinct()), string.Join(", ", doFuncionario.Select(b => b.Numero).Where(n => n.Length > 0)),
					valor.ToString("N2", ptBR) });
			}
			linhas.Sort((a, b) => string.Compare(a[1], b[1], StringComparison.CurrentCulture));
			if (linhas.Count > 0)
				linhas.Add(new[] { "Total", linhas.Count + " empregado(s)", string.Empty, string.Empty, total.ToString("N2", ptBR) });
			return TextoWKRel.Grava(arquivoSaida, "RVA", new[] { empresa.Nome, "Competência " + filtro.Competencia },
				new[] { "Empregado", "Nome", "Benefício", "Cartão", "Valor" }, linhas);
		}
	}
}
