/*
 * ExibeCalculoFuncionario reads the calculation, the employee's sheet and his cost centre parts,
 * then opens the window modally. The private constructor hands them to an EdicaoFolhaControl with
 * empty change collections. OK runs Grava and then closes with DialogResult.OK. Grava saves only
 * when the control allows changes and holds some, sending a clone of the calculation with this
 * employee's sheet and parts.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// A window with an employee's pay sheet in a calculation (EdicaoFolhaControl); with permission
	/// to change it, OK saves the values changed by hand.
	/// </summary>
	public class EdicaoFolhaFuncionarioForm : Form
	{
		private readonly EdicaoFolhaControl edicaoFolhaControl;
		private readonly Calculo calculo;

		private EdicaoFolhaFuncionarioForm(string titulo, Calculo calculo, FolhaFuncionario folha, FolhaFuncionario[] centrosCusto, bool podeAlterar)
		{
			this.calculo = calculo;
			Text = titulo;
			Name = "EdicaoFolhaFuncionarioForm";
			ClientSize = new Size(640, 420);
			StartPosition = FormStartPosition.CenterParent;
			edicaoFolhaControl = new EdicaoFolhaControl { Name = "edicaoFolhaControl", Dock = DockStyle.Fill };
			// With empty collections, MostraFolha finds no kept change and shows the sheet as it
			// was read.
			edicaoFolhaControl.FolhasAlteradas = new FolhaFuncionarioCollection();
			edicaoFolhaControl.FolhasCentroCustoAlteradas = new FolhaFuncionarioCollection();
			Controls.Add(edicaoFolhaControl);
			edicaoFolhaControl.MostraFolha(folha, centrosCusto);
			// Set after MostraFolha: the sheet is shown either way, and this only decides whether
			// it can be edited.
			edicaoFolhaControl.PodeAlterar = podeAlterar;
			// Setting DialogResult closes the modal window once the click is handled, and Grava
			// has saved by then.
			edicaoFolhaControl.OKButton.Click += (s, e) => { Grava(); DialogResult = DialogResult.OK; };
			edicaoFolhaControl.CancelarButton.Click += (s, e) => DialogResult = DialogResult.Cancel;
			AcceptButton = edicaoFolhaControl.OKButton;
			CancelButton = edicaoFolhaControl.CancelarButton;
		}

		/// <summary>Shows the employee's sheet in the calculation (a message when he has none there).</summary>
		public static void ExibeCalculoFuncionario(IWin32Window owner, string titulo, uint idCalculo, uint idFuncionario, bool podeAlterar)
		{
			Calculo calculo;
			using (CalculoBiz calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual))
				calculo = calculoBiz.Le(idCalculo);
			FolhaFuncionario folha = null;
			FolhaFuncionario[] centrosCusto = new FolhaFuncionario[0];
			// Without the calculation no sheet is read, so the message below is shown.
			if (calculo != null)
				using (FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual))
				{
					folha = folhaBiz.Le(idFuncionario, idCalculo);
					FolhaFuncionarioCollection porCentro = folhaBiz.Busca(calculo, true);
					if (porCentro != null)
						centrosCusto = porCentro.GetFolhasFuncionario(idFuncionario);
				}
			if (folha == null)
			{
				MessageBox.Show(owner, "O cálculo não possui folha do empregado.", titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			using (EdicaoFolhaFuncionarioForm form = new EdicaoFolhaFuncionarioForm(titulo, calculo, folha, centrosCusto, podeAlterar))
				form.ShowDialog(owner);
		}

		private void Grava()
		{
			// Count stays 0 until the control keeps a change, so OK without edits saves nothing.
			if (!edicaoFolhaControl.PodeAlterar || edicaoFolhaControl.FolhasAlteradas.Count == 0)
				return;
			// Grava receives the clone and new collections by ref, so anything it assigns back
			// lands in these locals, not in the form's calculo field.
			Calculo alterado = (Calculo)calculo.Clone();
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection { edicaoFolhaControl.Folha };
			FolhaFuncionarioCollection centrosCusto = new FolhaFuncionarioCollection();
			centrosCusto.AddRange(edicaoFolhaControl.FolhasCentroCusto);
			using (FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual))
				folhaBiz.Grava(ref alterado, ref folhas, ref centrosCusto, new uint[0]);
		}
	}
}
