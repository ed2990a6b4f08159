using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um código de receita das contribuições de reclamatória trabalhista (reclamatoriasTrabalhistas.xml,
	/// ao lado das empresas), usado nos valores da empresa de um lançamento.
	/// </summary>
	[Serializable]
	public class ReclamatoriaTrabalhista : WKObject
	{
		public uint Codigo { get; set; }

		public string Descricao { get; set; } = string.Empty;
	}
}
