/*
 * Shows a voucher plan's additions in a dialog titled from the benefit type and the plan
 * description, loads the plan into the user control, and returns that control's additions through
 * GetAcrescimos.
 */
using System.Collections.Generic;
using System.Drawing;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using WK;
using WK.Windows.Forms;

namespace FPBeneficio
{
	/// <summary>
	/// Acréscimos... of a voucher's plan (AlimentacaoAcrescimosUserControl); OK hands them back
	/// (GetAcrescimos).
	/// </summary>
	internal sealed class AlimentacaoAcrescimosForm : DataForm
	{
		private readonly AlimentacaoAcrescimosUserControl acrescimosUserControl = new AlimentacaoAcrescimosUserControl { Name = "acrescimosUserControl", Location = new Point(0, 0) };

		public AlimentacaoAcrescimosForm(TipoBeneficio tipoBeneficio, AlimentacaoPlano plano)
		{
			Text = "Acréscimos do " + tipoBeneficio.GetDescricao().ToLower() + " " + plano.Descricao;
			acrescimosUserControl.SetValores(plano);
			Dialogo.Monta(this, acrescimosUserControl);
			// Focus is set on Shown, so the first field gets it once the dialog is visible.
			Shown += (s, e) => acrescimosUserControl.SetFocusInPrimeiroControle();
		}

		public IEnumerable<AlimentacaoAcrescimo> GetAcrescimos()
		{
			return acrescimosUserControl.GetAcrescimos();
		}
	}
}
