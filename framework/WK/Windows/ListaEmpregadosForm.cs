using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace WK.Windows
{
	/// <summary>Janela que mostra uma mensagem e a lista de empregados a que ela se refere (código e nome).</summary>
	public class ListaEmpregadosForm : Form
	{
		private readonly Label mensagemLabel = new Label { Dock = DockStyle.Top, Height = 48 };
		private readonly ListBox empregadosListBox = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
		private readonly Button okButton = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

		public ListaEmpregadosForm()
		{
			Text = "Empregados";
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(480, 300);
			Padding = new Padding(8);
			Controls.Add(empregadosListBox);
			Controls.Add(mensagemLabel);
			Controls.Add(okButton);
			AcceptButton = okButton;
		}

		/// <summary>Mostra a mensagem e os empregados numa janela modal sobre dono.</summary>
		public void MostraEmpregados(Control dono, string mensagem, FuncionarioSimplificado[] funcionarios)
		{
			mensagemLabel.Text = mensagem;
			empregadosListBox.Items.Clear();
			foreach (FuncionarioSimplificado funcionario in funcionarios)
				empregadosListBox.Items.Add(string.Format("{0} - {1}", funcionario.Codigo, funcionario.Nome));
			ShowDialog(dono == null ? null : dono.FindForm());
		}
	}
}
