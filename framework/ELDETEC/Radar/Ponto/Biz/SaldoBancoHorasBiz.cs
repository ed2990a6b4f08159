using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>
	/// The employees' opening balances of the bank of hours: one per employee and day, a new one
	/// taking the place of the one stored for that day.
	/// </summary>
	public class SaldoBancoHorasBiz : BaseBiz, ISupportImportacao
	{
		/// <summary>Works on the company open at each call.</summary>
		public SaldoBancoHorasBiz()
		{
		}

		public SaldoBancoHorasBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public SaldoBancoHoras[] Busca()
		{
			return SaldoBancoHorasDataService.Instance.Busca(Empresa);
		}

		public void Grava(SaldoBancoHoras saldo)
		{
			if (saldo.IdFuncionario == 0)
				throw new WKConsistenciaException("Informe o empregado do saldo.");
			if (DateTimeHelper.EhDataZerada(saldo.Data))
				throw new WKConsistenciaException("Informe a data do saldo.");
			saldo.Data = saldo.Data.Date;
			SaldoBancoHoras existente = Busca().FirstOrDefault(s => s.IdFuncionario == saldo.IdFuncionario && s.Data == saldo.Data);
			if (existente != null)
				saldo.Id = existente.Id;
			SaldoBancoHorasDataService.Instance.Grava(Empresa, saldo);
		}

		void ISupportImportacao.Grava(object registro)
		{
			Grava((SaldoBancoHoras)registro);
		}
	}
}
