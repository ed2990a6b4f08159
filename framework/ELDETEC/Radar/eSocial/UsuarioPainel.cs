using System.Collections.Generic;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>A user's settings of the eSocial panel (usuarioseSocial.xml).</summary>
	public class UsuarioPainel : UsuarioeSocial
	{
		public VersaoLeiauteeSocial VersaoLeiaute { get; set; } = VersaoLeiauteeSocial.S_1_2;

		/// <summary>The fields the lists are ordered by, in turn (names of RegistroeSocial's properties).</summary>
		public List<string> Ordenacao { get; set; } = new List<string>();

		public bool DemonstrarTotalizacoes { get; set; }

		public bool DesconsiderarPendenciasIndevidas { get; set; }

		/// <summary>The lists open on the current year or month.</summary>
		public bool FiltrarPeloPeriodoAtual { get; set; }

		/// <summary>The pending records are not shown when the panel opens.</summary>
		public bool DesconsiderarAberturaPendencias { get; set; }

		public bool GerarRateioCC { get; set; }

		public bool GerarCamposFacultativos { get; set; }

		/// <summary>The companies of the office the panel shows.</summary>
		public List<string> Empresas { get; set; } = new List<string>();

		/// <summary>A copy to edit: its lists are copies too.</summary>
		public UsuarioPainel Copia()
		{
			UsuarioPainel copia = (UsuarioPainel)MemberwiseClone();
			copia.Ordenacao = new List<string>(Ordenacao);
			copia.Empresas = new List<string>(Empresas);
			return copia;
		}
	}
}
