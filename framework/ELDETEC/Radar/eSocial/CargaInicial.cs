using System;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>
	/// A load of the eSocial panel: its kind, whether it makes the events (else it only checks), the
	/// head offices and workers it takes (none: all), the responsible person of the events, the
	/// day it starts from and whether only the pay items used since then are taken.
	/// </summary>
	public class CargaInicial
	{
		public TipoCargaInicial Tipo { get; set; }

		public bool GerarEventos { get; set; }

		public uint IdResponsavel { get; set; }

		public ushort[] Filiais { get; set; } = new ushort[0];

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public DateTime DataBase { get; set; }

		public bool ConsiderarRubricasUtilizadas { get; set; }
	}
}
