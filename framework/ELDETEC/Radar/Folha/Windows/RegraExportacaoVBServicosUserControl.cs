/*
 * Edits, in memory, the open company's VB Serviços export rules, at most one per branch and
 * supplier kind. OnLoad refills exportacoes from ExportacaoVBBiz; the button handlers change that
 * list, which is the grid's data source, and call Reload so the grid reflects it. Saved rules that
 * are removed move to excluidas for the caller to delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The rules of the export to VB Serviços of the open company, in a list: Adicionar puts the
	/// branch, supplier and client code typed as a new rule, Remover takes the chosen one out.
	/// Nothing is saved here: the form saves ListExportacoes and deletes Excluidas (ExportacaoVBBiz).
	/// </summary>
	public class RegraExportacaoVBServicosUserControl : UserControl
	{
		/// <summary>
		/// The grid's data source; the same instance is exposed as ListExportacoes, so changes the
		/// caller makes also reach the grid after a Reload.
		/// </summary>
		private readonly List<ExportacaoVBServicos> exportacoes = new List<ExportacaoVBServicos>();
		/// <summary>
		/// Only rules with a nonzero Id land here; an unsaved rule that is removed simply
		/// disappears.
		/// </summary>
		private readonly List<ExportacaoVBServicos> excluidas = new List<ExportacaoVBServicos>();
		private readonly WKGrid regrasGrid = new WKGrid();
		private readonly WKGridColumn filialColumn = new WKGridColumn("Filial", 60, "IdFilial");
		private readonly WKGridColumn fornecedorColumn = new WKGridColumn("Fornecedor", 120, "TipoFornecedorVBServicos");
		private readonly WKGridColumn codigoColumn = new WKGridColumn("Código do cliente", 140, "CodigoCliente");
		private readonly FilialTextBox filialTextBox = new FilialTextBox { Name = "filialTextBox", Width = 60 };
		private readonly TipoFornecedorVBServicosComboBox fornecedorComboBox = new TipoFornecedorVBServicosComboBox { Name = "fornecedorComboBox", Width = 120, DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly WKTextBox codigoClienteTextBox = new WKTextBox { Name = "codigoClienteTextBox", Width = 120 };
		private readonly Button adicionarButton = new Button { Name = "adicionarButton", Text = "Adicionar" };
		private readonly Button removerButton = new Button { Name = "removerButton", Text = "Remover" };
		/// <summary>
		/// Created on first use, for the company open at that moment, and then reused.
		/// </summary>
		private ExportacaoVBBiz exportacaoVBBiz;

		public RegraExportacaoVBServicosUserControl()
		{
			regrasGrid.Name = "regrasGrid";
			regrasGrid.Columns.AddRange(new[] { filialColumn, fornecedorColumn, codigoColumn });
			regrasGrid.DataSource = exportacoes;
			regrasGrid.Dock = DockStyle.Fill;

			FlowLayoutPanel campos = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 60 };
			campos.Controls.Add(new Label { Text = "Filial:", AutoSize = true });
			campos.Controls.Add(filialTextBox);
			campos.Controls.Add(new Label { Text = "Fornecedor:", AutoSize = true });
			campos.Controls.Add(fornecedorComboBox);
			campos.Controls.Add(new Label { Text = "Cliente:", AutoSize = true });
			campos.Controls.Add(codigoClienteTextBox);
			campos.Controls.Add(adicionarButton);
			campos.Controls.Add(removerButton);
			Controls.Add(regrasGrid);
			Controls.Add(campos);

			adicionarButton.Click += adicionarButton_Click;
			removerButton.Click += removerButton_Click;
		}

		public ExportacaoVBBiz ExportacaoVBBiz
		{
			get { return exportacaoVBBiz ?? (exportacaoVBBiz = new ExportacaoVBBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>The rules in the list, the new ones with Id 0.</summary>
		public List<ExportacaoVBServicos> ListExportacoes
		{
			get { return exportacoes; }
		}

		/// <summary>The saved rules taken out of the list.</summary>
		public List<ExportacaoVBServicos> Excluidas
		{
			get { return excluidas; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Both lists are cleared first, so a reload discards unsaved additions and pending
			// deletions.
			exportacoes.Clear();
			excluidas.Clear();
			// With no open company the list stays empty and no query is made.
			if (RadarInstance.TemEmpresaAberta)
				exportacoes.AddRange(ExportacaoVBBiz.Busca());
			regrasGrid.Reload();
		}

		private void adicionarButton_Click(object sender, EventArgs e)
		{
			// The supplier falls back to Nenhum when the combo has no selection, which the first
			// check then rejects.
			ExportacaoVBServicos regra = new ExportacaoVBServicos
			{
				IdFilial = filialTextBox.IdFilial,
				TipoFornecedorVBServicos = fornecedorComboBox.SelectedEnumValue == null ? TipoFornecedorVBServicos.Nenhum : (TipoFornecedorVBServicos)fornecedorComboBox.SelectedEnumValue,
				CodigoCliente = codigoClienteTextBox.Text.Trim()
			};
			string erro = null;
			// Checks run in order and stop at the first failure: supplier, client code, then the
			// branch and supplier pair; a second rule for branch 1 with the same supplier is
			// refused even with another client code.
			if (regra.TipoFornecedorVBServicos == TipoFornecedorVBServicos.Nenhum)
				erro = "O fornecedor da regra deve ser informado.";
			else if (regra.CodigoCliente.Length == 0)
				erro = "O código de cliente da regra deve ser informado.";
			else if (exportacoes.Any(r => r.IdFilial == regra.IdFilial && r.TipoFornecedorVBServicos == regra.TipoFornecedorVBServicos))
				erro = "Já existe uma regra deste fornecedor para a filial.";
			if (erro != null)
			{
				MessageBox.Show(erro, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			exportacoes.Add(regra);
			regrasGrid.Reload();
			// Only the client code is cleared, leaving branch and supplier set for the next rule.
			codigoClienteTextBox.Text = string.Empty;
		}

		private void removerButton_Click(object sender, EventArgs e)
		{
			// Nothing happens without a selected row.
			ExportacaoVBServicos regra = regrasGrid.GetSelectedItem<ExportacaoVBServicos>();
			if (regra == null)
				return;
			exportacoes.Remove(regra);
			// A rule with Id 0 was never saved and needs no deletion, so only saved ones are
			// recorded.
			if (regra.Id != 0)
				excluidas.Add(regra);
			regrasGrid.Reload();
		}
	}
}
