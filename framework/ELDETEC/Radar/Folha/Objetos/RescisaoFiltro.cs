using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Which terminations RescisaoBiz.Busca gives: of the employees (all when none), dismissed in the dates.</summary>
	public class RescisaoFiltro
	{
		private readonly List<uint> funcionarios = new List<uint>();

		public DateTime DataInicial { get; set; } = DateTime.MinValue;

		public DateTime DataFinal { get; set; } = DateTime.MaxValue;

		public bool IncluirFiliaisInativas { get; set; }

		public bool IncluirRescisaoSimulada { get; set; }

		/// <summary>Also the deleted terminations that are kept for their eSocial events.</summary>
		public bool ConsiderarExcluidos { get; set; }

		/// <summary>Also the terminations undone by a reinstatement.</summary>
		public bool ConsiderarReintegracao { get; set; }

		public void AdicionaFuncionario(params uint[] ids)
		{
			funcionarios.AddRange(ids);
		}

		public void LimpaFuncionarios()
		{
			funcionarios.Clear();
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}
	}
}
