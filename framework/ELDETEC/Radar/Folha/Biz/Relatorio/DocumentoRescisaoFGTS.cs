using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Rescisões > FGTS Digital - Remunerações: the file of the dismissed employees' remuneration history that the FGTS
	/// Digital imports for the termination's fine, one line per competência of the contract with a calculated payslip
	/// (simulations left out): "CPF;matrícula;MM/AAAA;base do FGTS do mês;base do FGTS do 13º salário", values with a
	/// decimal comma. An employee without CPF is left out, with an occurrence.
	/// </summary>
	public static class DocumentoRescisaoFGTS
	{
		private static readonly TipoFolha[] Folhas13 = { TipoFolha.Decimo3, TipoFolha.Adiantamento13Salario, TipoFolha.RecisaoDecimoTerceiro };

		/// <summary>Writes the file of the terminations in the open company; false when no line was written.</summary>
		public static bool Gera(Rescisao[] rescisoes, DocumentoRescisaoRSD.FiltroRescisaoRSD filtro, ref OcorrenciaCollection ocorrencias)
		{
			if (ocorrencias == null)
				ocorrencias = new OcorrenciaCollection();
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa).Where(c => !c.Simulado).ToDictionary(c => c.Id);
			FolhaFuncionario[] folhas = FolhaFuncionarioDataService.Instance.Busca(empresa);
			StringBuilder texto = new StringBuilder();
			foreach (Funcionario funcionario in global::ELDETEC.Radar.Folha.Relatorio.Leiaute.FuncionariosRelatorio.Busca(empresa, rescisoes.Select(r => r.IdFuncionario).Distinct(), filtro.TipoOrdenacaoFuncionario))
			{
				if (string.IsNullOrEmpty(funcionario.CPF))
				{
					ocorrencias.Add(new OcorrenciaException(string.Format("O empregado {0} - {1} não tem CPF informado.", funcionario.Codigo, funcionario.Nome), funcionario.Codigo + " - " + funcionario.Nome));
					continue;
				}
				var meses = folhas.Where(f => f.IdFuncionario == funcionario.Id && f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo))
					.Select(f => new { Calculo = calculos[f.IdCalculo], Totalizador = f.GetTotalizador(TipoAcumulador.FGTS1), Decimo = f.GetTotalizador(TipoAcumulador.DevidoInss13Salario) })
					.Where(f => f.Totalizador != null)
					.GroupBy(f => f.Calculo.Competencia).OrderBy(g => g.Key);
				foreach (var mes in meses)
				{
					// A termination's 13th salary (its part kept apart, RescisaoBiz) is the 13th's base too.
					decimal base13 = mes.Sum(f => Folhas13.Contains(f.Calculo.TipoFolha) ? f.Totalizador.ValorBase : f.Decimo == null ? 0m : f.Decimo.ValorBase);
					decimal baseMes = mes.Sum(f => f.Totalizador.ValorBase) - base13;
					texto.AppendLine(string.Join(";", funcionario.CPF, funcionario.Codigo.ToString(), mes.Key.ToString(), baseMes.ToString("0.00", ptBR), base13.ToString("0.00", ptBR)));
				}
			}
			if (texto.Length == 0)
				return false;
			File.WriteAllText(filtro.LocalArquivoGerado, texto.ToString(), Encoding.ASCII);
			return true;
		}
	}
}
