using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The choice of a requisition of employees: the form's number (BuscaNumeroFormulario: the company's next),
	/// a note, the employees, their order and the model of the admission requisition (ERQ) or of the
	/// dismissal communication (ECD).
	/// </summary>
	public class SelecaoLeiauteFuncionarioRequisicaoForm : SelecaoLeiauteFuncionarioForm
	{
		private readonly NumericUpDown numeroNumericUpDown = new NumericUpDown { Name = "numeroNumericUpDown", Minimum = 1, Maximum = uint.MaxValue, Location = new Point(110, 8), Width = 90 };
		private readonly TextBox observacaoTextBox = new TextBox { Name = "observacaoTextBox", Location = new Point(110, 36), Width = 300 };
		private readonly SelecaoOrdenacaoFuncionarioUserControl ordenacaoUserControl = new SelecaoOrdenacaoFuncionarioUserControl { Name = "ordenacaoUserControl", Location = new Point(4, 64) };

		public SelecaoLeiauteFuncionarioRequisicaoForm()
		{
			Panel painel = new Panel();
			painel.Controls.AddRange(new Control[] { new Label { Text = "Formulário nº:", Location = new Point(8, 11), AutoSize = true }, numeroNumericUpDown,
				new Label { Text = "Observação:", Location = new Point(8, 39), AutoSize = true }, observacaoTextBox, ordenacaoUserControl });
			AdicionaControleFiltro(painel);
		}

		/// <summary>The layouts of the admission requisition (ERQ) and of the dismissal communication (ECD).</summary>
		public override void AdicionaTipoLeiaute()
		{
			AdicionaTipoLeiaute(Modulo.Folha, "ERQ", TipoModelador.Default, "Requisição de admissão");
			AdicionaTipoLeiaute(Modulo.Folha, "ECD", TipoModelador.Default, "Comunicado de desligamento");
		}

		/// <summary>Shows the number of the open company's next requisition.</summary>
		public void BuscaNumeroFormulario()
		{
			if (RadarInstance.TemEmpresaAberta)
				numeroNumericUpDown.Value = DocumentoFuncionarioRequisicoesAdmissao.ProximoNumero(RadarInstance.EmpresaAtual);
		}

		public FiltroDocumentoRequisicaoFuncionario Filtro
		{
			get
			{
				return new FiltroDocumentoRequisicaoFuncionario
				{
					NumeroFormulario = (uint)numeroNumericUpDown.Value,
					IdsFuncionarios = FuncionariosSelecionados,
					TipoOrdenacaoFuncionario = ordenacaoUserControl.TipoOrdenacaoFuncionario,
					Observacao = observacaoTextBox.Text
				};
			}
		}

		/// <summary>A model and at least one employee are chosen.</summary>
		protected override bool OnControleValido()
		{
			if (!base.OnControleValido())
				return false;
			if (FuncionariosSelecionados.Length > 0)
				return true;
			System.Windows.Forms.MessageBox.Show(this, "Selecione pelo menos um " + ELDETEC.Radar.Objetos.Funcionario.DescricaoTela + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
	}
}
