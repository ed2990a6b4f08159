/*
 * This dialog selects options for termination reports. Its constructor limits the employee picker
 * to dismissed employees and adds a termination filter control. Filtro then combines that
 * control's period and reason codes with the employees picked in the base dialog.
 */
using System.Windows.Forms;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;

namespace Folha.Relatorio.WinForms
{
	internal sealed class SelecaoLeiauteRescisoesForm : SelecaoLeiauteForm
	{
		/// <summary>
		/// The control is kept in a field so that Filtro can read its values after the dialog
		/// closes.
		/// </summary>
		private FiltroRescisaoUserControl control;

		#region Construtores e Destrutor

		public SelecaoLeiauteRescisoesForm() : base(false, true, true, false)
		{
			FuncionarioFiltro funcionarioFiltro = new FuncionarioFiltro();
			// Only dismissed employees are offered for selection.
			funcionarioFiltro.SomenteDemitidos = true;
			base.SelecaoFuncionariosControl.Filtro = funcionarioFiltro;

			control = new FiltroRescisaoUserControl();
			this.AdicionaControleFiltro(control);
		}
		#endregion

		#region Propriedades

		public RescisaoFiltro Filtro
		{
			get
			{
				// A new filter is built on each read. If no employee is selected, no employee IDs
				// are added.
				RescisaoFiltro filtro = new RescisaoFiltro();
				filtro.TipoPeriodo = this.control.TipoDataSelecionada;
				filtro.DataInicial = this.control.InicioPeriodo;
				filtro.DataFinal = this.control.FinalPeriodo;
				filtro.AdicionaCodigoMotivo(this.control.CodigoMotivos);
				foreach(FuncionarioSimplificado funcionario in base.SelecaoFuncionariosControl.FuncionariosSelecionados)
					filtro.AdicionaFuncionario(funcionario.Id);
				return filtro;
			}
		}
		#endregion

	}
}
