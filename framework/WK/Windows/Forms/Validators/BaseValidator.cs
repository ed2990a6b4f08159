using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// A rule on one control of a form. FormValidator runs its validators in order and stops at the
	/// first that fails, showing its message and focusing its control.
	/// </summary>
	public abstract class BaseValidator : Component
	{
		private bool enabled = true;

		public Control ControlToValidate { get; set; }

		/// <summary>
		/// True when the message comes from the validation handler (CustomValidationEventArgs.ErrorMessage)
		/// instead of ErrorMessage; a handler that leaves it empty has shown its own message.
		/// </summary>
		public bool CustomMessage { get; set; }

		/// <summary>A disabled validator always passes.</summary>
		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; }
		}

		public string ErrorMessage { get; set; }

		/// <summary>
		/// Checks the control. On failure gives the message to show (null or empty shows nothing).
		/// </summary>
		protected internal abstract bool Valida(out string mensagem);

		/// <summary>Whether the control passes this check now (no message is shown).</summary>
		public bool IsValid
		{
			get
			{
				string mensagem;
				return Valida(out mensagem);
			}
		}

		/// <summary>
		/// The text the user typed: a ClassificacaoTextBox counts without its separators, an empty
		/// CompetenciaTextBox ("00/0000") as empty.
		/// </summary>
		protected string TextoControle()
		{
			ClassificacaoTextBox classificacao = ControlToValidate as ClassificacaoTextBox;
			if (classificacao != null)
			{
				return classificacao.TextoNaoFormatado;
			}
			CompetenciaTextBox competencia = ControlToValidate as CompetenciaTextBox;
			if (competencia != null)
			{
				return competencia.Competencia == Competencia.MinValue ? string.Empty : competencia.Text;
			}
			// A registration kind box counts as empty while no kind (Nenhum) is chosen.
			ELDETEC.Radar.Windows.TipoInscricaoComboBox inscricao = ControlToValidate as ELDETEC.Radar.Windows.TipoInscricaoComboBox;
			if (inscricao != null)
			{
				return inscricao.TipoInscricaoSelecionada == ELDETEC.Radar.Objetos.TipoInscricao.Nenhum ? string.Empty : inscricao.Text;
			}
			return ControlToValidate == null ? string.Empty : ControlToValidate.Text;
		}
	}
}
