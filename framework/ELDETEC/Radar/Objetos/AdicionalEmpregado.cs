using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An additional (adicionais.xml) that the employee receives while it is in force (vigência from
	/// Inicio, up to Termino; MinValue: open); funcionarios.xml, &lt;adicional&gt;. Codigo names the
	/// collective entry (adicionaisColetivos.xml) that gave it, MinValue for the employee's own.
	/// </summary>
	[Serializable]
	public class AdicionalEmpregado
	{
		public AdicionalEmpregado()
		{
		}

		public AdicionalEmpregado(AdicionalEmpregado src)
		{
			Id = src.Id;
			Codigo = src.Codigo;
			IdAdicional = src.IdAdicional;
			Inicio = src.Inicio;
			Termino = src.Termino;
		}

		/// <summary>The line's id among the employee's own additionals (0: not saved yet).</summary>
		public uint Id { get; set; }

		public ChaveComposta Codigo { get; set; } = ChaveComposta.MinValue;

		public ushort IdAdicional { get; set; }

		public DateTime Inicio { get; set; }

		public DateTime Termino { get; set; }

		/// <summary>In force on the date.</summary>
		public bool Vigente(DateTime data)
		{
			return Inicio.Date <= data.Date && (Termino == DateTime.MinValue || Termino.Date >= data.Date);
		}

		public override bool Equals(object obj)
		{
			AdicionalEmpregado outro = obj as AdicionalEmpregado;
			return outro != null && outro.Id == Id && outro.Codigo == Codigo && outro.IdAdicional == IdAdicional && outro.Inicio == Inicio && outro.Termino == Termino;
		}

		public override int GetHashCode()
		{
			return IdAdicional.GetHashCode() ^ Inicio.GetHashCode();
		}
	}
}
