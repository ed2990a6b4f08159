using System;
using WK;
using ELDETEC.Radar.Folha.Objetos;

namespace FPFerias
{
	// The collective vacation screen (FeriasColetivasUserControl) asks this editor for the MP 927/2020 rules and the web release.
	public partial class FeriasColetivasRegistroEditor
	{
		/// <summary>The working day (the 5th) of the month after the start, on the branch chosen (any branch's holidays without one).</summary>
		public override DateTime GetLimitePagamentoMP927(DateTime inicioFerias)
		{
			if (inicioFerias.EhDataZerada())
				return DateTime.MinValue;
			var proxMes = new MesAno(inicioFerias).Adiciona(1);
			return FeriadoBiz.GetDiaUtil(FilialSelecionada == null ? (ushort)0 : FilialSelecionada.Id, proxMes.DataInicial, true, false, 5);
		}

		/// <summary>Only the MP 927/2020 choice changed on a saved vacation: it is calculated again for the same employees.</summary>
		public static bool RecalculoFeriasMP927(FeriasColetivas inicial, FeriasColetivas editado)
		{
			return inicial != null && inicial.Id > 0 && inicial.CalculoMP927Ferias != editado.CalculoMP927Ferias
				&& CollectionHelper.Equals(inicial.GetFuncionarios(), editado.GetFuncionarios());
		}

		/// <summary>Saves the web release of the vacation and of its employees' calculations, without calculating again.</summary>
		public void GravaLiberarRadarWeb(FeriasColetivas original, FeriasColetivas editado)
		{
			if (editado == null || editado.Id == 0)
				return;
			BizFerias.GravaLiberarRadarWeb(editado);
			if (original != null)
				original.LiberarRadarWeb = editado.LiberarRadarWeb;
		}
	}
}
