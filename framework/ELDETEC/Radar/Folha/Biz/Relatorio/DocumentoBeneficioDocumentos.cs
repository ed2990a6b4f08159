using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The receipts of meal and food vouchers (BND), one per employee and voucher of each month of the
	/// filter's range, in a model of the layout: the fields [Empresa] [Competencia] [Codigo] [Empregado]
	/// [Beneficio] [Plano] [Dias] [ValorDia] [Valor].
	/// </summary>
	public static class DocumentoBeneficioDocumentos
	{
		/// <summary>Writes the receipts in the open company; none: a consistency error. The file written.</summary>
		public static string Gera(IGeradorLeiaute gerador, RelatorioBeneficioFiltro filtro, string modelo, bool exibir)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			if (filtro.CompetenciaPeriodoInicial == Competencia.MinValue)
				throw new WKConsistenciaException("A competência deve ser informada.");
			Competencia final = filtro.CompetenciaPeriodoFinal == Competencia.MinValue ? filtro.CompetenciaPeriodoInicial : filtro.CompetenciaPeriodoFinal;
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			for (Competencia competencia = filtro.CompetenciaPeriodoInicial; competencia <= final; competencia = competencia.Adiciona(1))
			{
				Competencia mes = competencia;
				registros.AddRange(BeneficiosAlimentacao.Busca(empresa, filtro, mes).Select(v => (IDictionary<string, string>)new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Competencia", string.Format("{0:00}/{1:0000}", mes.Mes, mes.Ano) },
					{ "Codigo", v.Funcionario.Codigo.ToString() },
					{ "Empregado", v.Funcionario.Nome },
					{ "Beneficio", v.Beneficio.Descricao },
					{ "Plano", v.Plano.Descricao },
					{ "Dias", v.Dias.ToString() },
					{ "ValorDia", FuncionariosRelatorio.Valor(v.ValorDia) },
					{ "Valor", FuncionariosRelatorio.Valor(v.Valor) }
				}));
			}
			if (registros.Count == 0)
				throw new WKConsistenciaException("Não existem informações para emissão do relatório.");
			return gerador.Gera(empresa, modelo, registros);
		}
	}
}
