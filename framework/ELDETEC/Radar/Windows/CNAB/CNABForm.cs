/*
 * Builds the CNAB remittance that pays a calculation's net pay to the employees of one bank kind.
 * The constructor lays out the controls, lists the given kinds and restores the last folder and
 * sequence number saved for the company. OnShown picks the first kind, which loads its layouts and
 * the employees it pays; changing the kind, branch, calculation or bank reloads that list. OK runs
 * Gera: Recusa checks the input, the folder and number are saved, MontaPagamentos builds one
 * payment per ticked employee, and GeraCNABPagamento writes the file with the layout whose index
 * matches leiauteComboBox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Financeiro;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.CNAB
{
	/// <summary>
	/// A remessa CNAB do líquido de um cálculo: o tipo de arquivo (entre os que quem a abre dá), o banco de
	/// envio, o leiaute da empresa (leiautesCNABPagamento.xml) do tipo e os empregados do cálculo que ele
	/// paga; o arquivo é escrito por IntegracaoFolhaFinanceiroBiz.GeraCNABPagamento, como o FPCNAB o faz.
	/// </summary>
	public class CNABForm : BaseForm
	{
		/// <summary>
		/// Same order as tipoArquivoComboBox's items, so the combo's SelectedIndex indexes this
		/// array.
		/// </summary>
		private readonly TipoArquivoCNAB[] tipos;
		private readonly ComboBox tipoArquivoComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 12), Size = new Size(180, 21) };
		private readonly FilialTextBox filialTextBox = new FilialTextBox { Location = new Point(100, 40), Size = new Size(60, 20) };
		private readonly CalculoTextBox calculoTextBox = new CalculoTextBox { Location = new Point(100, 68), Size = new Size(100, 20) };
		private readonly PortadoresTextBox portadoresTextBox = new PortadoresTextBox { Location = new Point(100, 96), Size = new Size(60, 20) };
		private readonly TextBox numSequencialTextBox = new TextBox { Location = new Point(100, 124), Size = new Size(60, 20) };
		private readonly DataTextBox dataEnvioTextBox = new DataTextBox { Location = new Point(400, 12), Size = new Size(88, 20) };
		private readonly HoraTextBox horaEnvioTextBox = new HoraTextBox { Location = new Point(560, 12), Size = new Size(50, 20) };
		private readonly ComboBox leiauteComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(400, 68), Size = new Size(240, 21) };
		private readonly ArquivoTextBox arquivoTextBox = new ArquivoTextBox { CheckFileExists = false, ExtensaoPadrao = "txt", Location = new Point(400, 96), Size = new Size(240, 20) };
		private readonly SelecaoFuncionariosControl selecaoFuncionariosControl = new SelecaoFuncionariosControl { Location = new Point(12, 156), Size = new Size(628, 230), Enabled = false };
		private readonly Button okButton = new Button { Text = "&OK", Location = new Point(484, 396) };
		private readonly Button cancelarButton = new Button { Text = "&Cancelar", Location = new Point(565, 396), DialogResult = DialogResult.Cancel };
		private readonly IntegracaoFolhaFinanceiroBiz integracao = new IntegracaoFolhaFinanceiroBiz();
		/// <summary>
		/// Layout names with their id prefix, in the same order as leiauteComboBox's items; Gera
		/// passes the one at the combo's index. Empty until a kind is chosen.
		/// </summary>
		private string[] leiautes = new string[0];

		/// <summary>The file kinds offered are those given (PRIDAREX's codes).</summary>
		public CNABForm(params TipoArquivoCNAB[] tipos)
			: this((object)null, tipos)
		{
		}

		/// <summary>Opened by a menu item (sender): its text names the window.</summary>
		public CNABForm(object sender, params TipoArquivoCNAB[] tipos)
		{
			this.tipos = tipos;
			MenuItem item = sender as MenuItem;
			// A menu item "&Pagamento..." gives "Arquivos CNABs - Pagamento": the ampersand and
			// trailing dots are removed.
			Text = "Arquivos CNABs" + (item != null ? " - " + item.Text.Replace("&", "").TrimEnd('.') : string.Empty);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(652, 430);
			// Vacation and termination calculations are offered along with the others.
			calculoTextBox.Filtro = new CalculoFiltro { IncluirFerias = true, IncluirRescisao = true };
			Label filialLabel = new Label { Location = new Point(166, 43), Size = new Size(120, 17) };
			Label calculoLabel = new Label { Location = new Point(206, 71), Size = new Size(120, 17) };
			Label bancoLabel = new Label { Location = new Point(166, 99), Size = new Size(120, 17) };
			filialTextBox.DescricaoLabel = filialLabel;
			calculoTextBox.DescricaoLabel = calculoLabel;
			portadoresTextBox.DescricaoLabel = bancoLabel;
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Tipo:", Location = new Point(12, 15), AutoSize = true }, tipoArquivoComboBox,
				new Label { Text = "Filial:", Location = new Point(12, 43), AutoSize = true }, filialTextBox, filialLabel,
				new Label { Text = "Cálculo:", Location = new Point(12, 71), AutoSize = true }, calculoTextBox, calculoLabel,
				new Label { Text = "Banco Envio:", Location = new Point(12, 99), AutoSize = true }, portadoresTextBox, bancoLabel,
				new Label { Text = "No. Seqüencial:", Location = new Point(12, 127), AutoSize = true }, numSequencialTextBox,
				new Label { Text = "Data Envio:", Location = new Point(330, 15), AutoSize = true }, dataEnvioTextBox,
				new Label { Text = "Hora Envio:", Location = new Point(494, 15), AutoSize = true }, horaEnvioTextBox,
				new Label { Text = "Leiaute:", Location = new Point(330, 71), AutoSize = true }, leiauteComboBox,
				new Label { Text = "Arquivo:", Location = new Point(330, 99), AutoSize = true }, arquivoTextBox,
				selecaoFuncionariosControl, okButton, cancelarButton
			});
			AcceptButton = okButton;
			CancelButton = cancelarButton;

			// Descriptions are added in the order of tipos, keeping index and kind aligned.
			foreach (TipoArquivoCNAB tipo in tipos)
				tipoArquivoComboBox.Items.Add(EnumHelper.GetDescricao(tipo));
			dataEnvioTextBox.Data = DateTime.Today;
			horaEnvioTextBox.HoraValue = Hora.Atual;
			// The folder saved by the last Gera for this company.
			arquivoTextBox.Text = ControlHelper.GetPathOnRegistry(this, RadarInstance.EmpresaAtual.Empresa);
			// The number kept on the last file is offered plus one, as FPCNAB does.
			numSequencialTextBox.Text = (Conversao.ParaInt(ControlHelper.GetValueOnRegistry(this, RadarInstance.EmpresaAtual.Empresa, "NumSequencial")) + 1).ToString();
			// The kind decides both the layouts offered and which employees Paga accepts, so both
			// are reloaded.
			tipoArquivoComboBox.SelectedIndexChanged += (s, e) => { CarregaLeiautes(); AtualizaSelecaoDeFuncionarios(); };
			filialTextBox.RegistroChanged += (s, e) => AtualizaSelecaoDeFuncionarios();
			calculoTextBox.RegistroChanged += (s, e) => AtualizaSelecaoDeFuncionarios();
			portadoresTextBox.RegistroChanged += (s, e) => AtualizaSelecaoDeFuncionarios();
			okButton.Click += (s, e) => Gera();
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Setting the index fires SelectedIndexChanged, which loads the layouts and the
			// employees; with no kinds given nothing is selected and the employee list stays
			// disabled.
			if (tipoArquivoComboBox.Items.Count > 0)
				tipoArquivoComboBox.SelectedIndex = 0;
		}

		/// <summary>The kind chosen.</summary>
		private TipoArquivoCNAB TipoSelecionado
		{
			// An index of -1 (nothing chosen) is read as the first kind.
			get { return tipos[Math.Max(tipoArquivoComboBox.SelectedIndex, 0)]; }
		}

		/// <summary>The layouts of the kind ("0001-Nome", as GeraCNABPagamento finds them), shown without the id.</summary>
		private void CarregaLeiautes()
		{
			leiautes = integracao.BuscaLeiautes(TipoSelecionado, TipoFuncaoCNAB.Pagamento);
			leiauteComboBox.Items.Clear();
			// Removing the first five characters drops the id and dash: "0001-Nome" shows as
			// "Nome".
			leiauteComboBox.Items.AddRange(leiautes.Select(l => l.Remove(0, 5)).ToArray());
			if (leiautes.Length == 0)
				MessageBox("Não existem leiautes de CNAB cadastrados.", Text, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Whether the kind pays the employee: a credit (and the payslips) into his account at the bank of
		/// the file, a TED into his account at another bank, a cheque anyone.
		/// </summary>
		private bool Paga(Funcionario funcionario, Portador banco)
		{
			switch (TipoSelecionado)
			{
				case TipoArquivoCNAB.PagamentoCheque:
					return true;
				case TipoArquivoCNAB.TED:
					// With bank 341, an employee at bank 33 is paid by TED; one at 341, or at 0
					// (no bank), is not.
					return funcionario.CodigoBanco != 0 && funcionario.CodigoBanco != banco.Id;
				default:
					// Any other kind is a credit, so only employees whose bank is the sending bank
					// are paid.
					return funcionario.CodigoBanco == banco.Id;
			}
		}

		private void AtualizaSelecaoDeFuncionarios()
		{
			Calculo calculo = calculoTextBox.CalculoSelecionado;
			Portador banco = portadoresTextBox.PortadorSelecionado;
			// Calculation, bank and kind are all needed to know whom the file pays; without any of
			// them the list is disabled.
			if (calculo == null || banco == null || tipoArquivoComboBox.SelectedIndex < 0)
			{
				selecaoFuncionariosControl.Enabled = false;
				return;
			}
			FuncionarioFiltro filtro = new FuncionarioFiltro();
			// With no branch chosen the filter keeps every branch.
			if (filialTextBox.FilialSelecionada != null)
				filtro.AdicionaFilial(filialTextBox.FilialSelecionada.Id);
			filtro.AdicionaIdFuncionario(calculo.GetFuncionarios());
			// The calculation's employees (in the branch, when one is chosen) that this kind pays.
			uint[] ids = new FuncionarioFolhaBiz().Busca(filtro).Where(f => Paga(f, banco)).Select(f => f.Id).ToArray();
			if (ids.Length == 0)
			{
				// The warning names the rule Paga applied for the kind chosen.
				MessageBox(string.Format(TipoSelecionado == TipoArquivoCNAB.TED ? "No cálculo especificado não existem {0} que possuam conta em outro banco."
					: TipoSelecionado == TipoArquivoCNAB.PagamentoCheque ? "No cálculo especificado não existem {0}."
					: "No cálculo especificado não existem {0} que possuam conta no banco de envio.", Funcionario.DescricaoTelaPlural), Text, MessageBoxIcon.Warning);
				selecaoFuncionariosControl.Enabled = false;
				return;
			}
			// BeginUpdate and EndUpdate bracket the changes so the list is redrawn once: it shows
			// only these employees, all of them ticked.
			selecaoFuncionariosControl.BeginUpdate();
			selecaoFuncionariosControl.Enabled = true;
			selecaoFuncionariosControl.Filtro = new FuncionarioFiltro(ids);
			selecaoFuncionariosControl.Selecionados = ids;
			selecaoFuncionariosControl.Reload();
			selecaoFuncionariosControl.EndUpdate();
		}

		/// <summary>What OK refuses (null: nothing).</summary>
		private string Recusa()
		{
			// The first check that fails is the one reported.
			string arquivo = arquivoTextBox.Text.TrimEnd();
			if (calculoTextBox.CalculoSelecionado == null)
				return "Nenhum cálculo foi selecionado.";
			if (portadoresTextBox.PortadorSelecionado == null)
				return "Nenhum banco foi selecionado.";
			if (numSequencialTextBox.Text.Trim().Length == 0)
				return "Nenhum número seqüêncial foi informado.";
			if (dataEnvioTextBox.Data == DateTime.MinValue)
				return "Nenhuma data de envio foi informada.";
			if (leiauteComboBox.SelectedIndex < 0)
				return "Nenhum leiaute foi informado.";
			// A path ending in the separator names a folder, not a file.
			if (arquivo.Length == 0 || arquivo.EndsWith(Path.DirectorySeparatorChar.ToString()))
				return "Nenhum arquivo informado.";
			// The extension counts its dot, so ".txt" passes and a name without one, or with
			// ".xlsx", is refused.
			if (Path.GetExtension(arquivo).Length != 4)
				return "Extensão do arquivo não informada.";
			// GetFullPath resolves a relative name against the current directory before the folder
			// is checked.
			if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(arquivo))))
				return "Caminho inválido.";
			if (!selecaoFuncionariosControl.Enabled || selecaoFuncionariosControl.Selecionados.Length == 0)
				return string.Format("Nenhum {0} foi selecionado.", Funcionario.DescricaoTela);
			return null;
		}

		private void Gera()
		{
			string recusa = Recusa();
			if (recusa != null)
			{
				MessageBox(recusa, Text, MessageBoxIcon.Warning);
				return;
			}
			string arquivo = arquivoTextBox.Text.Trim();
			// Answering No leaves everything untouched and keeps the window open.
			if (File.Exists(arquivo) && MessageBox("O arquivo selecionado já existe. Deseja sobrescreve-lo?", Text, MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No)
				return;
			string empresa = RadarInstance.EmpresaAtual.Empresa;
			// The folder and sequence number are saved before the file is written, so they are
			// kept even when generation stops.
			ControlHelper.WritePathOnRegistry(this, empresa, Path.GetDirectoryName(Path.GetFullPath(arquivo)) + Path.DirectorySeparatorChar);
			// The next opening offers this number plus one: 7 typed here gives 8.
			ControlHelper.WriteValueOnRegistry(this, empresa, numSequencialTextBox.Text, "NumSequencial");
			try
			{
				// Built inside the try so a consistency error raised while building the payments
				// is shown as a warning too.
				PagamentoCNAB[] pagamentos = MontaPagamentos();
				if (pagamentos.Length == 0)
				{
					MessageBox(string.Format("Nenhum {0} selecionado possui valores a receber.", Funcionario.DescricaoTela), Text, MessageBoxIcon.Warning);
					return;
				}
				// The combo shows leiautes without prefixes in the same order, so its index picks
				// the full name GeraCNABPagamento needs.
				integracao.GeraCNABPagamento(leiautes[leiauteComboBox.SelectedIndex], arquivo, pagamentos);
			}
			catch (WKConsistenciaException ex)
			{
				MessageBox(ex.Message, Text, MessageBoxIcon.Warning);
				return;
			}
			MessageBox("Arquivo de CNAB gerado com sucesso.", Text);
			// Setting DialogResult closes the dialog as accepted.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// One payment per employee ticked with net pay in the calculation: the branch's FGTS account
		/// debited (branch 1 when none is chosen), his account credited, his data (FPCNAB's fields) and
		/// his payslip's items with its totals (written by a payslip's layout).
		/// </summary>
		private PagamentoCNAB[] MontaPagamentos()
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			Calculo calculo = calculoTextBox.CalculoSelecionado;
			// Every payment debits the same branch; branch 1 stands in when no branch is chosen.
			FilialFolha filial = new FilialFolhaBiz(empresa).Le(filialTextBox.FilialSelecionada != null ? filialTextBox.FilialSelecionada.Id : (ushort)1);
			FolhaFuncionarioBiz folhas = new FolhaFuncionarioBiz(empresa);
			FuncionarioFolhaBiz funcionarios = new FuncionarioFolhaBiz();
			// Grouping by id before ToDictionary keeps the first event of each id, so a repeated
			// id cannot make the dictionary throw.
			Dictionary<ushort, Evento> eventos = new EventoBiz(empresa).Busca().GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			List<PagamentoCNAB> pagamentos = new List<PagamentoCNAB>();
			foreach (uint id in selecaoFuncionariosControl.Selecionados)
			{
				Funcionario funcionario = funcionarios.Le(id);
				// Rounded to cents: 1234.567 becomes 1234.57.
				decimal valor = decimal.Round(folhas.GetValorLiquidoFolhaEmpregado(id, calculo.Id), 2);
				// Employees not found, or with zero or negative net pay, get no payment; an empty
				// result makes Gera warn instead of writing.
				if (funcionario == null || valor <= 0)
					continue;
				PagamentoCNAB pagamento = integracao.MontaFavorecido(funcionario);
				// The debit account is the branch's FGTS bank, agency and account.
				pagamento.BancoDebito = filial.BancoFGTS.ToString();
				pagamento.AgenciaDebito = filial.AgenciaFGTS.ToString();
				pagamento.ContaDebito = filial.ContaFGTS.ToString();
				pagamento.IdFilial = filial.Id;
				pagamento.DataEnvio = dataEnvioTextBox.Data;
				pagamento.HoraEnvio = horaEnvioTextBox.HoraValue;
				// Every payment of the file carries the same sequence number.
				pagamento.NumeroSequencial = Conversao.ParaInt(numSequencialTextBox.Text);
				pagamento.CompetenciaArquivo = calculo.Competencia.DataInicial;
				pagamento.Valor = valor;
				pagamento.DataVencimento = calculo.Pagamento;
				FolhaFuncionario folha = folhas.Le(id, calculo.Id);
				// Without a payslip the payment goes without items, and its totals stay as
				// MontaFavorecido left them.
				if (folha != null)
				{
					// The payslip's items as its receipt lists them (ReciboPagamento): earnings and deductions by code.
					foreach (EventoCalculado item in folha.GetEventosCalculados().Where(e => eventos.ContainsKey(e.IdEvento) && !eventos[e.IdEvento].DesconsiderarRubricaReciboPagamento)
						.OrderBy(e => eventos[e.IdEvento].Codigo))
					{
						Evento evento = eventos[item.IdEvento];
						bool desconto = FolhaCalculadaRelatorio.EhDesconto(evento);
						// Only earnings and deductions are listed; events of any other kind are
						// left out.
						if (desconto || FolhaCalculadaRelatorio.EhProvento(evento))
							pagamento.ItensHolerite.Add(new ItemHoleriteCNAB { CodigoRubrica = evento.Codigo, DescricaoRubrica = evento.Descricao, Referencia = item.Referencia,
								ValorRubrica = item.ValorCalculado, TipoRubrica = desconto ? TipoEvento.Desconto : TipoEvento.Provento });
					}
					// Totals come from the payslip itself, not from summing the items listed.
					pagamento.TotalProventos = folha.TotalProventos;
					pagamento.TotalDescontos = folha.TotalDescontos;
				}
				pagamentos.Add(pagamento);
			}
			return pagamentos.ToArray();
		}
	}
}
