using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The meal-voucher receipt (layout VRF): one record per employee of the filter and benefit of
	/// the filter's kinds (and supplier) in force in its month, with the fields [Empresa]
	/// [Competencia] [Codigo] [Nome] [Beneficio] [Plano] [Cartao] [Valor] (the plan's value in
	/// force in the month).
	/// </summary>
	public static class DocumentoValeAlimentacao
	{
		/// <returns>The file written.</returns>
		public static string Gera(IGeradorLeiaute gerador, RelatorioValeAlimentacaoFiltro filtro, string modelo, bool visualizar)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			if (filtro.Periodo == null || filtro.Periodo == MesAno.MinValue)
				throw new WKConsistenciaException("Nenhum período foi selecionado.");
			TipoBeneficio[] tipos = filtro.TiposBeneficios == null || filtro.TiposBeneficios.Count == 0
				? new[] { TipoBeneficio.ValeAlimentacao, TipoBeneficio.ValeRefeicao } : filtro.TiposBeneficios.Cast<TipoBeneficio>().ToArray();
			Dictionary<ushort, Beneficio> beneficios = new BeneficioBiz(empresa).Busca()
				.Where(b => tipos.Contains(b.Tipo) && (filtro.IdTerceiro == 0 || b.IdTerceiro == filtro.IdTerceiro)).ToDictionary(b => b.Id);
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			foreach (BeneficioFuncionario beneficio in new BeneficioFuncionarioBiz(empresa).Busca()
				.Where(b => beneficios.ContainsKey(b.IdBeneficio) && b.Vigente(filtro.Periodo, filtro.Periodo))
				.Where(b => filtro.IdsFuncionarios == null || filtro.IdsFuncionarios.Length == 0 || filtro.IdsFuncionarios.Contains(b.IdFuncionario))
				.OrderBy(b => b.IdFuncionario))
			{
				Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, beneficio.IdFuncionario);
				Beneficio dados = beneficios[beneficio.IdBeneficio];
				registros.Add(new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Competencia", filtro.Periodo.ToString() },
					{ "Codigo", funcionario != null ? funcionario.Codigo.ToString(CultureInfo.InvariantCulture) : beneficio.IdFuncionario.ToString(CultureInfo.InvariantCulture) },
					{ "Nome", funcionario != null ? funcionario.Nome : string.Empty },
					{ "Beneficio", dados.Descricao },
					{ "Plano", dados.GetDescricaoPlano(beneficio.IdPlano) },
					{ "Cartao", beneficio.Numero },
					{ "Valor", Valor(dados, beneficio.IdPlano, filtro.Periodo).ToString("N2", CultureInfo.GetCultureInfo("pt-BR")) }
				});
			}
			return gerador.Gera(empresa, modelo, registros);
		}

		/// <summary>The value of the plan in force in the month (the last one started by then; 0 when none).</summary>
		private static decimal Valor(Beneficio beneficio, ushort idPlano, MesAno mes)
		{
			BeneficioAlimentacao alimentacao = beneficio as BeneficioAlimentacao;
			AlimentacaoPlano plano = alimentacao == null ? null : alimentacao.GetPlanos().FirstOrDefault(p => p.Id == idPlano);
			AlimentacaoValor valor = plano == null ? null : plano.GetValores().Where(v => v.Inicio == null || v.Inicio.CompareTo(mes) <= 0).OrderBy(v => v.Inicio).LastOrDefault();
			return valor == null ? 0 : valor.ValorVale;
		}
	}
}
