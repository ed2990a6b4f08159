/*
 * Builds a fixed-size dialog entirely in code, with contents that depend on the load type and
 * phase given to the constructor. GetLayouts picks which event layouts are listed, and that same
 * list also decides whether the base-date controls appear. After the modal dialog closes, the
 * caller reads the checked items and other inputs through the public properties. okButton_Click
 * validates those same properties, then sets DialogResult, which closes the dialog with OK or Yes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;

namespace FPPainel
{
	/// <summary>
	/// What a load of the panel takes (Conversão fase 1 and 2, Auditar Empregados, Encerramento,
	/// Autônomos): the layouts, the head offices, the workers (audit), the responsible person, the
	/// base day and whether only the pay items used are taken. OK gives Yes when the events are to
	/// be generated (an audit and an Encerramento without "Gerar eventos" give OK).
	/// </summary>
	public class CargaInicialForm : Form
	{
		/// <summary>
		/// CheckOnClick makes one click toggle the check mark instead of first selecting the item.
		/// </summary>
		private readonly CheckedListBox layoutsCheckedListBox = new CheckedListBox { CheckOnClick = true };
		private readonly CheckedListBox filiaisCheckedListBox = new CheckedListBox { CheckOnClick = true };
		private readonly CheckedListBox funcionariosCheckedListBox = new CheckedListBox { CheckOnClick = true };
		private readonly ResponsavelTextBox responsavelTextBox = new ResponsavelTextBox();
		private readonly DateTimePicker dataBaseDateTimePicker = new DateTimePicker { Format = DateTimePickerFormat.Short };
		private readonly CheckBox rubricasUtilizadasCheckBox = new CheckBox { Text = "Considerar somente as rubricas utilizadas a partir da data base", AutoSize = true };
		private readonly CheckBox gerarEventosCheckBox = new CheckBox { Text = "Gerar eventos", AutoSize = true, Checked = true };
		private readonly Button okButton = new Button { Text = "OK" };
		/// <summary>
		/// tipo and fase are read again by GetLayouts, GetFase and okButton_Click; fase only
		/// changes anything when tipo is Conversao.
		/// </summary>
		private readonly TipoCargaInicial tipo;
		private readonly ushort fase;

		public CargaInicialForm(TipoIdentificacaoAmbiente ambiente, VersaoLeiauteeSocial versao, AbreEmpresaResult empresa, TipoCargaInicial tipo, ushort fase)
		{
			this.tipo = tipo;
			this.fase = fase;
			Empresa = empresa;
			// For Conversao with fase 2, for example, " - Fase 2" is appended; other types ignore
			// fase. This Text is also the caption of the validation warning box.
			Text = EnumHelper.GetDescricao(tipo) + (tipo == TipoCargaInicial.Conversao ? " - Fase " + fase : string.Empty)
				+ " (" + EnumHelper.GetDescricao(versao) + ", " + ambiente + ")";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(460, 430);

			// Every listed layout starts checked, so pressing OK without changes takes the whole
			// set GetLayouts returns.
			foreach (TipoRegistroeSocial layout in GetLayouts())
				layoutsCheckedListBox.Items.Add(new ItemLayout(layout), true);
			// Only branches whose Matriz is true are listed, and all start checked.
			foreach (Filial filial in new FilialBiz(empresa).Busca().Where(f => f.Matriz))
				filiaisCheckedListBox.Items.Add(new ItemFilial(filial), true);
			// Workers are loaded only for an audit, and start unchecked. For other types the list
			// stays empty and hidden, so IdsFuncionarios returns an empty array.
			if (tipo == TipoCargaInicial.AuditarEmpregados)
			{
				foreach (Funcionario funcionario in new FuncionarioBiz(empresa).Busca())
					funcionariosCheckedListBox.Items.Add(new ItemFuncionario(funcionario), false);
			}
			responsavelTextBox.Empresa = empresa;
			dataBaseDateTimePicker.Value = DateTimeHelper.Today;

			Label layoutsLabel = new Label { Text = "Eventos:", AutoSize = true, Location = new Point(10, 10) };
			layoutsCheckedListBox.SetBounds(10, 28, 440, 110);
			Label filiaisLabel = new Label { Text = "Matrizes:", AutoSize = true, Location = new Point(10, 145) };
			filiaisCheckedListBox.SetBounds(10, 163, 215, 90);
			Label funcionariosLabel = new Label { Text = "Empregados (nenhum: todos):", AutoSize = true, Location = new Point(235, 145) };
			funcionariosCheckedListBox.SetBounds(235, 163, 215, 90);
			funcionariosLabel.Visible = funcionariosCheckedListBox.Visible = tipo == TipoCargaInicial.AuditarEmpregados;
			Label responsavelLabel = new Label { Text = "Responsável:", AutoSize = true, Location = new Point(10, 265) };
			responsavelTextBox.SetBounds(110, 262, 100, 20);
			Label dataBaseLabel = new Label { Text = "Data base:", AutoSize = true, Location = new Point(10, 295) };
			dataBaseDateTimePicker.SetBounds(110, 292, 110, 20);
			rubricasUtilizadasCheckBox.Location = new Point(10, 322);
			gerarEventosCheckBox.Location = new Point(10, 350);
			gerarEventosCheckBox.Visible = tipo == TipoCargaInicial.Encerramento;
			// The base date and the pay-item option show only when the layouts include Rubricas:
			// Conversao phase 1 and the default branch of GetLayouts. When hidden, their
			// properties still return today's date and false.
			dataBaseLabel.Visible = dataBaseDateTimePicker.Visible = rubricasUtilizadasCheckBox.Visible =
				GetLayouts().Contains(TipoRegistroeSocial.Rubricas);

			okButton.SetBounds(294, 398, 75, 23);
			okButton.Click += okButton_Click;
			// Cancel carries DialogResult.Cancel and closes the dialog without any checks. The OK
			// button has no DialogResult, so the dialog stays open until okButton_Click sets one.
			Button cancelarButton = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
			cancelarButton.SetBounds(375, 398, 75, 23);
			Controls.AddRange(new Control[] { layoutsLabel, layoutsCheckedListBox, filiaisLabel, filiaisCheckedListBox, funcionariosLabel, funcionariosCheckedListBox,
				responsavelLabel, responsavelTextBox, dataBaseLabel, dataBaseDateTimePicker, rubricasUtilizadasCheckBox, gerarEventosCheckBox, okButton, cancelarButton });
			// Enter presses OK and Esc presses Cancel.
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		public AbreEmpresaResult Empresa { get; private set; }

		/// <summary>The layouts checked.</summary>
		public List<TipoRegistroeSocial> Selecionados
		{
			get { return layoutsCheckedListBox.CheckedItems.Cast<ItemLayout>().Select(i => i.Tipo).ToList(); }
		}

		/// <summary>The head offices checked.</summary>
		public ushort[] Filiais
		{
			get { return filiaisCheckedListBox.CheckedItems.Cast<ItemFilial>().Select(i => i.Filial.Id).ToArray(); }
		}

		/// <summary>The workers checked (an audit of none takes all).</summary>
		public uint[] IdsFuncionarios
		{
			get { return funcionariosCheckedListBox.CheckedItems.Cast<ItemFuncionario>().Select(i => i.Funcionario.Id).ToArray(); }
		}

		public uint IdResponsavel
		{
			get { return responsavelTextBox.IdResponsavel; }
		}

		public DateTime DataBase
		{
			// Date drops the time part the picker value may carry.
			get { return dataBaseDateTimePicker.Value.Date; }
		}

		public bool ConsiderarRubricasUtilizadas
		{
			get { return rubricasUtilizadasCheckBox.Checked; }
		}

		/// <summary>The records the load makes: the employer's tables, or the workers.</summary>
		public TipoAuditor GetFase()
		{
			// For example, Conversao phase 1 gives CargaInicial, Conversao phase 2 gives
			// Empregados, and Encerramento gives CargaInicial.
			return tipo == TipoCargaInicial.AuditarEmpregados || (tipo == TipoCargaInicial.Conversao && fase == 2) ? TipoAuditor.Empregados : TipoAuditor.CargaInicial;
		}

		/// <summary>The layouts of the load.</summary>
		private TipoRegistroeSocial[] GetLayouts()
		{
			switch (tipo)
			{
				case TipoCargaInicial.Conversao:
					// Any phase other than 1 falls to the worker layouts (S-2200 and the TSV
					// start).
					return fase == 1
						? new[] { TipoRegistroeSocial.InformacoesEmpregador, TipoRegistroeSocial.TabelaTerceiros, TipoRegistroeSocial.Rubricas,
							TipoRegistroeSocial.LotacoesTributarias, TipoRegistroeSocial.S1030, TipoRegistroeSocial.TabelaHorarios }
						: new[] { TipoRegistroeSocial.eSocial_S2200, TipoRegistroeSocial.DadosTrabalhadorPorTSVInicio };
				case TipoCargaInicial.AuditarEmpregados:
					return new[] { TipoRegistroeSocial.eSocial_S2200 };
				case TipoCargaInicial.Encerramento:
					return new[] { TipoRegistroeSocial.InformacoesEmpregador };
				// Every other load type lists only Rubricas.
				default:
					return new[] { TipoRegistroeSocial.Rubricas };
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			string erro = null;
			// The checks run in order, and only the first failing message is shown. The
			// responsible person is required for Encerramento or whenever InformacoesEmpregador is
			// checked; an IdResponsavel of 0 counts as none.
			if (Selecionados.Count == 0)
				erro = "Selecione ao menos um evento.";
			else if (Filiais.Length == 0)
				erro = "Selecione ao menos uma matriz.";
			else if (IdResponsavel == 0 && (tipo == TipoCargaInicial.Encerramento || Selecionados.Contains(TipoRegistroeSocial.InformacoesEmpregador)))
				erro = "Informe o responsável pelas informações.";
			if (erro != null)
			{
				System.Windows.Forms.MessageBox.Show(this, erro, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Returning without setting DialogResult leaves the dialog open so the user can
				// correct the input.
				return;
			}
			// For example, Encerramento with "Gerar eventos" unchecked gives OK, but with it
			// checked gives Yes. Conversao and any other type besides an audit always give Yes.
			DialogResult = tipo == TipoCargaInicial.AuditarEmpregados || (tipo == TipoCargaInicial.Encerramento && !gerarEventosCheckBox.Checked)
				? DialogResult.OK : DialogResult.Yes;
		}

		/// <summary>
		/// The list boxes display an item's ToString; the properties above cast the checked items
		/// back to these wrappers to read the value each one holds.
		/// </summary>
		private class ItemLayout
		{
			public ItemLayout(TipoRegistroeSocial tipo)
			{
				Tipo = tipo;
			}

			public TipoRegistroeSocial Tipo { get; private set; }

			public override string ToString()
			{
				return RegistroeSocial.GetDescricaoTipoEvento(Tipo);
			}
		}

		private class ItemFilial
		{
			public ItemFilial(Filial filial)
			{
				Filial = filial;
			}

			public Filial Filial { get; private set; }

			public override string ToString()
			{
				// Shown as code, a dash, then identification.
				return Filial.Codigo + " - " + Filial.Identificacao;
			}
		}

		private class ItemFuncionario
		{
			public ItemFuncionario(Funcionario funcionario)
			{
				Funcionario = funcionario;
			}

			public Funcionario Funcionario { get; private set; }

			public override string ToString()
			{
				// Shown as code, a dash, then name.
				return Funcionario.Codigo + " - " + Funcionario.Nome;
			}
		}
	}
}
