using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>The stored apuração of one calculation: its employees' results.</summary>
	public class FuncionariosApuradosList : List<FuncionarioApurado>, ICloneable
	{
		public uint IdCalculo { get; set; }

		/// <summary>The days the apuração covered (not stored: the screen gives them).</summary>
		public DateTime InicioApuracao { get; set; }

		public DateTime FinalApuracao { get; set; }

		/// <summary>Whether the user changed values of some employee on the checking screen.</summary>
		public bool TemAlteracoes
		{
			get { return Exists(f => f.TemAlteracoes); }
		}

		public bool ExisteFuncionarioApurado(uint idFuncionario)
		{
			return GetFuncionarioApurado(idFuncionario) != null;
		}

		/// <summary>The employee's results, or null.</summary>
		public FuncionarioApurado GetFuncionarioApurado(uint idFuncionario)
		{
			return Find(f => f.IdFuncionario == idFuncionario);
		}

		public void RemoveFuncionarioApurado(uint idFuncionario)
		{
			RemoveAll(f => f.IdFuncionario == idFuncionario);
		}

		/// <summary>A copy whose employees and days can change without changing this one.</summary>
		public object Clone()
		{
			FuncionariosApuradosList copia = new FuncionariosApuradosList
			{
				IdCalculo = IdCalculo,
				InicioApuracao = InicioApuracao,
				FinalApuracao = FinalApuracao
			};
			foreach (FuncionarioApurado funcionario in this)
			{
				FuncionarioApurado f = new FuncionarioApurado { IdFuncionario = funcionario.IdFuncionario, TemAlteracoes = funcionario.TemAlteracoes };
				foreach (DiaApurado dia in funcionario.DiasApurados)
					f.AdicionaDiaApurado(dia);
				f.MovimentosBancoDeHoras.AddRange(funcionario.MovimentosBancoDeHoras);
				copia.Add(f);
			}
			return copia;
		}
	}
}
