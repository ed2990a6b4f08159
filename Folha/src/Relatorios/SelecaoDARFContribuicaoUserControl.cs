using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
	/// <summary>
	/// The filter of the DARF of the social security contribution (Guias > DARF > Contribuição
	/// Previdenciária): the period, dates and remarks of SelecaoPeriodoDARFControl for TipoDARF.Contribuicao.
	/// No part holds this panel.
	/// </summary>
	internal sealed class SelecaoDARFContribuicaoUserControl : SelecaoPeriodoDARFControl, IControleValidavel
	{
		public SelecaoDARFContribuicaoUserControl()
			: base(TipoDARF.Contribuicao)
		{
		}

		public bool ControleValido
		{
			get { return ValidaControle(); }
		}
	}
}
