using System;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The PPP (Perfil Profissiográfico Previdenciário) of the employees of a branch in a year.</summary>
	[Serializable]
	public class FiltroPPP
	{
		/// <summary>The branch (0: all).</summary>
		public ushort Filial { get; set; }

		public uint[] FuncionariosSelecionados { get; set; }

		public ushort AnoCalendario { get; set; }

		/// <summary>Keep the report's survey data of the last PPP (the form's "Manter Laudo").</summary>
		public bool ManterDadosCadastrais { get; set; } = true;
	}
}
