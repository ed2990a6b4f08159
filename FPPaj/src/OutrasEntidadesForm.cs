/*
 * Dialog that edits, for one suspension link, which other entities apply to each cost centre.
 * SetOutrasEntidades fills a grid with a row per cost centre and a check box column per entry of
 * Entidades, ticking the pairs the link already holds. GetItens reads the ticks back into
 * OutraEntidadeSuspensao items. Rows are matched to centrosCusto by index, so SetOutrasEntidades
 * must run before GetItens on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPPaj
{
	/// <summary>
	/// The other entities (eSocial's third-party codes) of a suspension: a line per cost centre
	/// (those chosen in the row, else the branch's), a box per entity.
	/// </summary>
	internal sealed class OutrasEntidadesForm : RadarBaseForm
	{
		/// <summary>eSocial's table of other entities (codTerc).</summary>
		internal static readonly string[][] Entidades = {
			new[] { "0001", "Salário-Educação" }, new[] { "0002", "INCRA" }, new[] { "0003", "SENAI" },
			new[] { "0004", "SESI" }, new[] { "0005", "SENAC" }, new[] { "0006", "SESC" }, new[] { "0007", "SEBRAE" },
			new[] { "0008", "DPC" }, new[] { "0009", "Fundo Aeroviário" }, new[] { "0010", "SENAR" },
			new[] { "0011", "SEST" }, new[] { "0012", "SENAT" }, new[] { "0013", "SESCOOP" } };

		private readonly DataGridView entidadesGrid;

		/// <summary>
		/// Parallel to the grid rows: row i shows centrosCusto[i], which is why the grid forbids
		/// adding and deleting rows.
		/// </summary>
		private readonly List<CentroCusto> centrosCusto = new List<CentroCusto>();

		public OutrasEntidadesForm()
		{
			Text = "Outras Entidades";
			Name = "OutrasEntidadesForm";
			ClientSize = new Size(760, 320);
			StartPosition = FormStartPosition.CenterParent;
			entidadesGrid = new DataGridView { Name = "entidadesGrid", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
			entidadesGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "centroCusto", HeaderText = "Centro de Custo", ReadOnly = true, Width = 180 });
			// Each check box column is named by the entity's code, so cells are later addressed by
			// that code rather than by position.
			foreach (string[] entidade in Entidades)
				entidadesGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = entidade[0], HeaderText = entidade[1], ToolTipText = entidade[0] + " - " + entidade[1], Width = 70 });
			Button okButton = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK, Size = new Size(75, 23), Location = new Point(590, 6), Anchor = AnchorStyles.Top | AnchorStyles.Right };
			Button cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", DialogResult = DialogResult.Cancel, Size = new Size(75, 23), Location = new Point(672, 6), Anchor = AnchorStyles.Top | AnchorStyles.Right };
			Panel botoes = new Panel { Dock = DockStyle.Bottom, Height = 36, Width = 760 };
			botoes.Controls.AddRange(new Control[] { okButton, cancelarButton });
			Controls.Add(entidadesGrid);
			Controls.Add(botoes);
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>Lists the row's cost centres, or the branch's when it has none, with the entities it holds ticked.</summary>
		public void SetOutrasEntidades(VinculosSuspensao vinculoSuspensao, ushort idFilial)
		{
			CentroCustoBiz biz = new CentroCustoBiz(RadarInstance.EmpresaAtual);
			centrosCusto.Clear();
			// Chosen centres are read by id once each, and ids that don't read back are dropped.
			// With none chosen, every analytic centre with branch 0 or of this branch is listed.
			if (vinculoSuspensao.TemCentrosCusto)
				centrosCusto.AddRange(vinculoSuspensao.CentrosCusto.Distinct().Select(id => biz.Le(id)).Where(c => c != null));
			else
				centrosCusto.AddRange(biz.Busca().Where(c => c.TipoCentroCusto == TipoConta.Analitico && (c.IdFilial == 0 || c.IdFilial == idFilial)));
			entidadesGrid.Rows.Clear();
			foreach (CentroCusto centroCusto in centrosCusto)
			{
				int linha = entidadesGrid.Rows.Add();
				entidadesGrid.Rows[linha].Cells[0].Value = centroCusto.Codigo + " - " + centroCusto.Nome;
				foreach (string[] entidade in Entidades)
					entidadesGrid.Rows[linha].Cells[entidade[0]].Value = vinculoSuspensao.OutrasEntidades.Any(o => o.IdCentroCusto == centroCusto.Id && o.CodigoTerceiro == entidade[0]);
			}
		}

		/// <summary>The entities ticked, one item per cost centre and entity.</summary>
		public List<OutraEntidadeSuspensao> GetItens()
		{
			// Commits a check box still being edited, otherwise the last click may not yet be in
			// the cell value.
			entidadesGrid.EndEdit();
			List<OutraEntidadeSuspensao> itens = new List<OutraEntidadeSuspensao>();
			for (int linha = 0; linha < centrosCusto.Count; linha++)
				foreach (string[] entidade in Entidades)
					if (true.Equals(entidadesGrid.Rows[linha].Cells[entidade[0]].Value))
						itens.Add(new OutraEntidadeSuspensao { IdCentroCusto = centrosCusto[linha].Id, CodigoTerceiro = entidade[0] });
			return itens;
		}
	}
}
