using System;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The rules of the company's GPS that do not hang on one guide: their due dates.</summary>
	public class ContextoGPS : IDisposable
	{
		private readonly FeriadoBiz feriadoBiz;

		public ContextoGPS(AbreEmpresaResult empresa)
		{
			feriadoBiz = new FeriadoBiz(empresa);
		}

		/// <summary>
		/// Day 20 of the month after the competência (the 13th salary's: 20 December), brought
		/// forward to the business day before when it is none.
		/// </summary>
		public DateTime BuscaDataVencimentoGPS(Competencia competencia, TipoGPS tipoGPS, TipoGPSEmpresas empresas)
		{
			DateTime vencimento = competencia.Mes == 13 ? new DateTime(competencia.Ano, 12, 20)
				: new DateTime(competencia.Ano, competencia.Mes, 20).AddMonths(1);
			return feriadoBiz.GetDiaUtil(0, vencimento, false, true, 1);
		}

		public void Dispose()
		{
			feriadoBiz.Dispose();
		}
	}
}
