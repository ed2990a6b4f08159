/*
 * Takes employee 252 out of vacation data. It first deletes that employee's individual vacation
 * calculations for code 1505. It then handles three collective vacation calculations read by month
 * and code. The first two are deleted through the service, which is passed an empty employee list
 * when 252 is their only member and the code 252 otherwise. The third keeps the calculation and
 * only drops the employee before saving. Each step is skipped when its record is missing or lacks
 * the employee.
 */
using System;
using WK;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace FPQG
{
	class FP2021_04_13_RemoveFeriasColetivas : BaseQG
	{
		protected override bool OnCorrige()
		{
			try
			{

				ushort codEmp = 252;
				Ferias ferias = FeriasDataService.Instance.Le(empresa, codEmp, 3);
				if (ferias?.TemCalculoFerias(1505) == true)
				{
					var calculosFerias = ferias.GetCalculosFerias(1505);
					if (calculosFerias.Length > 0)
					{
						FeriasDataService.Instance.Exclui(empresa, TipoIdentificacaoAmbiente.Nulo, new[] { ferias }, calculosFerias);
						Log.GravaLogQG($"Cálculo de férias individuais removido com sucesso.");
					}
				}

				FeriasColetivas ferColetivas = FeriasColetivasDataService.Instance.Le(empresa, new WK.MesAno(3, 2021), 42);
				// A null record makes the ?. expression null, which is not equal to true, so a
				// missing calculation skips the block instead of throwing.
				if (ferColetivas?.TemFuncionario(codEmp) == true)
				{

					if (ferColetivas.QuantidadeFuncionarios == 1)
					{
						// Exclui cálculo de férias coletivas
						FeriasColetivasDataService.Instance.Exclui(empresa, TipoIdentificacaoAmbiente.Nulo, ferColetivas, new uint[]{}, true);
					}
					else
					{
						// Exclui cálculo de férias coletivas
						FeriasColetivasDataService.Instance.Exclui(empresa, TipoIdentificacaoAmbiente.Nulo, ferColetivas, new uint[] {codEmp}, true);
					}
					Log.GravaLogQG($"Cálculo de férias coletivas '{ferColetivas.Codigo}' removido com sucesso.");
				}

				FeriasColetivas ferColetivas2 = FeriasColetivasDataService.Instance.Le(empresa, new WK.MesAno(4, 2020), 41);
				if (ferColetivas2?.TemFuncionario(codEmp) == true)
				{
					if (ferColetivas2.QuantidadeFuncionarios == 1)
					{
						// Exclui cálculo de férias coletivas
						FeriasColetivasDataService.Instance.Exclui(empresa, TipoIdentificacaoAmbiente.Nulo, ferColetivas2, new uint[] {}, true);
					}
					else
					{
						// Exclui cálculo de férias coletivas
						FeriasColetivasDataService.Instance.Exclui(empresa, TipoIdentificacaoAmbiente.Nulo, ferColetivas2, new uint[] { codEmp }, true);
					}
					Log.GravaLogQG($"Cálculo de férias coletivas '{ferColetivas2.Codigo}' removido com sucesso.");
				}

				FeriasColetivas ferColetivas3 = FeriasColetivasDataService.Instance.Le(empresa, new WK.MesAno(4, 2020), 157);
				if (ferColetivas3?.TemFuncionario(codEmp) == true)
				{
					ferColetivas3.RemoveFuncionario(codEmp);
					FeriasColetivasDataService.Instance.Grava(empresa, ref ferColetivas3);
					Log.GravaLogQG($"Empregado removido com sucessso do cálculo de férias coletivas '{ferColetivas3.Codigo}'.");
				}
			}

			catch (Exception ex)
			{
				// Any exception ends the run with false. Deletions and saves done before it are
				// not undone here.
				Log.GravaLogQG($"Correção não efetuada: {ex.Message}");
				return false;
			}
			return true;
		}

		protected override string GetNomeQG()
		{
			return "FP2021_04_13_RemoveFeriasColetivas";
		}

		public override uint GetCodigoClienteEsperadoQG()
		{
			return 49839;
		}

	}
}
