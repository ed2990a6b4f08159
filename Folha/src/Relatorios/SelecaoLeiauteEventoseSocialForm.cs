/*
 * Layout selection dialog for the eSocial events report. Its filter, validation and focus are all
 * delegated to a single SelecaoEventoseSocialUserControl added in the constructor.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
	/// <summary>
	/// Form de seleção de leiautes da relação dos Eventos eSocial
	/// </summary>
	public sealed class SelecaoLeiauteEventoseSocialForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoEventoseSocial>
	{
		private SelecaoEventoseSocialUserControl control = null;
		private string funcaoAtual = null;

		public SelecaoLeiauteEventoseSocialForm(string funcao) : base(true, true, false, false, false, false, false)
		{
			control = new SelecaoEventoseSocialUserControl();
			this.AdicionaControleFiltro(control);
			// Stored as given and returned unchanged by FuncaoDocumento.
			funcaoAtual = funcao;
		}

		public override FiltroRelacaoEventoseSocial Filtro
		{
			get
			{
				return control.GetFiltro();
			}

			set
			{
				// Setting the filter only reinitialises the control, and the form keeps no copy of
				// it.
				control.InicializaControle(value);
			}
		}

		public override string FuncaoDocumento
		{
			get
			{
				return funcaoAtual;
			}
		}

		protected override bool OnControleValido()
		{
			// A non-empty message from the control is shown and blocks confirmation. Base
			// validation runs only when the message is empty.
			string mensagem = BuscaMensagemErro();
			if (!string.IsNullOrEmpty(mensagem))
			{
				base.MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
				return false;
			}

			return base.OnControleValido();
		}

		public override string BuscaMensagemErro()
		{
			return control.BuscaMensagemErro();
		}

		public override void SetFocusNoPrimeiroControle()
		{
			control.SetFocusNoPrimeiroControle();
		}
	}
}
