using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Comprovantes de rendimentos: one record per employee paid in the calendar year, with the year's
	/// taxable income, official social security (INSS), IRRF withheld, the 13th salary's income and
	/// IRRF, the company (source of payment) and the responsible person who signs.
	/// </summary>
	public static class DocumentoComprovanteRendimento
	{
		public static void Gera(AbreEmpresaResult[] empresas, IGeradorLeiaute gerador, FiltroDIRF filtro)
		{
			foreach (AbreEmpresaResult empresa in empresas)
				gerador.Adiciona(empresa, Registros(empresa, filtro));
		}

		/// <summary>The records of the company's employees (those the filter chose for it).</summary>
		public static List<IDictionary<string, string>> Registros(AbreEmpresaResult empresa, FiltroDIRF filtro)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			uint[] ids = filtro.IdsSelecionados;
			if (filtro.FuncionariosPorEmpresa != null)
			{
				AbreEmpresaResult chave = filtro.FuncionariosPorEmpresa.Keys.FirstOrDefault(e => e.Empresa == empresa.Empresa);
				ids = chave != null ? filtro.FuncionariosPorEmpresa[chave] : new uint[0];
				if (ids.Length == 0)
					return new List<IDictionary<string, string>>();
			}
			Responsavel responsavel = filtro.IdResponsavel == 0 ? null : new ResponsavelBiz(empresa).Le(filtro.IdResponsavel);
			IEnumerable<ValoresAnuaisFuncionario> valores = ValoresAnuaisFuncionario.Busca(empresa, filtro.AnoCalendario, ids, true);
			if (filtro.ApenasFuncionariosDIRF)
				valores = valores.Where(v => v.IRRF.Sum() > 0);
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			foreach (ValoresAnuaisFuncionario valor in ValoresAnuaisFuncionario.Ordena(valores, filtro.TipoOrdenacaoFuncionario, filtro.OrdenarPorCPF))
				registros.Add(new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "AnoCalendario", filtro.AnoCalendario.ToString() },
					{ "Codigo", valor.Funcionario.Codigo.ToString() },
					{ "Nome", valor.Funcionario.Nome },
					{ "CPF", valor.Funcionario.CPF },
					{ "Rendimentos", ValoresAnuaisFuncionario.TotalMeses(valor.Proventos).ToString("N2", ptBR) },
					{ "PrevidenciaOficial", ValoresAnuaisFuncionario.TotalMeses(valor.INSS).ToString("N2", ptBR) },
					{ "IRRF", ValoresAnuaisFuncionario.TotalMeses(valor.IRRF).ToString("N2", ptBR) },
					{ "Rendimentos13", valor.Proventos[13].ToString("N2", ptBR) },
					{ "IRRF13", valor.IRRF[13].ToString("N2", ptBR) },
					{ "Responsavel", responsavel != null ? responsavel.Nome : string.Empty }
				});
			return registros;
		}
	}
}
