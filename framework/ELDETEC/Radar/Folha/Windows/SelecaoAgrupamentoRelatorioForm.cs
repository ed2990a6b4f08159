using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The choice of the employees a stored group of reports is generated for (Gerar Agrupamento):
	/// those checked in the open company, or, with Multi-empresa, the active ones of the office's
	/// companies; the groups of TIPOS_COM_ABA_FILTRO also ask the period on the Filtro tab.
	/// </summary>
	public class SelecaoAgrupamentoRelatorioForm : BaseForm
	{
		/// <summary>The kinds of group made per company, for a period (the others: per employee).</summary>
		public static readonly TipoAgrupamentoRelatorios[] TIPOS_COM_ABA_FILTRO = { TipoAgrupamentoRelatorios.FolhaPagamento };

		private readonly TipoAgrupamentoRelatorios tipo;
		private readonly SelecaoFuncionariosControl selecaoFuncionariosControl = new SelecaoFuncionariosControl { Dock = DockStyle.Fill, HabilitarMultiEmpresa = true };
		private readonly CompetenciaTextBox inicialTextBox = new CompetenciaTextBox { Name = "inicialTextBox", Location = new Point(120, 16), Size = new Size(70, 20) };
		private readonly CompetenciaTextBox finalTextBox = new CompetenciaTextBox { Name = "finalTextBox", Location = new Point(120, 44), Size = new Size(70, 20) };

		public SelecaoAgrupamentoRelatorioForm(TipoAgrupamentoRelatorios tipo)
		{
			this.tipo = tipo;
			Text = "Gerar Agrupamento - " + EnumHelper.GetDescricao(tipo);
			Size = new Size(520, 460);
			StartPosition = FormStartPosition.CenterParent;

			TabControl abas = new TabControl { Name = "abas", Dock = DockStyle.Fill };
			TabPage empregados = new TabPage(Funcionario.DescricaoTelaPlural.FirstCharToUpper()) { Name = "empregadosTabPage" };
			empregados.Controls.Add(selecaoFuncionariosControl);
			abas.TabPages.Add(empregados);
			if (TIPOS_COM_ABA_FILTRO.Contains(tipo))
			{
				TabPage filtro = new TabPage("Filtro") { Name = "filtroTabPage" };
				filtro.Controls.AddRange(new Control[]
				{
					new Label { Text = "Competência inicial:", Location = new Point(8, 19), AutoSize = true }, inicialTextBox,
					new Label { Text = "Competência final:", Location = new Point(8, 47), AutoSize = true }, finalTextBox
				});
				inicialTextBox.Competencia = Competencia.Atual;
				finalTextBox.Competencia = Competencia.Atual;
				abas.TabPages.Add(filtro);
			}

			Panel botoes = new Panel { Dock = DockStyle.Bottom, Height = 36 };
			Button ok = new Button { Name = "okButton", Text = "OK", Location = new Point(330, 6), Size = new Size(80, 24), Anchor = AnchorStyles.Top | AnchorStyles.Right };
			Button cancelar = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(416, 6), Size = new Size(80, 24), DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right };
			ok.Click += okButton_Click;
			Controls.Add(abas);
			Controls.Add(botoes);
			// Added once the panel is docked at the form's width: their distances to its right edge are taken then.
			botoes.Controls.AddRange(new Control[] { ok, cancelar });
			selecaoFuncionariosControl.Reload();
			AcceptButton = ok;
			CancelButton = cancelar;
		}

		/// <summary>The period chosen (the Filtro tab; MinValue competences for the per-employee kinds).</summary>
		public FiltroAgrupamentoFolhaPagamento Filtro
		{
			get
			{
				FiltroAgrupamentoFolhaPagamento filtro = new FiltroAgrupamentoFolhaPagamento();
				if (TIPOS_COM_ABA_FILTRO.Contains(tipo))
				{
					filtro.CompetenciaInicial = inicialTextBox.Competencia;
					filtro.CompetenciaFinal = finalTextBox.Competencia;
				}
				return filtro;
			}
		}

		/// <summary>The employees chosen, each with its company.</summary>
		public FuncionarioBiro[] EmpregadosSelecionados
		{
			get
			{
				if (!selecaoFuncionariosControl.MultiEmpresa)
					return selecaoFuncionariosControl.Selecionados.Select(id => new FuncionarioBiro(RadarInstance.EmpresaAtual, id)).ToArray();
				List<FuncionarioBiro> funcionarios = new List<FuncionarioBiro>();
				foreach (AbreEmpresaResult empresa in selecaoFuncionariosControl.EmpresasSelecionadas)
					using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
						funcionarios.AddRange(funcionarioBiz.Busca()
							.Where(f => f.DataDemissao == DateTime.MinValue || f.DataDemissao >= DateTimeHelper.Today)
							.OrderBy(f => f.Codigo).Select(f => new FuncionarioBiro(empresa, f.Id)));
				return funcionarios.ToArray();
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (EmpregadosSelecionados.Length == 0)
			{
				MessageBox("Nenhum " + Funcionario.DescricaoTela + " foi selecionado.");
				return;
			}
			FiltroAgrupamentoFolhaPagamento filtro = Filtro;
			if (TIPOS_COM_ABA_FILTRO.Contains(tipo) && (filtro.CompetenciaInicial == Competencia.MinValue || filtro.CompetenciaFinal == Competencia.MinValue
				|| filtro.CompetenciaInicial > filtro.CompetenciaFinal))
			{
				MessageBox("Informe um período válido: a competência inicial não pode ser maior que a final.");
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
