using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O que ProgramacaoBiz.Busca procura: as programações do empregado (0: de todos) que tocam
	/// o período (DateTime.MinValue nas duas datas: qualquer período).
	/// </summary>
	public class ProgramacaoFiltro
	{
		public uint IdFuncionario { get; set; }

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }
	}
}
