using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using Syncfusion.Windows.Forms.Grid;
using WK.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPBeneficio
{
	/// <summary>
	/// Esta é a tela que manipula objetos que são do tipo <see cref="Beneficio"/>.
	/// </summary>
	public class BeneficiosMainForm : RadarDataFormFiltro<Beneficio>
	{
		/// <summary>
		/// Obtém o título do formulário. Usado pela própria interface.
		/// </summary>
		protected override string TituloFiltro { get { return "Filtro de Benefícios"; } }

		/// <summary>
		/// Função de seleção da chave de alteração do objeto. Esta chave é usada para que
		/// o botão de alteração ou inclusão funcione depois que um registro é alterado ou incluido.
		/// </summary>
		/// <value>A função de seleção da chave de alteração. Default retorna <see cref="DataObject.Id"/></value>
		public override System.Func<Beneficio, IComparable> ChaveAlteracaoFiltro
		{
			get { return new Func<Beneficio, IComparable>(x => x.Id); }
		}
	}

	/// <summary>
	/// Controle do cadastro de Alimentação.
	/// </summary>
	public partial class AlimentacaoUserControl : ComplementosBaseUserControl
	{
		/// <summary>
		/// Cria uma nova instância da classe <see cref="AlimentacaoUserControl"/>.
		/// </summary>
		public AlimentacaoUserControl()
		{
			InitializeComponent();
			// Must follow InitializeComponent, which sets TipoDadoEdicao to null.
			planosItensEditor.TipoDadoEdicao = typeof(AlimentacaoPlano);
			// utilizado para que os controles de ação
			// dos planos não funcionem até que se escolha a operação específica
			Beneficio = null;
			// coloca o editor de itens para incluir
			planosItensEditor.OnInclusao();
		}

		/// <summary>
		/// Não é utilizado por este controle.
		/// </summary>
		/// <param name="terceiro">The terceiro.</param>
		public override void SetTerceiro(Terceiro terceiro)
		{
		}

		/// <summary>
		/// Verifica se os planos selecionados podem ser excluídos. Problema ocorre no caso de o plano
		/// que se está tentando remover já possuir movimentação.
		/// </summary>
		/// <returns>
		/// <c>true</c> Se a remoção dos planos selecionados é possível
		/// <c>false</c> caso contrario.
		/// </returns>
		/// <exception cref="WKConsistenciaException">Ocorrerá quando o plano que está sendo removido contiver movimentação</exception>
		public override bool PodeExcluirPlanos()
		{
			// Throws at the first plan that already has postings, so this never actually returns
			// false for that case. An empty list returns true.
			return Planos.All(x => PodeExcluir(x));
		}

		/// <summary>
		/// Reconstroi a interface recarregando os campos com seus valores default.
		/// </summary>
		public override void LimpaCampos()
		{
			SetPlanos(new AlimentacaoPlano[] { });
		}

		/// <summary>
		/// Set the grid of the plans with the specific plans
		/// </summary>
		/// <param name="planos">The plans informed</param>
		private void SetPlanos(IEnumerable<AlimentacaoPlano> planos)
		{
			Planos.Clear();
			if (planos != null)
				Planos.AddRange(planos);
			// The grid is bound to an array snapshot, so any later change to Planos must reassign
			// DataSource and reload, as the editor actions do.
			planosGrid.DataSource = Planos.ToArray();
			planosGrid.Reload();
		}

		private List<AlimentacaoPlano> planos = null;

		/// <summary>
		/// Obtém ou seta os planos que estão presentes no editor de itens e que serão utilizados na montagem
		/// do objeto Beneficio.
		/// </summary>
		/// <value>Os planos que estão sendo editados pelo editor de itens</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private List<AlimentacaoPlano> Planos
		{
			// Created on first use, so Planos is never null.
			get { return planos ?? (planos = new List<AlimentacaoPlano>()); }
			set { planos = value; }
		}

		/// <summary>
		/// Chamado quando ocorre a operação de alteração de um registro.
		/// Método para recuperar os planos da tela, jogando-os no objeto Beneficio.
		/// </summary>
		/// <param name="registro">O objeto que receberá os planos.</param>
		public override void RecuperaRegistro(Beneficio registro)
		{
			// Other benefit types are left unchanged.
			if (registro as BeneficioAlimentacao != null)
				(registro as BeneficioAlimentacao).SetPlanos(Planos);
		}

		/// <summary>
		/// Atualiza a tela de acordo com o registro de benefício passado.
		/// </summary>
		/// <param name="registro">A fonte que será utilizada para mostrar os planos.</param>
		public override void MostraRegistro(Beneficio registro)
		{
			var bs = registro as BeneficioAlimentacao;
			// seta o benefício para ser utilizado por outros métodos
			Beneficio = bs;
			// A record that is not BeneficioAlimentacao shows an empty list.
			SetPlanos(bs == null ? null : bs.GetPlanos());
			// coloca o editor de itens para incluir
			planosItensEditor.OnInclusao();
		}

		private void valoresButton_Click(object sender, EventArgs e)
		{
			var plano = planosItensEditor.ObjetoEmEdicao as AlimentacaoPlano;
			if (plano == null) return;
			// Also fires on grid double-click, so it must quietly ignore cases where no plan or
			// description is present.
			if (string.IsNullOrEmpty(descricaoTextBox.Text)) return;

			// Copies the typed description into the plan before the dialog opens, so the dialog
			// shows the current description even if the row was never committed.
			plano.Descricao = descricaoTextBox.Text;
			using (var valoresForm = new AlimentacaoValoresForm(TipoBeneficio, plano))
			{
				if (valoresForm.ShowDialog() == DialogResult.OK)
				{
					plano.SetValores(valoresForm.GetValores());
					// Commits the plan through the editor's own button, so values and surcharges
					// still go through the code and duplicate checks in the Adicionar/Gravar
					// branch.
					if (planosItensEditor.EmInclusao)
						planosItensEditor.AdicionarButton.PerformClick();
					else
						planosItensEditor.AlterarButton.PerformClick();
				}
			}
		}

		private void acrescimosButton_Click(object sender, EventArgs e)
		{
			var plano = planosItensEditor.ObjetoEmEdicao as AlimentacaoPlano;
			if (plano == null) return;
			if (string.IsNullOrEmpty(descricaoTextBox.Text)) return;

			plano.Descricao = descricaoTextBox.Text;
			using (var acrescimosForm = new AlimentacaoAcrescimosForm(TipoBeneficio, plano))
			{
				if (acrescimosForm.ShowDialog() == DialogResult.OK)
				{
					plano.SetAcrescimos(acrescimosForm.GetAcrescimos());
					if (planosItensEditor.EmInclusao)
						planosItensEditor.AdicionarButton.PerformClick();
					else
						planosItensEditor.AlterarButton.PerformClick();
				}
			}
		}

		private void planosItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			var plano = (AlimentacaoPlano)e.ObjetoEmEdicao;
			if (plano == null)
				return;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Selecionar:
					codigoTextBox.Text = plano.Codigo.ToString();
					descricaoTextBox.Text = plano.Descricao;
					HabilitaValores();
					// Focus moves only when the action came from a button, so grid navigation
					// keeps focus on the grid.
					if (e.ControleOrigem is System.Windows.Forms.Button)
						codigoTextBox.Focus();
					break;
				case TipoAcaoItensEditor.Preparar:
					// Fills the plan from the text boxes before Adicionar/Gravar validate it, so
					// validation sees what the user typed.
					plano.Codigo = codigoTextBox.Text;
					plano.Descricao = descricaoTextBox.Text;
					break;
				case TipoAcaoItensEditor.Adicionar:
				case TipoAcaoItensEditor.Gravar:
					try
					{
						if (ValidaCampos(plano, e))
						{
							if (e.Acao == TipoAcaoItensEditor.Adicionar)
								Planos.Add(plano);
							else
								Planos[e.ItemIndex] = plano;

							planosGrid.DataSource = Planos.ToArray();
							planosGrid.Reload();

							if (e.Acao == TipoAcaoItensEditor.Adicionar)
								planosGrid.GridControl.ScrollCellInView(planosGrid.RowCount, 1);

							planosItensEditor.OnInclusao();
						}
					}
					catch (WKConsistenciaException ex)
					{
						((BaseForm)(object)FindForm()).MessageBox(ex.Message, "Radar Folha", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.OK);
					}
					break;
				case TipoAcaoItensEditor.Remover:
					try
					{
						// PodeExcluir throws instead of returning false, so a plan with postings
						// skips the reload and only the message is shown.
						if (PodeExcluir(plano))
							Planos.Remove(plano);
						planosGrid.DataSource = Planos.ToArray();
						planosGrid.Reload();
						planosItensEditor.OnInclusao();
					}
					catch (WKConsistenciaException ex)
					{
						((BaseForm)(object)FindForm()).MessageBox(ex.Message, "Radar Folha", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.OK);
					}
					break;
			}
		}

		/// <summary>
		/// Verifica se o plano pode ser removido; caso o plano possua movimentação será lançada uma exceção.
		/// </summary>
		/// <param name="plano">Plano a ser removido</param>
		/// <returns>
		/// <c>true</c> O plano pode ser removido 
		/// </returns>
		/// <exception cref="WKConsistenciaException">Exceção de remoção de plano</exception>
		private bool PodeExcluir(AlimentacaoPlano plano)
		{
			if (!BeneficioBiz.PodeExcluir(Beneficio, plano.Id))
				throw new WKConsistenciaException("O vale '" + plano.Descricao + "' já possui movimentação e não pode ser removido.");
			return true;
		}

		/// <summary>
		/// Valida <see cref="ComplementosBaseUserControl.ValidaCampos()"/> caso não sejam válidos lança uma exceção. 
		/// </summary>
		/// <returns>
		///   <c>true</c> caso você informe algum valor de vale para plano que gera acréscimo/dedução de vale
		///   <c>false</c> caso não seja informado um vale
		///   lança uma exceção caso algúm campo não esteja válido
		/// </returns>
		/// <exception cref="WKConsistenciaException">Exceção de validação dos campos</exception>
		public override bool ValidaCampos()
		{
			foreach (var plano in Planos)
			{
				if (plano.TemAcrescimos(TipoValorAcrescimo.AcrescimoDeducao))
				{
					// A plan with surcharge/deduction needs at least one value with a nonzero
					// ValorVale, otherwise the save is refused with a message.
					if (plano.GetValores().Any(x => x.ValorVale != 0))
						continue;

					throw new WKConsistenciaException("Para cálculo de acréscimo/dedução de vales do plano '" +
						plano.Descricao + "', deve-se informar o valor do vale.");
				}
			}

			return base.ValidaCampos();
		}

		/// <summary>
		/// Valida os campos da tela para validar as informações não nulas e não repetidas
		/// </summary>
		/// <param name="plano">O plano a ser validado</param>
		/// <param name="e">Evento ocorrido</param>
		/// <returns><c>true</c> se caso todos os campos contenham informação e não haja nenhum repetido</returns>
		/// <exception cref="WKConsistenciaException">Exceção de validação dos campos</exception>
		private bool ValidaCampos(AlimentacaoPlano plano, ItensEditorEventArgs e)
		{
			if (string.IsNullOrEmpty(plano.Codigo))
			{
				codigoTextBox.Focus();
				throw new WKConsistenciaException("Campo 'Código' deve ser informado.");
			}
			if (string.IsNullOrEmpty(plano.Descricao))
			{
				descricaoTextBox.Focus();
				throw new WKConsistenciaException("Campo 'Descrição' deve ser informado.");
			}
			// Validacao para impedir o usuario de informar um plano com mesmo codigo
			var lplanos = Planos.ToList();
			if (e.Acao == TipoAcaoItensEditor.Gravar)
				lplanos.RemoveAt(e.ItemIndex);
			// Codes are compared as strings, so the match is exact and case-sensitive: "A1" and
			// "a1" count as different codes.
			if (lplanos.Any(x => x.Codigo == plano.Codigo))
			{
				codigoTextBox.Focus();
				throw new WKConsistenciaException("Plano com código '" + plano.Codigo + "' já existente.");
			}
			return true;
		}

		/// <summary>
		/// Habilita os botões que trabalham com os valores
		/// </summary>
		private void HabilitaValores()
		{
			// Both buttons need a code and a description. Text that is only spaces still counts as
			// filled.
			valoresButton.Enabled = !string.IsNullOrEmpty(codigoTextBox.Text) &&
				!string.IsNullOrEmpty(descricaoTextBox.Text);
			acrescimosButton.Enabled = !string.IsNullOrEmpty(codigoTextBox.Text) &&
				!string.IsNullOrEmpty(descricaoTextBox.Text);
		}

		private void planosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			var plano = e.DataSource as AlimentacaoPlano;
			if (plano == null)
				return;

			if (e.Column == acrescimosGridColumn)
				e.Style.Text = Conversao.ParaString(plano.TemAcrescimos(TipoValorAcrescimo.Acrescimo));
			else if (e.Column == valoresGridColumn)
				e.Style.Text = Conversao.ParaString(plano.TemValores);
		}

		private void TextBox_TextChanged(object sender, EventArgs e)
		{
			HabilitaValores();
		}
	}
}
