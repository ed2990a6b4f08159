using System;
using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// O que RecebimentoBiz.Busca procura: os recebimentos emitidos de DataInicial a DataFinal
	/// (DateTime.MinValue: sem limite) e, com Codigos, só os desses códigos.
	/// </summary>
	public class RecebimentoFiltro
	{
		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		/// <summary>Os códigos procurados; null: todos.</summary>
		public List<ChaveComposta> Codigos { get; set; }
	}
}
