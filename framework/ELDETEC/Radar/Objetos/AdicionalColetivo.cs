using System;
using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An additional (adicionais.xml) given at once to several employees for a vigência
	/// (adicionaisColetivos.xml); its code is the month of the start and a number.
	/// </summary>
	public class AdicionalColetivo
	{
		public uint Id { get; set; }

		public MesAno MesAno { get; set; } = MesAno.MinValue;

		public ChaveComposta Codigo
		{
			get { return new ChaveComposta(MesAno, Id); }
		}

		public ushort IdAdicional { get; set; }

		public DateTime Inicio { get; set; }

		public DateTime Termino { get; set; }

		public List<uint> Funcionarios { get; set; } = new List<uint>();
	}
}
