using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The list of meal and food voucher receipts (BNL) of a month (the filter's Competencia, or the first of
	/// its range): per employee and voucher, the days, daily value and amount, with room to sign; the total.
	/// A month with no voucher writes nothing (an empty name). FinalizaRelatorio deletes the files written.
	/// </summary>
	public class DocumentoBeneficioLista : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica, IDisposable
	{
		private readonly List<string> arquivos = new List<string>();

		public RelatorioBeneficioFiltro Filtro { get; private set; }

		public void SetFiltro(RelatorioBeneficioFiltro filtro)
		{
			Filtro = filtro;
		}

		/// <summary>The filter given apart (an unattended export): of the document's filter type.</summary>
		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((RelatorioBeneficioFiltro)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			Competencia competencia = Filtro.Competencia == Competencia.MinValue ? Filtro.CompetenciaPeriodoInicial : Filtro.Competencia;
			if (competencia == Competencia.MinValue)
				throw new WKConsistenciaException("A competência deve ser informada.");
			List<BeneficiosAlimentacao.Vale> vales = BeneficiosAlimentacao.Busca(empresa, Filtro, competencia);
			if (vales.Count == 0)
				return string.Empty;
			List<string> linhas = vales.Select(v => string.Join("\t", v.Funcionario.Codigo.ToString(), v.Funcionario.Nome, v.Beneficio.Descricao, v.Plano.Descricao,
				v.Dias.ToString(), FuncionariosRelatorio.Valor(v.ValorDia), FuncionariosRelatorio.Valor(v.Valor), "________________________")).ToList();
			linhas.Add(string.Join("\t", "Total", vales.Select(v => v.Funcionario.Id).Distinct().Count() + " empregado(s)", string.Empty, string.Empty, string.Empty, string.Empty,
				FuncionariosRelatorio.Valor(vales.Sum(v => v.Valor)), string.Empty));
			string arquivo = FuncionariosRelatorio.Grava("Beneficios", new[] { empresa.Nome, (nomeRelatorio ?? string.Empty) + string.Format(" - {0:00}/{1:0000}", competencia.Mes, competencia.Ano) },
				"Empregado\tNome\tBenefício\tPlano\tDias\tValor Dia\tValor\tAssinatura", linhas, arquivoSaida);
			arquivos.Add(arquivo);
			return arquivo;
		}

		/// <summary>Deletes the files written (once they were shown).</summary>
		public void FinalizaRelatorio()
		{
			arquivos.Clear();
		}

		public void Dispose()
		{
			FinalizaRelatorio();
		}
	}
}
