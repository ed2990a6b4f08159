/*
 * Replaces the Filiais list of calculation 46 with 1 to 5 and saves it. A missing calculation is
 * skipped, any exception is only logged, and the method returns true either way.
 */
using System;
using System.Collections.Generic;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
	class FP2021_04_12_AdicionaFiliaisCalculo : BaseQG
	{
		protected override bool OnCorrige()
		{
			try
			{
				Calculo calculo = CalculoDataService.Instance.Le(empresa, 46);

				if (calculo != null)
				{
					calculo.Filiais = new List<ushort>() { 1, 2, 3, 4, 5 };
					CalculoDataService.Instance.GravaSimplificado(empresa, ref calculo);
				}
			}
			catch (Exception ex)
			{ 
				Log.GravaLogQG($"Filiais não adicionadas: {ex.Message}");
			}
			return true;
		}

		protected override string GetNomeQG()
		{
			return "FP2021_04_12_AdicionaFiliaisCalculo";
		}

		public override uint GetCodigoClienteEsperadoQG()
		{
			return 4827;
		}
    }
}
