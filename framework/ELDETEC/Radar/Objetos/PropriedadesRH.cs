using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The company's HR properties, shared by the payroll and the time keeping: the default group of
	/// histories of each and whether the report filters are remembered.
	/// </summary>
	[Serializable]
	public class PropriedadesRH : WKObject
	{
		/// <summary>Whether the report screens remember the last filter used.</summary>
		public bool MemorizarFiltros { get; set; }

		/// <summary>The group of histories the payroll offers first (0: none).</summary>
		public ushort IdGrupoHistoricoFolhaPadrao { get; set; }

		/// <summary>The group of histories the time keeping offers first (0: none).</summary>
		public ushort IdGrupoHistoricoPontoPadrao { get; set; }

		/// <summary>The version of the HR system (Empresarial .Net) that the company's data is kept in.</summary>
		public int VersaoSistemaEmpresarialNet { get; set; }

		/// <summary>The version of the system the company's data is kept in (VersaoSistemaEmpresarialNet).</summary>
		public int VersaoSistema
		{
			get { return VersaoSistemaEmpresarialNet; }
		}

		/// <summary>The eSocial panel already made the pending events of the trainings given before it.</summary>
		public bool GerouPendenciaTreinamentoeSocial { get; set; }

		/// <summary>Whether the company's employees see their payroll data on the Radar web.</summary>
		public bool DisponibilizarWeb { get; set; }
	}
}
