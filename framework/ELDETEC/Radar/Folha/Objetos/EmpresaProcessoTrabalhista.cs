using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um valor de contribuição da empresa num processo trabalhista, pelo código de receita e meses
	/// de referência. Iguais são os de mesmos dados; o Id diz qual foi alterado.
	/// </summary>
	[Serializable]
	public class EmpresaProcessoTrabalhista : WKObject
	{
		public ushort Id { get; set; }

		public uint CodigoReceita { get; set; }

		public decimal Valor { get; set; }

		public MesAno InicioReferencia { get; set; } = MesAno.MinValue;

		public MesAno TerminoReferencia { get; set; } = MesAno.MinValue;

		public override bool Equals(object obj)
		{
			EmpresaProcessoTrabalhista outra = obj as EmpresaProcessoTrabalhista;
			return outra != null && outra.Id == Id && outra.CodigoReceita == CodigoReceita && outra.Valor == Valor
				&& outra.InicioReferencia == InicioReferencia && outra.TerminoReferencia == TerminoReferencia;
		}

		public override int GetHashCode()
		{
			return Id;
		}
	}
}
