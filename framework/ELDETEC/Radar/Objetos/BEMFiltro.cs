using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Selects employees' agreements: of the employees added (none: all), communicated in
	/// DataInicialComunicacao..DataFinalComunicacao (MinValue: no limit); cancelled (and deleted) ones only with
	/// ConsiderarCancelados, those of employees of inactive branches only with IncluirFiliaisInativas.
	/// </summary>
	public class BEMFiltro
	{
		private readonly List<uint> funcionarios = new List<uint>();

		public BEMFiltro()
		{
			IncluirFiliaisInativas = true;
		}

		public List<uint> Funcionarios
		{
			get { return funcionarios; }
		}

		public bool ConsiderarCancelados { get; set; }

		public bool IncluirFiliaisInativas { get; set; }

		public DateTime DataInicialComunicacao { get; set; }

		public DateTime DataFinalComunicacao { get; set; }

		public void AdicionaFuncionario(params uint[] ids)
		{
			foreach (uint id in ids)
				if (!funcionarios.Contains(id))
					funcionarios.Add(id);
		}
	}
}
