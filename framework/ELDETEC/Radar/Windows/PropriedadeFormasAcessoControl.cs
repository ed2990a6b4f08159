using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Edits a cadastro's FormasAcesso: how new codes are given (manual, automatic,
	/// semiautomatic), whether the record keeps its own code, and the classification mask
	/// (levels of 9s separated by dots, e.g. "99.999").
	/// </summary>
	public class PropriedadeFormasAcessoControl : UserControl
	{
		private readonly RadioButton manualRadioButton = new RadioButton();
		private readonly RadioButton automaticoRadioButton = new RadioButton();
		private readonly RadioButton semiautomaticoRadioButton = new RadioButton();
		private readonly CheckBox codigoProprioCheckBox = new CheckBox();
		private readonly TextBox mascaraTextBox = new TextBox();
		private FormasAcesso formasAcesso = new FormasAcesso();
		// The access forms that the three choices stand for, in order.
		private TipoFormaAcesso[] escolhas = { TipoFormaAcesso.Acesso_Manual, TipoFormaAcesso.Acesso_Automatico, TipoFormaAcesso.Acesso_Semiautomatico };

		public PropriedadeFormasAcessoControl()
		{
			GroupBox acessoGroupBox = new GroupBox { Text = "Forma de acesso", Location = new Point(0, 0), Size = new Size(262, 88) };
			manualRadioButton.Text = "Manual";
			automaticoRadioButton.Text = "Automático";
			semiautomaticoRadioButton.Text = "Semiautomático";
			int y = 18;
			foreach (RadioButton r in new[] { manualRadioButton, automaticoRadioButton, semiautomaticoRadioButton })
			{
				r.Location = new Point(10, y);
				r.Size = new Size(240, 20);
				acessoGroupBox.Controls.Add(r);
				y += 22;
			}
			codigoProprioCheckBox.Text = "Utiliza código próprio";
			codigoProprioCheckBox.Location = new Point(2, 94);
			codigoProprioCheckBox.Size = new Size(250, 20);
			Label mascaraLabel = new Label { Text = "Máscara da classificação:", Location = new Point(2, 123), AutoSize = true };
			mascaraTextBox.Location = new Point(140, 120);
			mascaraTextBox.Size = new Size(120, 20);
			Controls.AddRange(new Control[] { acessoGroupBox, codigoProprioCheckBox, mascaraLabel, mascaraTextBox });
			Size = new Size(264, 144);
			Mostra();
		}

		/// <summary>
		/// Offers three other access forms (e.g. the departments' Automático, Oficial and Próprio)
		/// with their texts; the second is the one taken when none is chosen.
		/// </summary>
		public void DefineFormas(string[] textos, TipoFormaAcesso[] formas)
		{
			manualRadioButton.Text = textos[0];
			automaticoRadioButton.Text = textos[1];
			semiautomaticoRadioButton.Text = textos[2];
			escolhas = formas;
			Mostra();
		}

		/// <summary>False hides "Utiliza código próprio" where the access form itself says it.</summary>
		public bool ExibeCodigoProprio
		{
			get { return exibeCodigoProprio; }
			set { codigoProprioCheckBox.Visible = exibeCodigoProprio = value; }
		}

		private bool exibeCodigoProprio = true;

		/// <summary>Shows the settings read from the cadastro.</summary>
		public void InicializaFormaAcesso(FormasAcesso formas)
		{
			formasAcesso = formas ?? new FormasAcesso();
			Mostra();
		}

		private void Mostra()
		{
			TipoFormaAcesso[] tipos = formasAcesso.GetFormasAcesso();
			TipoFormaAcesso tipo = tipos.Length > 0 ? tipos[0] : TipoFormaAcesso.Acesso_Automatico;
			manualRadioButton.Checked = tipo == escolhas[0];
			automaticoRadioButton.Checked = tipo == escolhas[1];
			semiautomaticoRadioButton.Checked = tipo == escolhas[2];
			codigoProprioCheckBox.Checked = formasAcesso.UtilizaCodigoProprio;
			mascaraTextBox.Text = formasAcesso.MascaraClassificacao;
		}

		/// <summary>True when the mask is well formed; otherwise tells the user why.</summary>
		public bool EhValido
		{
			get
			{
				if (!Regex.IsMatch(mascaraTextBox.Text.Trim(), @"^9+(\.9+)*$"))
				{
					System.Windows.Forms.MessageBox.Show(this, "A máscara deve ter níveis de '9' separados por ponto, por exemplo 99.999.",
						"Propriedades", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					mascaraTextBox.Focus();
					return false;
				}
				return true;
			}
		}

		/// <summary>A copy of the settings with the user's choices.</summary>
		public FormasAcesso FormasAcesso
		{
			get
			{
				FormasAcesso formas = (FormasAcesso)formasAcesso.Clone();
				formas.SetFormasAcesso(manualRadioButton.Checked ? escolhas[0]
					: semiautomaticoRadioButton.Checked ? escolhas[2]
					: escolhas[1]);
				formas.UtilizaCodigoProprio = codigoProprioCheckBox.Checked;
				formas.MascaraClassificacao = mascaraTextBox.Text.Trim();
				return formas;
			}
		}
	}
}
