using System;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Ponto.Objetos;
using WK.Importacao;

namespace ELDETEC.Radar.Ponto.Windows
{
	/// <summary>
	/// Imports opening balances of the bank of hours (layout SaldoBancoHorasImp): the employee
	/// (field 1) is given by his code, then the day and the balance ("HH:mm", "-HH:mm" when owed).
	/// </summary>
	public class ImportacaoSaldosBancoHoras : RadarImportacaoReflection
	{
		public ImportacaoSaldosBancoHoras(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override Type GetCampoType(object objeto, CampoDisponivelReflection campo)
		{
			return campo.Codigo == 1 ? typeof(uint) : base.GetCampoType(objeto, campo);
		}

		protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
		{
			if (campo.Codigo == 1)
				((SaldoBancoHoras)objeto).IdFuncionario = ImportacaoMarcacao.IdFuncionario(Convert.ToUInt32(valor ?? 0));
			else
				base.SetValorReflection(objeto, campo, valor);
		}
	}
}
