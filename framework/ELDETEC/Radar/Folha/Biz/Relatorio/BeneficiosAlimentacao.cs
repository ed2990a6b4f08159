using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The meal and food vouchers of a month: for each employee of the filter, each voucher benefit in force
	/// in the month, the plan's daily value in force then, the working days (Monday to Friday) of the month
	/// he is in the company (admission to dismissal) and their amount.
	/// </summary>
	internal static class BeneficiosAlimentacao
	{
		internal class Vale
		{
			public Funcionario Funcionario;
			public Beneficio Beneficio;
			public AlimentacaoPlano Plano;
			public int Dias;
			public decimal ValorDia;

			public decimal Valor
			{
				get { return Dias * ValorDia; }
			}
		}

		internal static List<Vale> Busca(AbreEmpresaResult empresa, RelatorioBeneficioFiltro filtro, Competencia competencia)
		{
			MesAno mes = new MesAno(competencia.Mes, competencia.Ano);
			Dictionary<ushort, Beneficio> beneficios = new BeneficioBiz(empresa).Busca().Where(b => b is BeneficioAlimentacao
				&& (filtro.TipoBeneficio == TipoBeneficio.Padrao || (filtro.TipoBeneficio & b.Tipo) != 0)).ToDictionary(b => b.Id);
			BeneficioFuncionario[] vinculos = new BeneficioFuncionarioBiz(empresa).Busca();
			List<Vale> vales = new List<Vale>();
			foreach (Funcionario funcionario in ELDETEC.Radar.Folha.Relatorio.Leiaute.FuncionariosRelatorio.Busca(empresa,
				filtro.IdsFuncionarios != null && filtro.IdsFuncionarios.Length > 0 ? filtro.IdsFuncionarios : null, filtro.TipoOrdenacaoFuncionario))
			{
				// The days of the month he is in the company, as FPCalcVT's delivery period; none: he is left out.
				DateTime de = funcionario.DataAdmissao > competencia.DataInicial ? funcionario.DataAdmissao.Date : competencia.DataInicial;
				DateTime ate = !DateTimeHelper.EhDataZerada(funcionario.DataDemissao) && funcionario.DataDemissao < competencia.DataFinal ? funcionario.DataDemissao.Date : competencia.DataFinal;
				int dias = 0;
				for (DateTime dia = de; dia <= ate; dia = dia.AddDays(1))
					if (dia.DayOfWeek != DayOfWeek.Saturday && dia.DayOfWeek != DayOfWeek.Sunday)
						dias++;
				if (dias == 0)
					continue;
				foreach (BeneficioFuncionario vinculo in vinculos.Where(v => v.IdFuncionario == funcionario.Id && v.Vigente(mes, mes)))
				{
					Beneficio beneficio;
					if (!beneficios.TryGetValue(vinculo.IdBeneficio, out beneficio))
						continue;
					AlimentacaoPlano plano = ((BeneficioAlimentacao)beneficio).GetPlanos().FirstOrDefault(p => p.Id == vinculo.IdPlano);
					AlimentacaoValor valor = plano == null ? null : plano.GetValores().Where(v => v.Inicio <= mes).OrderBy(v => v.Inicio).LastOrDefault();
					if (valor == null)
						continue;
					vales.Add(new Vale { Funcionario = funcionario, Beneficio = beneficio, Plano = plano, Dias = dias, ValorDia = valor.ValorVale });
				}
			}
			return vales;
		}
	}
}
