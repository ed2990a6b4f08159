using ELDETEC.Radar.Objetos;

namespace Folha
{
	/// <summary>The payroll kind the DARF's period panel (Relatorios/SelecaoPeriodoDARFControl) gives the panel: the standard kinds, those picked, or one.</summary>
	public partial class SelecaoIRRFUserControl
	{
		private TipoFolha tipoFolha = TipoFolha.NomenclaturaPadrao;

		public TipoFolha TipoFolha
		{
			get { return tipoFolha; }
			set { SetTipoFolha(value); }
		}

		/// <summary>Keeps the kind and shows it in the panel's list (the standard kinds and the picked ones show none).</summary>
		public void SetTipoFolha(TipoFolha tipo)
		{
			tipoFolha = tipo;
			tipoFolhaComboBox.TipoFolhaSelecionado = tipo == TipoFolha.NomenclaturaPadrao || tipo == TipoFolha.Selecionar ? TipoFolha.Nenhum : tipo;
		}
	}
}
