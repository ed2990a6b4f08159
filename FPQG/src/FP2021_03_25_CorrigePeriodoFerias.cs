/*
 * Fixes one vacation record of the company. When the record exists and has no vacation
 * calculations, its situation becomes Parcelada with zero days taken, it is saved and the method
 * returns true. A missing record or one with calculations returns false.
 */
using WK;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
	class FP2021_03_25_CorrigePeriodoFerias : BaseQG
	{
		static FeriasDataService FeriasDataService => FeriasDataService.Instance;

		protected override bool OnCorrige()
		{
			var ferias = FeriasDataService.Le(Empresa, 1026, 7);
			if (ferias?.GetCalculosFerias().Length == 0)
			{
				ferias.SituacaoFerias.TipoSituacaoFerias = TipoSituacaoFerias.Parcelada;
				ferias.SituacaoFerias.NumeroDiasGozados = 0m;
				FeriasDataService.Grava(Empresa, ref ferias);
				return true;
			}

			return false;
		}

		protected override string GetNomeQG()
		{
			return "FP2021_03_25_CorrigePeriodoFerias";
		}

		public override uint GetCodigoClienteEsperadoQG()
		{
			return 39762;
		}
	}
}
