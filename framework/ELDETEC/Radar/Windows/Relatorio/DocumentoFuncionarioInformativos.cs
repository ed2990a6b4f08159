using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The informative report of a register of people (INF): one line per person of the filter's register
	/// (employees, self-employed or third parties of labour claims) with the branch, dates, documents and IR
	/// dependants, and the total.
	/// </summary>
	public class DocumentoFuncionarioInformativos : IGeradorWKRelExportacaoAutomatica
	{
		private FiltroEmpregados filtro;

		public DocumentoFuncionarioInformativos(FiltroEmpregados filtro)
		{
			this.filtro = filtro ?? new FiltroEmpregados();
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoFuncionarioInformativos()
			: this(null)
		{
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			this.filtro = (FiltroEmpregados)filtro ?? new FiltroEmpregados();
		}

		/// <summary>The description of a person of the register ("autônomo") or, in the plural, of the register ("Autônomos").</summary>
		public static string GetDescricao(TipoCadastroEmpregado tipo, bool plural)
		{
			switch (tipo)
			{
				case TipoCadastroEmpregado.Autonomo: return plural ? "Autônomos" : "autônomo";
				case TipoCadastroEmpregado.TerceiroProcTrab: return plural ? "Terceiros de processo trabalhista" : "terceiro";
				default: return plural ? Funcionario.DescricaoTelaPluralUpper : Funcionario.DescricaoTela;
			}
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			uint[] ids = filtro.IdsFuncionarios ?? new uint[0];
			FilialBiz filialBiz = new FilialBiz(empresa);
			Funcionario[] pessoas = FuncionarioTextBox.CriaBiz(filtro.TipoCadastroEmpregado, empresa).Busca()
				.Where(f => ids.Length == 0 || ids.Contains(f.Id)).OrderBy(f => f.Codigo).ToArray();
			string[][] linhas = pessoas.Select(f =>
			{
				Filial filial = filialBiz.Le(f.IdFilial);
				return new[] { f.Codigo.ToString(CultureInfo.InvariantCulture), f.Nome, filial == null ? string.Empty : filial.Codigo + " - " + filial.Identificacao,
					StringHelper.FormatDateTimeToString(f.DataAdmissao, true, true), StringHelper.FormatDateTimeToString(f.DataDemissao, true, true),
					StringHelper.FormatDateTimeToString(f.DataNascimento, true, true), f.CPF, f.PisPasep, f.DependentesIRRF.ToString(CultureInfo.InvariantCulture) };
			}).ToArray();
			if (linhas.Length > 0)
				linhas = linhas.Concat(new[] { new[] { "Total", linhas.Length.ToString(CultureInfo.InvariantCulture), "", "", "", "", "", "", "" } }).ToArray();
			return TextoWKRel.Grava(arquivoSaida, "INF", new[] { empresa.Nome, GetDescricao(filtro.TipoCadastroEmpregado, true) },
				new[] { "Código", "Nome", "Filial", "Admissão", "Demissão", "Nascimento", "CPF", "PIS", "Dependentes IR" }, linhas);
		}
	}
}
