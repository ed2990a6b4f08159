using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An employee's line in a company of the data folder (Empresa, its code): that company's
	/// employee (IdEmpregado), the range of competências and the kind. Guid tells a line from the
	/// others while it is edited.
	/// </summary>
	[Serializable]
	public class RecolhimentoMultiplosVinculosEmpresaRadar : MultiplosVinculos.Recolhimento
	{
		public RecolhimentoMultiplosVinculosEmpresaRadar()
		{
		}

		public RecolhimentoMultiplosVinculosEmpresaRadar(RecolhimentoMultiplosVinculosEmpresaRadar outro)
			: base(outro)
		{
			if (outro == null)
				return;
			Empresa = outro.Empresa;
			IdEmpregado = outro.IdEmpregado;
			Guid = outro.Guid;
		}

		public string Empresa { get; set; } = string.Empty;

		public uint IdEmpregado { get; set; }

		public Guid Guid { get; set; } = Guid.NewGuid();

		protected override object CloneObject()
		{
			return new RecolhimentoMultiplosVinculosEmpresaRadar(this);
		}
	}
}
