/*
 * Edits the entries of one accounting grid in a list held in memory. The grid shows the list,
 * picking a row fills the six numeric boxes, and the buttons build an entry from the boxes
 * (LeCampos) to replace the chosen row, append, or remove. SetGradeContabil loads copies of a
 * grid's entries, and GetLancamentos hands a copy of the list back for saving. Cell texts come
 * from OnLoadCellStyle, which looks names up in the open company; TipoGradeContabil and
 * PodeIncluirRegistros decide, through AtualizaCampos, which boxes and buttons are enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Os lançamentos contábeis de uma grade (FPGrdCon): a lista das linhas (valor contábil,
	/// classificação conforme o tipo da grade, filial contábil, contas débito e crédito e
	/// histórico), os campos da linha escolhida com Adicionar, Alterar e Remover, a verificação das
	/// linhas contra o cadastro e o filtro das grades da lista do form.
	/// </summary>
	public class LancamentosCNUserControl : UserControl
	{
		/// <summary>
		/// The grid is bound to this very list, so every change to it is followed by grid.Reload.
		/// </summary>
		private readonly List<LancamentoGradeContabil> lancamentos = new List<LancamentoGradeContabil>();
		private readonly WKGrid grid = new WKGrid();
		/// <summary>
		/// The columns are not bound to properties; Texto picks each cell's text by comparing the
		/// column instance against these fields.
		/// </summary>
		private readonly WKGridColumn valorColumn = new WKGridColumn("Valor Contábil", 110);
		private readonly WKGridColumn classificarColumn = new WKGridColumn("Classificar por", 100);
		private readonly WKGridColumn filialColumn = new WKGridColumn("Filial Contábil", 90);
		private readonly WKGridColumn debitoColumn = new WKGridColumn("Débito", 110);
		private readonly WKGridColumn creditoColumn = new WKGridColumn("Crédito", 110);
		private readonly WKGridColumn historicoColumn = new WKGridColumn("Histórico", 110);
		/// <summary>
		/// AtualizaCampos renames it after the grid type, and LeCampos reuses its text, without the
		/// colon, in an error message.
		/// </summary>
		private readonly Label classificarLabel = new Label { Text = "Classificar:", AutoSize = true };
		/// <summary>
		/// Every box comes from Campo: digits only, at most nine of them.
		/// </summary>
		private readonly WKTextBox valorTextBox = Campo();
		private readonly WKTextBox classificarTextBox = Campo();
		private readonly WKTextBox filialTextBox = Campo();
		private readonly WKTextBox debitoTextBox = Campo();
		private readonly WKTextBox creditoTextBox = Campo();
		private readonly WKTextBox historicoTextBox = Campo();
		private readonly Button adicionarButton = new Button { Text = "Adicionar" };
		private readonly Button alterarButton = new Button { Text = "Alterar" };
		private readonly Button removerButton = new Button { Text = "Remover" };
		/// <summary>
		/// Starts at the enum's zero value until the property or SetGradeContabil sets it.
		/// </summary>
		private TipoGradeContabil tipoGradeContabil;
		private bool podeIncluirRegistros = true;
		/// <summary>
		/// Null until CriaFiltro runs for a company; FiltroForm returns null while it is null.
		/// </summary>
		private FiltroHelper<GradeContabil> filtroHelper;
		/// <summary>
		/// Built on first use by FiltroForm and kept until it is disposed or CriaFiltro replaces
		/// the helper.
		/// </summary>
		private Form filtroForm;

		public LancamentosCNUserControl()
		{
			// The layout below is for this size; anchors keep it as the form sizes the control.
			Size = new System.Drawing.Size(646, 335);
			grid.Columns.AddRange(new[] { valorColumn, classificarColumn, filialColumn, debitoColumn, creditoColumn, historicoColumn });
			// Binding the list itself, not a copy, is what lets Reload show the edits made to
			// lancamentos.
			grid.DataSource = lancamentos;
			grid.LoadCellStyle += OnLoadCellStyle;
			// Choosing a row fills the boxes and updates which buttons are enabled.
			grid.RowSelectionChanged += (s, e) => MostraEscolhido();
			grid.SetBounds(0, 0, 640, 200);
			grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Controls.Add(grid);
			Adiciona(new Label { Text = "Valor Contábil:", AutoSize = true }, valorTextBox, 0);
			Adiciona(classificarLabel, classificarTextBox, 1);
			Adiciona(new Label { Text = "Filial Contábil:", AutoSize = true }, filialTextBox, 2);
			Adiciona(new Label { Text = "Conta Débito:", AutoSize = true }, debitoTextBox, 3);
			Adiciona(new Label { Text = "Conta Crédito:", AutoSize = true }, creditoTextBox, 4);
			Adiciona(new Label { Text = "Histórico:", AutoSize = true }, historicoTextBox, 5);
			// The three buttons share x, size and anchor; only Top differs, and it is set after
			// the loop.
			foreach (Button botao in new[] { adicionarButton, alterarButton, removerButton })
			{
				botao.SetBounds(560, 0, 75, 23);
				botao.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
				Controls.Add(botao);
			}
			adicionarButton.Top = 210;
			alterarButton.Top = 240;
			removerButton.Top = 270;
			// An index of -1 makes Aplica append a new entry.
			adicionarButton.Click += (s, e) => Aplica(-1);
			// The index is read at click time; AtualizaCampos keeps both buttons disabled while no
			// single row is chosen.
			alterarButton.Click += (s, e) => Aplica(IndiceEscolhido);
			removerButton.Click += (s, e) => Remove(IndiceEscolhido);
			// Sets the label and the enabled states for the starting type and permission.
			AtualizaCampos();
		}

		private static WKTextBox Campo()
		{
			return new WKTextBox { Numerico = true, MaxLength = 9 };
		}

		private void Adiciona(Label rotulo, WKTextBox campo, int posicao)
		{
			// Three fields per row, 180 pixels apart, with rows 30 pixels apart from y 210:
			// position 4 gives x 180, y 240, with its box at x 275.
			int x = posicao % 3 * 180, y = 210 + posicao / 3 * 30;
			rotulo.Location = new System.Drawing.Point(x, y + 3);
			campo.SetBounds(x + 95, y, 70, 20);
			// Anchored to the bottom so they move with the buttons while the grid above takes any
			// extra height.
			rotulo.Anchor = campo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			Controls.Add(rotulo);
			Controls.Add(campo);
		}

		#region Propriedades

		/// <summary>Como as linhas classificam: o rótulo e o registro do campo Classificar seguem o tipo.</summary>
		public TipoGradeContabil TipoGradeContabil
		{
			get { return tipoGradeContabil; }
			set
			{
				tipoGradeContabil = value;
				// The label changes at once, and the Classificar text is cleared when the new type
				// leaves it disabled.
				AtualizaCampos();
			}
		}

		/// <summary>Sem a permissão de incluir, as linhas só são vistas.</summary>
		public bool PodeIncluirRegistros
		{
			get { return podeIncluirRegistros; }
			set
			{
				podeIncluirRegistros = value;
				AtualizaCampos();
			}
		}

		/// <summary>Lançamentos por rubrica em vez de valor contábil (a grade contábil usa valores contábeis).</summary>
		public bool UtilizarRubricas { get; set; }

		/// <summary>O filtro das grades da lista do form, montado para a empresa aberta.</summary>
		public Form FiltroForm
		{
			get
			{
				if (filtroHelper == null)
					return null;
				// Filters every grid of the company, not only those the list keeps from the last filter.
				filtroHelper.SetDataSource(new GradeContabilBiz(RadarInstance.EmpresaAtual).Busca());
				// Built again only if it was never made or was closed and disposed; otherwise the
				// same form is reused.
				if (filtroForm == null || filtroForm.IsDisposed)
					filtroForm = filtroHelper.MontarForm("Filtro de Grades Contábeis");
				return filtroForm;
			}
		}

		private int IndiceEscolhido
		{
			get
			{
				int[] linhas = grid.GetSelectedRows();
				// Rows are counted from 1 here, so a selected row 3 gives list index 2; no
				// selection, several rows or a row out of range give -1.
				return linhas.Length == 1 && linhas[0] >= 1 && linhas[0] <= lancamentos.Count ? linhas[0] - 1 : -1;
			}
		}

		#endregion

		/// <summary>Começa sem linhas, com os campos vazios.</summary>
		public void InicializaUserControl()
		{
			SetLancamentos(new LancamentoGradeContabil[0]);
		}

		public List<LancamentoGradeContabil> GetLancamentos()
		{
			// A new list, so the caller cannot add or remove the control's entries, though the
			// entry objects are the same ones.
			return new List<LancamentoGradeContabil>(lancamentos);
		}

		/// <summary>Mostra as linhas da grade (cópias: a grade só muda ao gravar) e segue o seu tipo.</summary>
		public void SetGradeContabil(GradeContabil grade)
		{
			// Set before loading, because the Reload inside SetLancamentos names the Classificar
			// cells by this type.
			TipoGradeContabil = grade.Tipo;
			SetLancamentos(grade.GetLancamentos().Select(Copia).ToArray());
		}

		private void SetLancamentos(LancamentoGradeContabil[] lctos)
		{
			// Replaces the contents in place, so the grid stays bound to the same list.
			lancamentos.Clear();
			lancamentos.AddRange(lctos);
			grid.Reload();
			// Empties the boxes so that nothing from a row of the old list stays in them.
			LimpaCampos();
		}

		/// <summary>O filtro da lista para a empresa que abriu: descrição e tipo das grades.</summary>
		public void CriaFiltro(EmpresaEventArgs e)
		{
			// A new company gets a new helper, so the old form is disposed and FiltroForm builds
			// the next one.
			if (filtroForm != null)
				filtroForm.Dispose();
			filtroForm = null;
			filtroHelper = new FiltroHelper<GradeContabil>("FiltroGradeContabil", e.Empresa);
			filtroHelper.OnFiltrar += OnFiltrar;
			filtroHelper.AdicionaCampo(x => x.Descricao).ParaFiltragem(TipoFiltro.Like).ComDescricao("Descrição: ").ComControl("grdcon_desc").WKTextBox();
			filtroHelper.AdicionaCampo(x => x.Tipo).ComDescricao("Classificar contas por: ").ComControl("grdcon_tipo").BaseEnumComboBox<TipoGradeContabil>();
		}

		/// <summary>As grades que passam no filtro tornam-se a lista do form, que volta à inclusão.</summary>
		private void OnFiltrar(object sender, WK.Windows.Filtro.Objetos.OnFiltrarEventArgs<GradeContabil> args)
		{
			// Only a RadarDataForm host has a list to filter; under any other host the event does
			// nothing.
			RadarDataForm form = FindForm() as RadarDataForm;
			if (form == null)
				return;
			form.Editor.SetDataSourceFiltrado(new ArrayList(args.ListaFiltrada.ToArray()));
			RadarRegistroEditor editor = form.Editor as RadarRegistroEditor;
			if (editor != null && editor.StatusBar != null)
				editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
			if (form.WKGrid != null)
				form.WKGrid.Reload();
			// Puts the editor back into inclusion mode after its list changed.
			form.Editor.OnInclusao();
		}

		/// <summary>Relê os históricos da empresa aberta (a lista mostra as descrições atuais).</summary>
		public void AtualizaHistorico()
		{
			// Reload runs OnLoadCellStyle again, and Texto reads each history's description anew.
			grid.Reload();
		}

		/// <summary>
		/// Confere cada linha com o cadastro: valor contábil que não existe ou está inativo, conta
		/// que não existe ou não é analítica, histórico que não existe, é um grupo ou é de outro módulo.
		/// </summary>
		public OcorrenciaCollection VerificaInconsistenciasGradeContabil()
		{
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			// One Biz of each kind serves the check of every line.
			ValorContabilBiz valorBiz = new ValorContabilBiz(RadarInstance.EmpresaAtual);
			PlanoContabilBiz planoBiz = new PlanoContabilBiz(RadarInstance.EmpresaAtual);
			HistoricoBiz historicoBiz = new HistoricoBiz(RadarInstance.EmpresaAtual);
			foreach (LancamentoGradeContabil lcto in lancamentos)
			{
				List<string> mensagens = new List<string>();
				ValorContabil valor = valorBiz.Le(lcto.IdValorContabil);
				if (valor == null)
					mensagens.Add(string.Format("O valor contábil {0} não existe.", lcto.IdValorContabil));
				else if (valor.Inativo)
					mensagens.Add(string.Format("O valor contábil '{0} - {1}' está inativo.", valor.Codigo, valor.Descricao));
				// An id of 0 means no account on that side, and VerificaConta skips it.
				VerificaConta(planoBiz, lcto.ContaDebito.Id, "débito", mensagens);
				VerificaConta(planoBiz, lcto.ContaCredito.Id, "crédito", mensagens);
				Historico historico = historicoBiz.Le(lcto.IdHistorico);
				// History 0 means none; only a nonzero id that is not found is reported.
				if (lcto.IdHistorico != 0 && historico == null)
					mensagens.Add(string.Format("O histórico {0} não existe.", lcto.IdHistorico));
				else if (historico != null && (historico.EhGrupo || (historico.Modulo != Modulo.Nenhum && historico.Modulo != Modulo.Folha && historico.Modulo != Modulo.FolhaPagamento)))
					mensagens.Add(string.Format("O histórico '{0} - {1}' não é um histórico da folha.", historico.Id, historico.Descricao));
				// A line with several problems yields one occurrence per message, each carrying
				// the line's value, accounts and history as the list shows them.
				foreach (string mensagem in mensagens)
					ocorrencias.Add(new OcorrenciaGradeContabilException(mensagem, Texto(valorColumn, lcto), Texto(debitoColumn, lcto), Texto(creditoColumn, lcto), Texto(historicoColumn, lcto)));
			}
			return ocorrencias;
		}

		private static void VerificaConta(PlanoContabilBiz planoBiz, uint id, string lado, List<string> mensagens)
		{
			// An empty side is not an error here; LeCampos already requires at least one account.
			if (id == 0)
				return;
			ContaContabil conta = planoBiz.Le(id);
			if (conta == null)
				mensagens.Add(string.Format("A conta {0} {1} não existe no plano de contas.", lado, id));
			else if (!conta.Analitica)
				mensagens.Add(string.Format("A conta {0} '{1}' não é analítica.", lado, conta));
		}

		#region Edição das linhas

		private void AtualizaCampos()
		{
			switch (tipoGradeContabil)
			{
				case TipoGradeContabil.Departamento: classificarLabel.Text = "Departamento:"; break;
				case TipoGradeContabil.CentroCusto: classificarLabel.Text = "Centro Custo:"; break;
				case TipoGradeContabil.Empregado: classificarLabel.Text = "Empregado:"; break;
				default: classificarLabel.Text = "Classificar:"; break;
			}
			// The Nenhuma type has nothing to classify by, so the box is locked and emptied.
			classificarTextBox.Enabled = podeIncluirRegistros && tipoGradeContabil != TipoGradeContabil.Nenhuma;
			if (!classificarTextBox.Enabled)
				classificarTextBox.Text = "";
			foreach (Control c in new Control[] { valorTextBox, filialTextBox, debitoTextBox, creditoTextBox, historicoTextBox, adicionarButton })
				c.Enabled = podeIncluirRegistros;
			// Alterar and Remover need both the permission and one chosen row.
			alterarButton.Enabled = removerButton.Enabled = podeIncluirRegistros && IndiceEscolhido >= 0;
		}

		private void LimpaCampos()
		{
			foreach (WKTextBox campo in new[] { valorTextBox, classificarTextBox, filialTextBox, debitoTextBox, creditoTextBox, historicoTextBox })
				campo.Text = "";
			// Brings the buttons up to date with the selection, which a Reload may have changed.
			AtualizaCampos();
		}

		private void MostraEscolhido()
		{
			int indice = IndiceEscolhido;
			if (indice >= 0)
			{
				// The value is shown by its code, since LeCampos reads it back by code; every
				// other box shows an id.
				LancamentoGradeContabil lcto = lancamentos[indice];
				ValorContabil valor = new ValorContabilBiz(RadarInstance.EmpresaAtual).Le(lcto.IdValorContabil);
				valorTextBox.Text = valor == null ? "" : valor.Codigo.ToString();
				classificarTextBox.Text = Numero(lcto.IdClassificar);
				filialTextBox.Text = Numero(lcto.IdFilialContabil);
				debitoTextBox.Text = Numero(lcto.ContaDebito.Id);
				creditoTextBox.Text = Numero(lcto.ContaCredito.Id);
				historicoTextBox.Text = Numero(lcto.IdHistorico);
			}
			// Runs even when no row is chosen, so the buttons that need one get disabled.
			AtualizaCampos();
		}

		private static string Numero(uint valor)
		{
			// Zero stands for "none" in every id, so it is shown as a blank box.
			return valor == 0 ? "" : valor.ToString();
		}

		/// <summary>
		/// Monta a linha dos campos (o valor contábil pelo código, o mais por id) e a põe no lugar
		/// da linha escolhida, ou no fim (-1); um campo que não confere com o cadastro é avisado.
		/// </summary>
		private void Aplica(int indice)
		{
			try
			{
				// LeCampos throws before the list is touched, so a rejected entry leaves both the
				// rows and the boxes as they were.
				LancamentoGradeContabil lcto = LeCampos();
				if (indice >= 0)
					lancamentos[indice] = lcto;
				else
					lancamentos.Add(lcto);
				grid.Reload();
				LimpaCampos();
			}
			catch (WKConsistenciaException ex)
			{
				// Only consistency errors are caught and shown; any other exception goes on to the
				// caller.
				System.Windows.Forms.MessageBox.Show(this, ex.Message, "Grade Contábil", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void Remove(int indice)
		{
			if (indice < 0)
				return;
			lancamentos.RemoveAt(indice);
			grid.Reload();
			LimpaCampos();
		}

		private LancamentoGradeContabil LeCampos()
		{
			// Existe takes the code typed in the box, while the other boxes hold ids.
			ValorContabil valor = new ValorContabilBiz(RadarInstance.EmpresaAtual).Existe(valorTextBox.Text.ParaUshort());
			if (valor == null)
				throw new WKConsistenciaException("Informe um valor contábil cadastrado.");
			LancamentoGradeContabil lcto = new LancamentoGradeContabil
			{
				IdValorContabil = valor.Id,
				IdClassificar = Conversao.ParaUint(classificarTextBox.Text),
				IdFilialContabil = filialTextBox.Text.ParaUshort(),
				IdHistorico = historicoTextBox.Text.ParaUshort()
			};
			lcto.ContaDebito.Id = Conversao.ParaUint(debitoTextBox.Text);
			lcto.ContaCredito.Id = Conversao.ParaUint(creditoTextBox.Text);
			// Checked against the kind of record the grid type names; with Nenhuma the box is
			// empty and this check is skipped.
			if (lcto.IdClassificar != 0 && NomeClassificar(lcto.IdClassificar) == null)
				throw new WKConsistenciaException(string.Format("{0} {1} não cadastrado.", classificarLabel.Text.TrimEnd(':'), lcto.IdClassificar));
			if (lcto.IdFilialContabil != 0 && new FilialBiz(RadarInstance.EmpresaAtual).Le(lcto.IdFilialContabil) == null)
				throw new WKConsistenciaException(string.Format("Filial {0} não cadastrada.", lcto.IdFilialContabil));
			// At least one side must be filled, so an entry may carry only a debit or only a
			// credit.
			if (lcto.ContaDebito.Id == 0 && lcto.ContaCredito.Id == 0)
				throw new WKConsistenciaException("Informe a conta débito ou a conta crédito.");
			PlanoContabilBiz planoBiz = new PlanoContabilBiz(RadarInstance.EmpresaAtual);
			// Each filled account must exist in the plan; whether it is analytical is checked only
			// by VerificaInconsistenciasGradeContabil.
			foreach (uint conta in new[] { lcto.ContaDebito.Id, lcto.ContaCredito.Id })
				if (conta != 0 && planoBiz.Le(conta) == null)
					throw new WKConsistenciaException(string.Format("A conta {0} não existe no plano de contas.", conta));
			// The history only has to exist here; its module and group flag are checked by
			// VerificaInconsistenciasGradeContabil.
			if (lcto.IdHistorico != 0 && new HistoricoBiz(RadarInstance.EmpresaAtual).Le(lcto.IdHistorico) == null)
				throw new WKConsistenciaException(string.Format("O histórico {0} não existe.", lcto.IdHistorico));
			return lcto;
		}

		private static LancamentoGradeContabil Copia(LancamentoGradeContabil l)
		{
			LancamentoGradeContabil copia = new LancamentoGradeContabil
			{
				IdValorContabil = l.IdValorContabil,
				IdClassificar = l.IdClassificar,
				IdFilialContabil = l.IdFilialContabil,
				IdHistorico = l.IdHistorico
			};
			// The account ids are set on the copy's own ContaDebito and ContaCredito objects, so
			// the copy does not share the source's account objects.
			copia.ContaDebito.Id = l.ContaDebito.Id;
			copia.ContaCredito.Id = l.ContaCredito.Id;
			return copia;
		}

		#endregion

		#region Textos da lista

		/// <summary>O nome do registro que classifica, conforme o tipo da grade (null: não existe).</summary>
		private string NomeClassificar(uint id)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			switch (tipoGradeContabil)
			{
				case TipoGradeContabil.Departamento:
					// Departments and cost centres are read with the id cast to ushort; employees
					// use the full uint.
					Departamento d = new DepartamentoBiz(empresa).Le((ushort)id);
					return d == null ? null : d.Descricao;
				case TipoGradeContabil.CentroCusto:
					CentroCusto c = new CentroCustoBiz(empresa).Le((ushort)id);
					return c == null ? null : c.Nome;
				case TipoGradeContabil.Empregado:
					FuncionarioSimplificado f = new FuncionarioBiz(empresa).LeSimplificado(id);
					return f == null ? null : f.Nome;
			}
			// Nenhuma, or any other type, has no record to name.
			return null;
		}

		private string Texto(WKGridColumn coluna, LancamentoGradeContabil lcto)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			// With no company open, every cell stays blank.
			if (empresa == null)
				return "";
			if (coluna == valorColumn)
			{
				ValorContabil v = new ValorContabilBiz(empresa).Le(lcto.IdValorContabil);
				return v == null ? lcto.IdValorContabil.ToString() : v.Codigo + " - " + v.Descricao;
			}
			if (coluna == classificarColumn)
				return lcto.IdClassificar == 0 ? "Todos" : NomeClassificar(lcto.IdClassificar) ?? lcto.IdClassificar.ToString();
			if (coluna == filialColumn)
			{
				Filial f = lcto.IdFilialContabil == 0 ? null : new FilialBiz(empresa).Le(lcto.IdFilialContabil);
				// 0 covers every branch; a branch that is not found shows as its number, otherwise
				// its Identificacao is shown.
				return lcto.IdFilialContabil == 0 ? "Todas" : f == null ? lcto.IdFilialContabil.ToString() : f.Identificacao;
			}
			if (coluna == debitoColumn || coluna == creditoColumn)
			{
				uint id = coluna == debitoColumn ? lcto.ContaDebito.Id : lcto.ContaCredito.Id;
				ContaContabil conta = new PlanoContabilBiz(empresa).Le(id);
				// Blank when there is no account, the number when it is not in the plan, otherwise
				// the account's own text.
				return id == 0 ? "" : conta == null ? id.ToString() : conta.ToString();
			}
			// Any other column is the history column: blank for 0, the number when it is not
			// found, otherwise the description.
			Historico h = new HistoricoBiz(empresa).Le(lcto.IdHistorico);
			return lcto.IdHistorico == 0 ? "" : h == null ? lcto.IdHistorico.ToString() : h.Descricao;
		}

		private void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			LancamentoGradeContabil lcto = e.DataSource as LancamentoGradeContabil;
			if (lcto != null)
				e.Style.Text = Texto(e.Column, lcto);
		}

		#endregion
	}
}
