/*
 * Edits a copy of a plan's dated voucher values. The constructor clones the plan's values into a
 * private list, lays out the grid, two input boxes and three buttons, and hands the grid and
 * buttons to an ItensEditor, whose Acao events drive every change. Each accepted add, change or
 * removal updates the list and calls Reload, which rebinds the grid in start-month order and
 * returns the editor to insertion. GetValores gives the caller the edited list as an array.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using WK;
using WK.Windows.Forms;

namespace FPBeneficio
{
	/// <summary>
	/// Valores... of a voucher's plan: the voucher's value from each start month on, in a grid
	/// edited with Adicionar, Alterar and Remover; OK hands them back (GetValores).
	/// </summary>
	internal sealed class AlimentacaoValoresForm : DataForm
	{
		private readonly List<AlimentacaoValor> valores;
		private readonly Panel valoresPanel = new Panel { Name = "valoresPanel", Size = new Size(400, 250) };
		private readonly WKGrid valoresGrid = new WKGrid { Name = "valoresGrid", Location = new Point(8, 8), Size = new Size(384, 150), TabStop = false };
		private readonly DataTextBox inicioTextBox = new DataTextBox { Name = "inicioTextBox", Tipo = TipoDataTextBox.MesAno, Location = new Point(110, 168), Size = new Size(70, 20) };
		private readonly WKValorTextBox valorTextBox = new WKValorTextBox { Name = "valorTextBox", CasasDecimais = 2, MaximoInteiros = 9, Location = new Point(110, 194), Size = new Size(90, 20) };
		private readonly WKButton adicionarButton = new WKButton { Name = "adicionarButton", Text = "Adicionar", Location = new Point(157, 222), Size = new Size(75, 23) };
		private readonly WKButton alterarButton = new WKButton { Name = "alterarButton", Text = "Alterar", Location = new Point(237, 222), Size = new Size(75, 23) };
		private readonly WKButton removerButton = new WKButton { Name = "removerButton", Text = "Remover", Location = new Point(317, 222), Size = new Size(75, 23) };
		private readonly ItensEditor valoresItensEditor = new ItensEditor(typeof(AlimentacaoValor));

		public AlimentacaoValoresForm(TipoBeneficio tipoBeneficio, AlimentacaoPlano plano)
		{
			Text = "Valores do " + tipoBeneficio.GetDescricao().ToLower() + " " + plano.Descricao;
			// Clones are edited, so the plan's own value objects are not changed by this form.
			valores = plano.GetValores().Select(v => (AlimentacaoValor)v.Clone()).ToList();
			valoresGrid.Columns.AddRange(new[] {
				new WKGridColumn { MappingName = "Inicio", Text = "A partir de", DefaultWidth = 100 },
				new WKGridColumn { MappingName = "ValorVale", Text = "Valor do vale", DefaultWidth = 120 } });
			valoresPanel.Controls.AddRange(new Control[] { valoresGrid,
				new Label { Text = "A partir de:", AutoSize = true, Location = new Point(8, 171) }, inicioTextBox,
				new Label { Text = "Valor do vale:", AutoSize = true, Location = new Point(8, 197) }, valorTextBox,
				adicionarButton, alterarButton, removerButton });
			valoresItensEditor.Grid = valoresGrid;
			valoresItensEditor.AdicionarButton = adicionarButton;
			valoresItensEditor.AlterarButton = alterarButton;
			valoresItensEditor.RemoverButton = removerButton;
			valoresItensEditor.Acao += valoresItensEditor_Acao;
			Dialogo.Monta(this, valoresPanel);
			Reload();
		}

		public IEnumerable<AlimentacaoValor> GetValores()
		{
			return valores.ToArray();
		}

		private void Reload()
		{
			// The grid gets a sorted array while valores keeps insertion order, so grid row
			// indexes follow start-month order, not list order.
			valoresGrid.DataSource = valores.OrderBy(v => v.Inicio).ToArray();
			valoresGrid.Reload();
			// Puts the editor back in insertion mode after each rebind.
			valoresItensEditor.OnInclusao();
		}

		private void valoresItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			AlimentacaoValor valor = (AlimentacaoValor)e.ObjetoEmEdicao;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Editar:
					// Editar fills the boxes from the chosen value, and LimparEdicao below copies
					// the boxes back into the object being edited.
					inicioTextBox.MesAno = valor.Inicio;
					valorTextBox.Valor = valor.ValorVale;
					break;
				case TipoAcaoItensEditor.LimparEdicao:
					valor.Inicio = inicioTextBox.MesAno;
					valor.ValorVale = valorTextBox.Valor;
					break;
				case TipoAcaoItensEditor.Incluir:
				case TipoAcaoItensEditor.Alterar:
					// ItemIndex counts rows of the sorted grid array, so the old value is read
					// from there and then found in valores by IndexOf, since both hold the same
					// objects.
					AlimentacaoValor anterior = e.EmInclusao ? null : (AlimentacaoValor)valoresGrid.DataSource[e.ItemIndex];
					string erro = Valida(valor, anterior);
					if (erro != null)
					{
						// On a failed check the list is left unchanged and the grid is not
						// reloaded.
						MessageBox(erro, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
						return;
					}
					if (anterior != null)
						valores[valores.IndexOf(anterior)] = valor;
					else
						valores.Add(valor);
					Reload();
					break;
				case TipoAcaoItensEditor.Remover:
					// Removes the first entry equal to the edited object, then rebinds.
					valores.Remove(valor);
					Reload();
					break;
			}
		}

		/// <summary>A value has its start month, a value, and a month no other value starts in.</summary>
		private string Valida(AlimentacaoValor valor, AlimentacaoValor anterior)
		{
			if (valor.Inicio == MesAno.MinValue)
				return "Campo 'A partir de' deve ser informado.";
			if (valor.ValorVale <= 0)
				return "Campo 'Valor do vale' deve ser informado.";
			// The value being changed is skipped, so a value can keep its own month. For example,
			// with values starting in March and June, adding another from June is refused, but
			// changing the June value's amount is accepted.
			if (valores.Any(v => v != anterior && v.Inicio == valor.Inicio))
				return "Já existe valor a partir de " + valor.Inicio + ".";
			return null;
		}
	}
}
