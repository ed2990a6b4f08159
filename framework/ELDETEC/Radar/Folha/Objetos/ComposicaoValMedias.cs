using System;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma linha da composição de valores para médias de um empregado: a rubrica, o período
	/// (competência inicial e final), a referência e o valor que entram nas médias do tipo de folha.
	/// </summary>
	[Serializable]
	public class ComposicaoValMedias : WKObject
	{
		public ushort Id { get; set; }

		public TipoFolha TipoFolha { get; set; }

		public ushort IdRubrica { get; set; }

		public MesAno CompetenciaInicial { get; set; } = MesAno.MinValue;

		public MesAno CompetenciaFinal { get; set; } = MesAno.MinValue;

		public decimal Referencia { get; set; }

		public decimal ValorCalculado { get; set; }

		/// <summary>Alterada na tela e ainda não gravada.</summary>
		public bool Editado { get; set; }
	}
}
