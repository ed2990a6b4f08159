/*
 * Holds the criteria that a search of notices checks one notice at a time through Atende.
 * Funcionarios hands out the live list, so ids added through it also count, and a repeated id does
 * no harm.
 */
using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Picks notices: of the employees added (all when none) communicated from DataInicial to DataFinal (zero dates: no bound).</summary>
	public class AvisoPrevioFiltro
	{
		private readonly List<uint> funcionarios = new List<uint>();

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public IList<uint> Funcionarios
		{
			get { return funcionarios; }
		}

		public void AdicionaFuncionario(uint idFuncionario)
		{
			funcionarios.Add(idFuncionario);
		}

		public void AdicionaFuncionario(IEnumerable<uint> idsFuncionarios)
		{
			funcionarios.AddRange(idsFuncionarios);
		}

		public bool Atende(AvisoPrevio aviso)
		{
			// Both date bounds are inclusive and the time of day is ignored: a notice communicated
			// on 10/05 at 15:00 passes a DataFinal of 10/05 at 00:00.
			return (funcionarios.Count == 0 || funcionarios.Contains(aviso.IdFuncionario))
				&& (DataInicial == DateTime.MinValue || aviso.DataComunicacao.Date >= DataInicial.Date)
				&& (DataFinal == DateTime.MinValue || aviso.DataComunicacao.Date <= DataFinal.Date);
		}
	}
}
