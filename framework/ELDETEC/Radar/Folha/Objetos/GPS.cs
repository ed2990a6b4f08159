using System;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A social security payment slip (GPS) of a month, as the payroll generated it (gps.xml).</summary>
	[Serializable]
	public class GPS : IGuiaGPS
	{
		public uint Id { get; set; }

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public ushort IdFilial { get; set; }

		/// <summary>The cost centre the slip was generated for (0: the whole branch).</summary>
		public ushort IdCentroCusto { get; set; }

		public TipoGPS TipoGPS { get; set; }

		public TipoGPSEmpresa TipoGPSEmpresa { get; set; }

		public TipoMotivoComplementar MotivoFolhaComplementar { get; set; }

		public decimal Valor { get; set; }

		// The values that make it up (gps.xml: valorSegurados=".." ...).
		public decimal ValorSegurados { get; set; }
		public decimal ValorSeguradosDiretores { get; set; }
		public decimal ValorSeguradosContribuintes { get; set; }
		public decimal ValorEmpresa { get; set; }
		public decimal ValorOcorrencias { get; set; }
		public decimal ValorOcorrenciasCI { get; set; }
		public decimal ValorSAT { get; set; }
		public decimal ValorContribuicaoDiretores { get; set; }
		public decimal ValorContribuicaoContribuintes { get; set; }
		public decimal ValorContribuicaoCooperativas { get; set; }
		public decimal ValorTerceiros { get; set; }
		public decimal ValorSalarioFamilia { get; set; }
		public decimal ValorLicencaMaternidade { get; set; }
		public decimal ValorRetencaoFPAS { get; set; }
		public decimal ValorCompensacao { get; set; }
	}
}
