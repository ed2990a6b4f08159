using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The relation of the employees' children (RFI): per employee of the filter, his dependants who are sons,
	/// daughters or stepchildren, born on or before the date base and not older than the filter's age on it,
	/// with their birth, age and whether they count for the family allowance and the income tax; the total.
	/// </summary>
	public class DocumentoRelacaoFilhos : IGeradorWKRelExportacaoAutomatica
	{
		private FiltroRelacaoFilhos filtro;

		public DocumentoRelacaoFilhos(FiltroRelacaoFilhos filtro)
		{
			this.filtro = filtro ?? new FiltroRelacaoFilhos();
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoRelacaoFilhos()
			: this(null)
		{
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			this.filtro = (FiltroRelacaoFilhos)filtro ?? new FiltroRelacaoFilhos();
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			DateTime data = filtro.DataBase == DateTime.MinValue ? DateTimeHelper.Today : filtro.DataBase.Date;
			uint[] ids = filtro.IdsFuncionarios ?? new uint[0];
			List<string[]> linhas = new List<string[]>();
			foreach (Funcionario funcionario in new FuncionarioBiz(empresa).Busca().Where(f => ids.Contains(f.Id)).OrderBy(f => f.Codigo))
			{
				FuncionarioFolhaInformacaoAdicional folha = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
				foreach (Dependente filho in (folha == null ? new Dependente[0] : folha.GetDependentes())
					.Where(d => (d.Parentesco == TipoParentesco.Filho || d.Parentesco == TipoParentesco.Enteado) && d.DataNascimento != DateTime.MinValue && d.DataNascimento <= data)
					.OrderBy(d => d.DataNascimento))
				{
					int idade = data.Year - filho.DataNascimento.Year - (data < filho.DataNascimento.AddYears(data.Year - filho.DataNascimento.Year) ? 1 : 0);
					if (filtro.IdadeMaxima > 0 && idade > filtro.IdadeMaxima)
						continue;
					linhas.Add(new[] { funcionario.Codigo.ToString(CultureInfo.InvariantCulture), funcionario.Nome, filho.Nome, EnumHelper.GetDescricao(filho.Parentesco),
						StringHelper.FormatDateTimeToString(filho.DataNascimento, true, true), idade.ToString(CultureInfo.InvariantCulture),
						filho.DependenteSalarioFamilia ? "Sim" : "Não", filho.EhDependenteIR(data) ? "Sim" : "Não" });
				}
			}
			if (linhas.Count > 0)
				linhas.Add(new[] { "Total", linhas.Count.ToString(CultureInfo.InvariantCulture), "", "", "", "", "", "" });
			return TextoWKRel.Grava(arquivoSaida, "RFI", new[] { empresa.Nome, "Idades em " + StringHelper.FormatDateTimeToString(data, true, true) },
				new[] { "Código", Funcionario.DescricaoTelaUpper, "Filho", "Parentesco", "Nascimento", "Idade", "Salário-família", "Dependente IR" }, linhas);
		}
	}
}
