using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>
	/// The stored apurações of the company, read once, as the source of the employees' banks of
	/// hours.
	/// </summary>
	public class CachedApuracoesDataSource
	{
		private class CalculoBhDataSource : ICalculoBhDataSource
		{
			public Funcionario Funcionario { get; set; }

			public IList<MovimentoBancoDeHoras> MovimentosBancoDeHoras { get; set; }
		}

		private readonly AbreEmpresaResult empresa;
		private FuncionariosApuradosList[] apuracoes;

		public CachedApuracoesDataSource(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		private FuncionariosApuradosList[] Apuracoes
		{
			get { return apuracoes ?? (apuracoes = ApuracaoDataService.Busca(empresa)); }
		}

		/// <summary>
		/// The employee's bank of hours over the days given: the movements of his stored apurações
		/// that hold those days, merged in date order (a movement that two apurações of the same
		/// days both hold taken once; on a day the opening first and the closing last).
		/// </summary>
		public ICalculoBhDataSource GetMergedDataSource(Funcionario funcionario, IList<DiaApurado> diasApurados)
		{
			HashSet<DateTime> dias = new HashSet<DateTime>(diasApurados.Select(d => d.Data.Date));
			List<MovimentoBancoDeHoras> movimentos = new List<MovimentoBancoDeHoras>();
			foreach (FuncionariosApuradosList apuracao in Apuracoes)
			{
				FuncionarioApurado apurado = apuracao.GetFuncionarioApurado(funcionario.Id);
				if (apurado == null || !apurado.DiasApurados.Any(d => dias.Contains(d.Data.Date)))
					continue;
				foreach (MovimentoBancoDeHoras movimento in apurado.MovimentosBancoDeHoras)
					if (!movimentos.Any(m => m.Data == movimento.Data && m.Tipo == movimento.Tipo && m.Horas == movimento.Horas && m.Saldo == movimento.Saldo))
						movimentos.Add(movimento);
			}
			return new CalculoBhDataSource
			{
				Funcionario = funcionario,
				MovimentosBancoDeHoras = movimentos.OrderBy(m => m.Data.Date).ThenBy(m => m.Tipo).ToList()
			};
		}
	}
}
