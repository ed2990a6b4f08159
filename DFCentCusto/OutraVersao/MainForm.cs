/*
 * Drives a cost-center editing form. The user picks a cost-center kind and a registration type,
 * and those choices decide which panels and fields show, where they sit, whether they are enabled
 * and which mask applies. A selected branch fills the address, registration and payroll fields
 * from stored data, and the payroll part is loaded at runtime from a separate assembly. When the
 * company opens, the access settings, the filter form and the comparer are built. Changing the
 * classification mask in the properties dialog rewrites and saves every classification in the
 * tree. Filter results go both to the editor and to the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Biz.Comparers;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Extensions;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace DFCentCusto
{
	public partial class MainForm : RadarMainForm
	{
		/// <summary>
		/// Fills the form from the branch with the given id; if `Le` returns null the fields stay
		/// as they were. Address controls are switched off first, because these values come from
		/// the branch and are not typed by the user.
		/// </summary>
		private void BuscaInformacoesFilial(ushort idFilial)
		{
			LigaControlesEndereco(false);

			Filial filial = this.codigoFilialTextBox.FilialBiz.Le(idFilial);

			if (filial != null)
			{
				this.tipoLogradouroComboBox.TipoLogradouroSelecionado = filial.Endereco.TipoLogradouro;
				this.enderecoTextBox.Text = filial.Endereco.Logradouro;
				this.numeroTextBox.Text = filial.Endereco.Numero.ToString();
				this.cidadeTextBox.IdMunicipio = filial.Endereco.IdCidade;
				this.bairroTextBox.Text = filial.Endereco.Bairro;
				this.complementoTextBox.Text = filial.Endereco.Complemento;
				this.cepTextBox.Text = filial.Endereco.CEP.ToString();
				this.nomeTextBox.Text = filial.RazaoSocial;
				this.nomeFantasiaTextBox.Text = filial.NomeFantasia;
				this.foneDDDTextBox.Text = filial.Telefone.DDD.ToString();
				this.foneFoneTextBox.Text = filial.Telefone.Numero.ToString();
				this.tabelasFeriadosComboBox.IdTabelaSelecionada = filial.IdTabelaFeriados;
				// CNAE is zero-padded to seven digits to match the lookup key, e.g. 123 becomes
				// "0000123".
				this.cnaeF4TextBox.IdRegistroSelecionado = filial.CNAE.ToString("D7");

				// The payroll business type is found by reflection in the "WK.Radar.Folha.Biz"
				// assembly. `GetType` is called with `throwOnError` true, so a missing type raises
				// an error and is not returned as null.
				var biz = ReflectionHelper.LoadAssemblyFromGACPartialName("WK.Radar.Folha.Biz", "FP").GetType("WK.Radar.Folha.Biz.FilialFolhaBiz", true);
				using (var filialBiz = Activator.CreateInstance(biz, RadarInstance.EmpresaAtual) as BaseBiz)
				{
					// The result is `dynamic`, so the `TipoSistemaPonto` and
					// `TipoContratacaoAprendiz` members are resolved only at runtime.
					dynamic filialFolha = biz.GetMethod("LeFilialFolha", new[] { typeof(ushort) }).Invoke(filialBiz, new object[] { idFilial });
					tipoSistemaPontoComboBox.TipoSistemaPontoSelecionado = filialFolha.TipoSistemaPonto;
					tipoContratacaoAprendizComboBox.TipoContratacaoSelecionado = filialFolha.TipoContratacaoAprendiz;
				}

				// Legal entities get a CNPJ registration and everyone else gets CPF. The mask is
				// set before the number is written into the masked box.
				if (filial.TipoPessoa == TipoPessoa.Juridica)
				{
					this.tipoInscricaoComboBox.TipoInscricaoSelecionada = TipoInscricao.CNPJ;
					SetaMascaraInscricao(TipoInscricao.CNPJ);
				}
				else
				{
					this.tipoInscricaoComboBox.TipoInscricaoSelecionada = TipoInscricao.CPF;
					SetaMascaraInscricao(TipoInscricao.CPF);
				}

				this.inscricaoMascaraTextBox.Text = filial.CPF_CNPJ;
			}
		}

		/// <summary>
		/// Resets every data field to its empty or "not selected" value. The branch selection is
		/// cleared only when the current kind is branch-authorized; for other kinds it is kept.
		/// </summary>
		private void limpaCampos()
		{
			if (this.caracteristicaComboBox.TipoTerceiroSelecionado == TipoTerceiro.CentroCustoAnaliticoAutorizadoFilial)
			{
				this.codigoFilialTextBox.FilialSelecionada = null;
			}

			this.nomeTextBox.Text = String.Empty;
			this.nomeFantasiaTextBox.Text = String.Empty;
			this.tipoInscricaoComboBox.TipoInscricaoSelecionada = TipoInscricao.NaoTem;
			this.inscricaoMascaraTextBox.Text = String.Empty;
			this.dataAberturaCEITextBox.Data = DateTime.MinValue;
			this.tipoLogradouroComboBox.TipoLogradouroSelecionado = TipoLogradouro.SemLinhaIedor;
			this.enderecoTextBox.Text = String.Empty;
			this.numeroTextBox.Text = String.Empty;
			this.complementoTextBox.Text = String.Empty;
			this.bairroTextBox.Text = String.Empty;
			this.cidadeTextBox.Text = String.Empty;
			this.cepTextBox.Text = String.Empty;
			this.codigoRecolhimentoFGTSTextBox.Text = String.Empty;
			this.tipoModalidadComboBox.TipoModalidadeSelecionada = TipoModalidade.Todos;
			this.codigoPagamentoGPSTextBox.Text = String.Empty;
			this.foneFoneTextBox.Text = String.Empty;
			this.foneDDDTextBox.Text = String.Empty;
			this.tabelasFeriadosComboBox.IdTabelaSelecionada = 0;
			this.tipoSistemaPontoComboBox.TipoSistemaPontoSelecionado = TipoSistemaPonto.NaoSelecionado;
			this.cnaeF4TextBox.IdRegistroSelecionado = 0;
			this.tipoContratacaoAprendizComboBox.TipoContratacaoSelecionado = TipoContratacaoAprendiz.NaoSelecionado;
		}

		/// <summary>
		/// Arranges the layout for a cost-center kind. When the third-party panel is shown, the
		/// bottom panel moves to y=350; when it is hidden, it moves to y=85 and the panel shrinks
		/// to zero size so no gap is left. A kind not listed in the switch changes nothing except
		/// the checkbox rule at the end.
		/// </summary>
		private void SetaCamposCaracteristica(TipoTerceiro terceiro)
		{
			switch (terceiro)
			{
				case TipoTerceiro.CentroCustoAnaliticoObra:
				case TipoTerceiro.CentroCustoAnaliticoAutorizadoEmpreitada:
					this.terceiroPanel.Visible = true;
					this.terceiroPanel.Size = new Size(742, 266);
					this.gpsFgtsGroupBox.Visible = true;
					this.gpsFgtsGroupBox.Size = new Size(714, 100);
					this.bottomPanel.Location = new Point(2, 350);
					VisibleFilial(false);
					HabilitaEndereco(true);
					LigaControlesEndereco(true);
					this.gerencialTextBox.Enabled = true;
					HabilitaInformacaoTributaria(true);
					// Apprentice fields apply only to contract work, and site fields only to
					// construction sites.
					HabilitaAprendiz(terceiro == TipoTerceiro.CentroCustoAnaliticoAutorizadoEmpreitada);
					HabilitaObra(terceiro == TipoTerceiro.CentroCustoAnaliticoObra);
				break;

				case TipoTerceiro.CentroCustoAnalitico:
					this.terceiroPanel.Visible = false;
					LimpaCamposEndereco();
					this.bottomPanel.Location = new Point(2, 85);
					this.terceiroPanel.Size = new Size(0, 0);
					VisibleFilial(false);
					this.gerencialTextBox.Enabled = true;
					HabilitaInformacaoTributaria(false);
					HabilitaAprendiz(false);
					HabilitaObra(false);
					this.filialCustomValidator.Enabled = false;
					this.nomeTextBox.Enabled = true;
				break;

				case TipoTerceiro.CentroCustoAnaliticoAutorizadoFilial:
					this.terceiroPanel.Visible = true;
					this.terceiroPanel.Size = new Size(742, 266);
					this.gpsFgtsGroupBox.Visible = false;
					this.bottomPanel.Location = new Point(2, 350);
					this.gpsFgtsGroupBox.Size = new Size(0, 0);
					VisibleFilial(true);
					// For branches the address comes from the branch record (see
					// `BuscaInformacoesFilial`), so the address controls are switched off.
					LigaControlesEndereco(false);
					HabilitaEndereco(false);
					this.gerencialTextBox.Enabled = true;
					HabilitaInformacaoTributaria(false);
					HabilitaAprendiz(false);
					HabilitaObra(false);
				break;

				case TipoTerceiro.NaoDefinido:
					this.terceiroPanel.Visible = false;
					LimpaCamposEndereco();
					this.bottomPanel.Location = new Point(2, 85);
					this.terceiroPanel.Size = new Size(0, 0);
					VisibleFilial(false);
					this.gerencialTextBox.Enabled = false;
					HabilitaInformacaoTributaria(false);
					HabilitaAprendiz(false);
					HabilitaObra(false);
				break;
			}
			// The employer-contribution substitution can only be set for contract work. It is also
			// unchecked whenever disabled, so no hidden checked value survives a change of kind.
			substituicaoContribuicaoPatronalCheckBox.Enabled = terceiro == TipoTerceiro.CentroCustoAnaliticoAutorizadoEmpreitada;
			if (!substituicaoContribuicaoPatronalCheckBox.Enabled)
			{
				substituicaoContribuicaoPatronalCheckBox.Checked = false;
			}
		}

		private void analiticoRadioButton_Click(object sender, EventArgs e)
		{
			this.caracteristicaLabel.Visible = true;
			this.caracteristicaComboBox.Visible = true;
			SetaCamposCaracteristica(this.caracteristicaComboBox.TipoTerceiroSelecionado);
		}

		private void tituloRadioButton_Click(object sender, EventArgs e)
		{
			this.caracteristicaLabel.Visible = false;
			this.caracteristicaComboBox.Visible = false;
			// Choosing the title option forces the kind back to undefined before the layout is
			// applied, so no analytic fields stay active.
			this.caracteristicaComboBox.TipoTerceiroSelecionado = TipoTerceiro.NaoDefinido;
			SetaCamposCaracteristica(TipoTerceiro.NaoDefinido);
		}

		/// <summary>
		/// Updates in this order: layout, then opening date, then CAEPF fields, then contract-work
		/// controls. Each step reads both the current kind and the current registration type.
		/// </summary>
		private void caracteristicaComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetaCamposCaracteristica(this.caracteristicaComboBox.TipoTerceiroSelecionado);
			HabilitaDataAberturaCEI(this.caracteristicaComboBox.TipoTerceiroSelecionado, this.tipoInscricaoComboBox.TipoInscricaoSelecionada);
			HabilitaTipoCAEPF(this.tipoInscricaoComboBox.TipoInscricaoSelecionada);
			MostraCamposTipoEmpreitada(this.caracteristicaComboBox.TipoTerceiroSelecionado);
		}

		private void MostraCamposTipoEmpreitada(TipoTerceiro tipoTerceiro)
		{
			var mostraControles = tipoTerceiro == TipoTerceiro.CentroCustoAnaliticoAutorizadoEmpreitada;
			labelEmpreitada.Visible = empreitadaComboBox.Visible = mostraControles;
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			// Reloads the tree from its first root and runs the selection handler by hand for the
			// top node, so the details show before the user clicks anything.
			TreeViewReload(this.treeView.Nodes[0]);
			this.treeView_AfterSelect(this.treeView, new TreeViewEventArgs(this.treeView.TopNode));

			var cc = base.ParametroSelecionarRegistro;
			if(!string.IsNullOrEmpty(cc))
			{
				// The selection parameter holds the cost-center id in the second '|'-separated
				// field. An id that `Le` does not find leaves the tree selection as it is.
				var split = cc.Split('|');
				var idCentroCusto = Conversao.ParaUshort(split[1]);
				var centroCusto = this.Editor.CentroCustoBiz.Le(idCentroCusto);

				if(centroCusto != null)
				{
					treeView.CentroCustoSelecionado = centroCusto;
				}
			}
		}


		/// <summary>
		/// Sets up the registration box's mask and error message. CNPJ and NIT use built-in masks.
		/// CEI, CNO and CAEPF switch the built-in mask off and use a digit pattern instead. Any
		/// other type ends with no mask and no pattern.
		/// </summary>
		private void SetaMascaraInscricao(TipoInscricao inscricaoSelecionada)
		{
			switch (this.tipoInscricaoComboBox.TipoInscricaoSelecionada)
			{
				case TipoInscricao.CNPJ:
					this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.CNPJ;
					this.inscricaoMascaraTextBox.MensagemErro = "CNPJ inválido";
				break;

				case TipoInscricao.CEI:
					this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhum;
					this.inscricaoMascaraTextBox.Mascara = "##.###.###.###-#";
					this.inscricaoMascaraTextBox.MensagemErro = "CEI inválido";
				break;

				case TipoInscricao.NIT:
					this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.PISNIT;
					this.inscricaoMascaraTextBox.MensagemErro = "NIT/PIS/PASEP inválido";
				break;

				case TipoInscricao.CNO:
					this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhum;
					this.inscricaoMascaraTextBox.Mascara = "############";
					this.inscricaoMascaraTextBox.MensagemErro = "CNO inválido";
					break;
				case TipoInscricao.CAEPF:
					this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhum;
					this.inscricaoMascaraTextBox.Mascara = "##############";
					this.inscricaoMascaraTextBox.MensagemErro = "CAEPF inválido";
					break;

				default:
					this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhum;
					this.inscricaoMascaraTextBox.Mascara = "";
				break;
			}
		}

		/// <summary>
		/// Runs after a registration type change: the mask first, then the opening-date, CAEPF and
		/// construction-site rules, all of which depend on the new type.
		/// </summary>
		private void tipoInscricaoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetaMascaraInscricao(this.tipoInscricaoComboBox.TipoInscricaoSelecionada);
			HabilitaDataAberturaCEI(this.caracteristicaComboBox.TipoTerceiroSelecionado, this.tipoInscricaoComboBox.TipoInscricaoSelecionada);
			HabilitaTipoCAEPF(this.tipoInscricaoComboBox.TipoInscricaoSelecionada);
			HabilitaObra(caracteristicaComboBox.TipoTerceiroSelecionado == TipoTerceiro.CentroCustoAnaliticoObra);
		}

		/// <summary>
		/// With a CAEPF registration, the CAEPF type combo and its validator are shown, and the
		/// opening-date field is hidden in its place.
		/// </summary>
		private void HabilitaTipoCAEPF(TipoInscricao tipoInscricaoSelecionada)
		{
			var habilitaCampos = tipoInscricaoSelecionada == TipoInscricao.CAEPF;
			this.tipoCAEPFLabel.Visible = habilitaCampos;
			this.tipoCAEPFComboBox.Visible = habilitaCampos;
			this.tipoCAEPFCustomValidator.Enabled = habilitaCampos;
			this.dataAberturaCEITextBox.Visible = !habilitaCampos;
			this.dataAberturaCEILabel.Visible = !habilitaCampos;
			this.cpfTextBox.Enabled = DeveHabilitarCPFCNPJ(tipoInscricaoSelecionada);
		}

		/// <summary>
		/// Besides returning the result, it also relabels and re-masks the CPF/CNPJ box. CAEPF on a
		/// construction site takes a CPF, CNO on contract work takes a CNPJ, and every other
		/// combination disables the box.
		/// </summary>
		private bool DeveHabilitarCPFCNPJ(TipoInscricao tipoInscricao)
		{
			if (tipoInscricao == TipoInscricao.CAEPF && caracteristicaComboBox.TipoTerceiroSelecionado == TipoTerceiro.CentroCustoAnaliticoObra)
			{
				this.cpfLabel.Text = "CPF:";
				this.cpfTextBox.MascaraPadrao = TipoMascaraPadrao.CPF;
				return true;
			}

			if (tipoInscricao == TipoInscricao.CNO && caracteristicaComboBox.TipoTerceiroSelecionado == TipoTerceiro.CentroCustoAnaliticoAutorizadoEmpreitada)
			{
				this.cpfLabel.Text = "CNPJ:";
				this.cpfTextBox.MascaraPadrao = TipoMascaraPadrao.CNPJ;
				return true;
			}

			return false;
		}

		private void HabilitaDataAberturaCEI(TipoTerceiro tipoTerceiro, TipoInscricao tipoInscricao)
		{
			// The opening date applies only to contract work registered by CEI or CNO. When it is
			// disabled, the date is reset to `DateTime.MinValue` and the validator is switched off
			// with it.
			bool habilitada = (tipoInscricao == TipoInscricao.CEI || tipoInscricao == TipoInscricao.CNO) && tipoTerceiro == TipoTerceiro.CentroCustoAnaliticoAutorizadoEmpreitada;
			this.dataAberturaCEICustomValidator.Enabled = this.dataAberturaCEITextBox.Enabled = habilitada;
			if (!habilitada)
			{
				this.dataAberturaCEITextBox.Data = DateTime.MinValue;
			}
			// The label text is swapped between "CEI" and "CNO" so it names the active
			// registration. The replace only works if the current text contains the other term.
			if (tipoInscricao == TipoInscricao.CNO)
			{
				dataAberturaCEILabel.Text = dataAberturaCEILabel.Text.Replace("CEI", "CNO");
			}
			else
			{
				dataAberturaCEILabel.Text = dataAberturaCEILabel.Text.Replace("CNO", "CEI");
			}
		}

		/// <summary>
		/// A null `formasAcesso` is read as false, so this is safe to call before any company
		/// settings have been loaded.
		/// </summary>
		private bool UtilizaCodigoProprio
		{
			get { return this.formasAcesso != null && this.formasAcesso.UtilizaCodigoProprio; }
		}

		/// <summary>
		/// With custom codes the user types the code, so focus goes to the code box. Otherwise the
		/// code is not editable and focus goes to the classification box.
		/// </summary>
		private void SetCodigoTextBox()
		{
			if (UtilizaCodigoProprio)
			{
				this.codigoTextBox.Enabled = true;
				this.novoCodigoTextBox.Enabled = false;
				this.codigoTextBox.Focus();
			}
			else
			{
				this.codigoTextBox.Enabled = false;
				this.novoCodigoTextBox.Enabled = false;
				this.classificacaoTextBox.Focus();
			}
		}		

		/// <summary>
		/// Stores the settings first, because `SetCodigoTextBox` reads them through
		/// `UtilizaCodigoProprio`.
		/// </summary>
		private void SetFormasAcesso(FormasAcesso acesso)
		{
			this.formasAcesso = acesso;
			this.classificacaoTextBox.Mascara = ClassificacaoHelper.FormataMascara(acesso.MascaraClassificacao);
			SetCodigoTextBox();
		}

		/// <summary>
		/// Walks the tree depth-first and recasts each cost center's classification under the new
		/// mask. Only centers whose classification changes are saved. Nodes whose Tag is not a
		/// `CentroCusto` are skipped, but their children are still visited.
		/// </summary>
		private void TrocaClassificacaoTree(TreeNode node, string mascara)
		{
			if (node != null)
			{
				CentroCusto cc = node.Tag as CentroCusto;
				if (cc != null)
				{
					string nova = cc.Classificacao;
					ClassificacaoHelper.TrocaClassificacao(mascara, ref nova);

					if (nova != cc.Classificacao)
					{
						cc.Classificacao = nova;
						this.Editor.CentroCustoBiz.Grava(ref cc);
					}
				}

				foreach (TreeNode subNode in node.Nodes)
				{
					TrocaClassificacaoTree(subNode, mascara);
				}
			}
		}

		private void propriedadesMenuItem_Click(object sender, EventArgs e)
		{
			// The old mask is captured before the dialog opens, so it can be compared with what
			// the dialog returns.
			string mascaraAntigo = this.formasAcesso.MascaraClassificacao;

			using(PropriedadesForm pf = new PropriedadesForm())
			{
				if(pf.ShowDialog(this).Equals(DialogResult.OK) && RadarInstance.TemEmpresaAberta)
				{
					if (mascaraAntigo != pf.Mascara)
					{
						foreach (TreeNode raiz in this.treeView.Nodes)
						{
							TrocaClassificacaoTree(raiz, pf.Mascara);
						}

						// After reclassifying, the grid is rebuilt from the children of the
						// selected node so it shows the new classifications. If nothing is
						// selected, the grid is left empty.
						IList db = new ArrayList();
						if (this.treeView.SelectedNode != null)
						{
							foreach (TreeNode node in this.treeView.SelectedNode.Nodes)
							{
								db.Add(node.Tag);
							}
						}
						this.wkGrid.DataSource = db;
						this.wkGrid.Reload();				
					}

					// Settings are reloaded whether or not the mask changed, and the editor
					// returns to inclusion mode.
					this.SetFormasAcesso(this.Editor.CentroCustoBiz.LeFormasAcesso());
					this.Editor.OnInclusao();
					RadarWinApp.Current.Atualiza();
				}
			}
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// The settings must be read first, because the next lines use `UtilizaCodigoProprio`.
			// On inclusion the code box is editable; otherwise the new-code box is.
			this.formasAcesso = this.Editor.CentroCustoBiz.LeFormasAcesso();

			this.HabilitaControle(this.codigoTextBox, Editor.EmInclusao && formasAcesso.UtilizaCodigoProprio);
			this.HabilitaControle(this.novoCodigoTextBox, !Editor.EmInclusao && formasAcesso.UtilizaCodigoProprio);
			this.codigoTextBox.Text = this.Editor.CentroCustoBiz.PegaProximoCodigo();
			SetFormasAcesso(this.formasAcesso);

			this.gerencialTextBox.Enabled = false;
			this.CriaFiltro(e);
			this.Editor.OnInclusao();

			centroCustoComparer = new CentroCustoComparer(e.Empresa, CentroCustoComparer.CampoComparacao.Codigo);

			// The eSocial code can only be edited when the company has the payroll module.
			this.codigoeSocialTextBox.Enabled = e.Empresa.PossuiModulo(Modulo.Folha);
		}

		public override Form GetFiltroForm()
		{
			return filtroForm;
		}

		private void CriaFiltro(EmpresaEventArgs e)
		{
			// An existing filter built for the same company is reused, so its form and the user's
			// filter values are kept.
			if (filtroHelper != null && ((AbreEmpresaResult)filtroHelper.EmpresaAtual).Empresa == e.Empresa.Empresa)
			{
				return;
			}
			filtroHelper = new FiltroHelper<CentroCusto>("FiltroCentroCusto", e.Empresa);
			filtroHelper.OnFiltrar += filtroHelper_OnFiltrar;
			// The code field uses the custom range filter `OnFiltrarCodigo` instead of a built-in
			// comparison.
			filtroHelper.AdicionaCampo(x => x.Codigo)
						.ComDescricao("Código: ")
						.ParaFiltragem(TipoFiltro.Nenhum)
						.FiltroCustom(OnFiltrarCodigo).ComControl("centroCusto_cod").NumericTextBox<ushort>();

			filtroHelper.AdicionaCampo(x => x.Classificacao)
						.ComDescricao("Classificação: ")
						.ParaFiltragem(TipoFiltro.Iniciando)
						.ComControl("centroCusto_classif").WKTextBox();
						

			filtroHelper.AdicionaCampo(x => x.Caracteristica)
						.ComDescricao("Característica: ")
						.ParaFiltragem(TipoFiltro.Todos)
						.ComControl("centroCusto_carac")
						.BaseEnumComboBox<TipoTerceiro>(true, this.filtroTipoTerceiro.ToArray(), true);

			filtroHelper.AdicionaCampo(x => x.Nome)
						.ComDescricao("Nome: ")
						.ParaFiltragem(TipoFiltro.Iniciando)
						.ComControl("centroCusto_nome").WKTextBox();
			
			// The "only active" checkbox filters on the negated `Inativo` flag.
			filtroHelper.AdicionaCampo(x => !x.Inativo).ComControl("somente_ativos").CheckBox("Somente Ativos");

			filtroForm = filtroHelper.MontarForm("Filtro de Centros de Custos", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo.ToString() + ".ContextHelp", TamanhoTelaFiltro.Pequeno);
		}

		/// <summary>
		/// Keeps the centers whose code value falls in the typed range, using the first and last
		/// values as the bounds. An upper bound of zero means no limit, e.g. 5..0 is treated as
		/// 5..65535. A center for which `StringHelper.OnlyNumbers` returns an empty string is
		/// excluded.
		/// </summary>
		private IEnumerable<CentroCusto> OnFiltrarCodigo(object sender, OnFiltrarCustomEventArgs<CentroCusto> args)
		{
		    var codigos = args.CampoFiltro.Valores.OfType<decimal>();
			return args.ListaFiltrada
						.Where(
							centroCusto =>
							{
								var codigo = StringHelper.OnlyNumbers(centroCusto.Codigo);
								if (!string.IsNullOrEmpty(codigo))
								{
									var valorCentroCusto = Conversao.ParaUshort(codigo);
									var ultimoCodigo = codigos.Last() == decimal.Zero ? UInt16.MaxValue : codigos.Last();
									return valorCentroCusto.IsBetween(codigos.First(), ultimoCodigo);
								}

								return false;
							});
		}

		/// <summary>
		/// The grid update is bracketed by `BeginUpdate`/`EndUpdate` so it redraws once. The same
		/// list instance is given to both the editor and the grid, and the status bar shows the
		/// filter indicator only when some field is filtered.
		/// </summary>
		private void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<CentroCusto> args)
		{
			this.wkGrid.GridControl.BeginUpdate();
			var listaFiltrada = new ArrayList(args.ListaFiltrada.ToArray());
			Editor.SetDataSource(listaFiltrada);

			this.Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();

			this.wkGrid.DataSource = listaFiltrada;
			this.wkGrid.Reload();
			this.wkGrid.GridControl.EndUpdate();

			this.Editor.OnInclusao();
		}

		/// <summary>
		/// Checks only while the kind combo is visible. It then requires the analytic option and a
		/// defined kind; when the combo is hidden, `IsValid` is left as it was.
		/// </summary>
		private void caracteristicaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			if (caracteristicaComboBox.Visible)
			{
				e.IsValid = analiticoRadioButton.Checked && caracteristicaComboBox.TipoTerceiroSelecionado != TipoTerceiro.NaoDefinido;
			}
		}
	}
}
