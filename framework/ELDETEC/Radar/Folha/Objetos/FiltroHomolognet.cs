using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The Homolognet files asked: the dismissal dates, the employees chosen and the folder written (remembered by FiltroMemorizavelBiz).</summary>
	public class FiltroHomolognet
	{
		public DateTime DemissaoInicial { get; set; }

		public DateTime DemissaoFinal { get; set; }

		public List<uint> EmpregadosSelecionados { get; set; } = new List<uint>();

		/// <summary>The folder where each employee's file is written.</summary>
		public string LocalArquivo { get; set; } = string.Empty;
	}
}
