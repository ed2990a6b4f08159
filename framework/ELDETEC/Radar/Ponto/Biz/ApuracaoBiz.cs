using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>The stored apurações (the time-keeping results of the calculations).</summary>
	public class ApuracaoBiz : BaseBiz
	{
		public ApuracaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The kind of pay sheet whose calculations time keeping works on (the monthly one).</summary>
		public const TipoFolha TiposFolhaRadarPonto = TipoFolha.Mensal;

		/// <summary>A copy of the stored apuração of the calculation, or null.</summary>
		public FuncionariosApuradosList Le(uint idCalculo)
		{
			FuncionariosApuradosList lista = ApuracaoDataService.Le(Empresa, idCalculo);
			return lista == null ? null : (FuncionariosApuradosList)lista.Clone();
		}

		/// <summary>
		/// Stores the apuração of the calculation: the employees of apuracoes replace their stored
		/// results, those of removidos lose theirs, the others stay. The calculation keeps the
		/// employees of its apuração (FuncionariosApuracao) as given.
		/// </summary>
		public void Grava(Calculo calculo, FuncionariosApuradosList apuracoes, uint[] removidos)
		{
			FuncionariosApuradosList gravada = Le(calculo.Id) ?? new FuncionariosApuradosList();
			gravada.IdCalculo = calculo.Id;
			foreach (uint id in removidos ?? new uint[0])
				gravada.RemoveFuncionarioApurado(id);
			foreach (FuncionarioApurado funcionario in apuracoes)
			{
				gravada.RemoveFuncionarioApurado(funcionario.IdFuncionario);
				gravada.Add(funcionario);
			}
			ApuracaoDataService.Grava(Empresa, gravada);
			Calculo calculoGravado = CalculoDataService.Instance.Le(Empresa, calculo.Id);
			if (calculoGravado != null && !calculoGravado.FuncionariosApuracao.SequenceEqual(calculo.FuncionariosApuracao))
			{
				calculoGravado.FuncionariosApuracao.Clear();
				calculoGravado.FuncionariosApuracao.AddRange(calculo.FuncionariosApuracao);
				CalculoDataService.Instance.Grava(Empresa, calculoGravado);
			}
		}

		/// <summary>Removes the whole stored apuração of the calculation.</summary>
		public void Exclui(uint idCalculo)
		{
			ApuracaoDataService.Exclui(Empresa, idCalculo);
		}

		/// <summary>
		/// The apuração of the calculation's employees over the period of the parameters (see
		/// GeradorApuracao); nothing is stored (Grava stores it). A failure is given in the result's
		/// ApuracaoException.
		/// </summary>
		public ResultadoApuracao FazApuracao(AbreEmpresaResult empresa, ParametrosApuracao parametros)
		{
			return new GeradorApuracao(empresa, parametros).Apura();
		}

		/// <summary>
		/// The apurações that the filter takes, one list per calculation, with only the employees it
		/// names (see ApuracaoFiltro); a calculation the filter names that has no stored apuração
		/// gives an empty list.
		/// </summary>
		public FuncionariosApuradosList[] Busca(ApuracaoFiltro filtro)
		{
			List<FuncionariosApuradosList> listas = ApuracaoDataService.Busca(Empresa).Where(l => Aceita(l.IdCalculo, filtro)).Select(l =>
			{
				FuncionariosApuradosList lista = new FuncionariosApuradosList { IdCalculo = l.IdCalculo };
				lista.AddRange(l.Where(f => filtro.Funcionarios.Count == 0 || filtro.Funcionarios.Contains(f.IdFuncionario)));
				return lista;
			}).ToList();
			foreach (uint id in filtro.Calculos.Distinct().Where(c => !listas.Any(l => l.IdCalculo == c)))
				if (CalculoDataService.Instance.Le(Empresa, id) != null && Aceita(id, filtro))
					listas.Add(new FuncionariosApuradosList { IdCalculo = id });
			return listas.ToArray();
		}

		private bool Aceita(uint idCalculo, ApuracaoFiltro filtro)
		{
			if (filtro.Calculos.Count > 0 && !filtro.Calculos.Contains(idCalculo))
				return false;
			if (filtro.InicioPeriodoPonto == DateTime.MinValue && filtro.FimPeriodoPonto == DateTime.MinValue)
				return true;
			Calculo calculo = CalculoDataService.Instance.Le(Empresa, idCalculo);
			DateTime fim = filtro.FimPeriodoPonto == DateTime.MinValue ? DateTime.MaxValue : filtro.FimPeriodoPonto;
			return calculo != null && calculo.InicioPonto <= fim && calculo.FinalPonto >= filtro.InicioPeriodoPonto;
		}
	}
}
