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

		/// <summary>The employee of a GPS of his own contribution (0: several).</summary>
		public uint IdFuncionario { get; set; }

		/// <summary>The third party of a GPS of its contributions.</summary>
		public ushort IdTerceiro { get; set; }

		/// <summary>The competência the GPS refers to when it is not its own (MinValue: none).</summary>
		public Competencia Referencia { get; set; } = Competencia.MinValue;

		public DateTime DataPagamento { get; set; }

		/// <summary>The fine of a late payment.</summary>
		public decimal ValorMulta { get; set; }

		/// <summary>The social security part: the amount less the other entities'.</summary>
		public decimal ValorINSS
		{
			get { return Valor - ValorTerceiros; }
		}

		/// <summary>The other entities' (terceiros) part.</summary>
		public decimal ValorOutrasEntidades
		{
			get { return ValorTerceiros; }
		}

		public decimal ValorTotal
		{
			get { return Valor + ValorMulta; }
		}
	}
}
