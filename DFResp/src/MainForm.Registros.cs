/*
 * Keeps a contact-editing form in step with its record editor. OnMostraRegistros copies the
 * selected Responsavel into the controls, OnRecuperaRegistros copies the controls back, and
 * okButton_Click runs the save. Each contact has four TipoDocumento flag sets: principal and
 * ordinary, for filing and for information. Each set is edited through a row of checkboxes.
 * Ticking a principal checkbox looks through the other records for an existing principal for that
 * declaration, offers to replace it, and disables the matching ordinary checkbox. While a record
 * is being shown, the principal-information handlers are detached, so only user clicks raise
 * prompts.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using System.Linq;

namespace DFResp
{
	public partial class MainForm : RadarDataForm
	{
		/// <summary>
		/// Returns false only when the e-mail is blank and the user answers No. A value of only
		/// spaces counts as blank because of Trim, and a filled-in e-mail never prompts.
		/// </summary>
		private bool VerificaEmail()
		{
			if ((this.emailTextBox.Text.Trim() == string.Empty) && (this.MessageBox("Não foi informado o e-mail do responsável, campo obrigatório para a geração de documentos legais.\n\nDeseja continuar a gravação?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Application.Exit ends the whole application, not just this form.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Runs when the editor asks for the edited values. The binder fills the first record
		/// first, and then the CEP and both flag sets are written over it, so these steps win over
		/// anything the binder set for them.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			this.formDataBinder.Recupera(e.Registros);
			var registro = e.Registros[0].Editado as Responsavel;
			// Uses the unformatted text so the mask's separators do not reach the numeric
			// conversion.
			registro.Endereco.CEP = Conversao.ParaUint(cepTextBox.TextoNaoFormatado);
			this.PopularResponsaveisEnvio(registro);
			this.PopularResponsaveisInformacao(registro);
		}

		/// <summary>
		/// Runs when the editor shows a record. It works on the first record of the event only,
		/// which is the one the checkboxes reflect.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			this.formDataBinder.Mostra(e.Registros);

			var registro = e.Registros[0].Editado as Responsavel;

			// A stored CEP of 0 is shown as an empty box rather than "0".
			if (registro.Endereco.CEP == 0)
			{
				this.cepTextBox.Text = string.Empty;
			}
			else
			{
				this.cepTextBox.Text = registro.Endereco.CEP.ToString();
			}

			this.MostrarResponsaveisEnvio(registro);
			this.MostrarResponsaveisInformacao(registro);

			// A new record gets the next free code and no grid selection, so the grid does not
			// point at an existing contact while one is being added.
			if (this.Editor.EmInclusao)
			{
				this.wkGrid.Selections.Clear();
				// For example, with codes 1, 2 and 4 in use, the box shows 3.
				this.codigoTextBox.Text = this.ProximoCodigo().ToString();
				this.SetFocusInPrimeiroControle();
			}

			this.PrincipaisEnvio.Clear();
		}

		/// <summary>
		/// Clears the controls after a save so that leftover values do not carry into the next
		/// entry.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			this.LimpaCampos();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// The validator is checked before the e-mail prompt, so invalid fields never reach the
			// question about a missing e-mail.
			if (this.formValidator.IsValid)
			{
				if (VerificaEmail())
				{
					this.Cursor = Cursors.WaitCursor;
					try
					{
						// The queued principal replacements are processed before Recupera and
						// Grava, so they are in place before the record is collected and saved.
						this.ProcessaPrincipaisEnvio();
						this.ProcessaPrincipaisInformacao();

						// Recupera raises RecuperaRegistros, which runs OnRecuperaRegistros and
						// copies the controls into the record before Grava saves it.
						this.Editor.Recupera();
						this.Editor.Grava();
						// Puts the editor back into add mode after a save, ready for the next
						// contact.
						this.Editor.OnInclusao();
					}
					catch (OcorrenciaException) 
					{
					}
					catch (WKBizException ex)
					{
						throw ex;
					}
					finally
					{
						// Runs on success and on both caught exception types, so the wait cursor
						// never stays on.
						this.Cursor = Cursors.Arrow;
					}
				}
				else
				{
					this.emailTextBox.Focus();
				}
			}
		}

		/// <summary>
		/// Returns the lowest code not used by any record in the editor's data source. Each
		/// candidate is a full pass over the list, so the cost grows with the number of records
		/// times the chosen code.
		/// </summary>
		private ushort ProximoCodigo()
		{
			// Tries 1 through 65534. The value 65535 itself is never tried, because the loop stops
			// before ushort.MaxValue.
			for (ushort i = 1; i < ushort.MaxValue; i++)
			{
				var encontrou = false;

				foreach (Responsavel responsavel in this.Editor.DataSource as IList)
				{
					if (responsavel.Codigo == i)
					{
						encontrou = true;
						break;
					}
				}

				if (!encontrou)
				{
					return i;
				}
			}

			// Reached only when every code from 1 to 65534 is taken.
			return 0;
		}

		/// <summary>
		/// When a company is opened, the form switches to add mode and resets, so no fields from
		/// the previous company remain.
		/// </summary>
		private void OnEmpresaInicializada(object sender, EmpresaEventArgs e)
		{
			this.Editor.OnInclusao();
			this.LimpaCampos();
		}

		private void OnLimpar(object sender, EventArgs e)
		{
			this.Editor.OnInclusao();
			this.LimpaCampos();
		}

		/// <summary>
		/// Resets every input to its empty state. The code box gets the next free code instead of
		/// being left blank.
		/// </summary>
		public override void LimpaCampos()
		{
			this.cepTextBox.Text = string.Empty;
			this.inscricaoMascaraTextBox.Text = string.Empty;
			this.faxFoneTextBox.Text = string.Empty;
			this.faxDDDTextBox.Text = string.Empty;
			this.foneDDDTextBox.Text = string.Empty;
			this.bairroTextBox.Text = string.Empty;
			this.complementoTextBox.Text = string.Empty;
			this.enderecoTextBox.Text = string.Empty;
			this.numeroTextBox.Text = string.Empty;
			this.tipoInscricaoComboBox.TipoInscricaoSelecionada = TipoInscricao.NaoInformada;
			this.cidadeTextBox.Text = string.Empty;
			this.contatoTextBox.Text = string.Empty;
			this.emailTextBox.Text = string.Empty;
			this.nomeTextBox.Text = string.Empty;
			this.foneFoneTextBox.Text = string.Empty;
			this.ramalTextBox.Text = string.Empty;
			// Reads the editor's data source, so the suggested code reflects the records loaded at
			// the time of the call.
			this.codigoTextBox.Text = this.ProximoCodigo().ToString();
			this.dataNascimentoTextBox.Data = DateTime.MinValue;
			// This placeholder must match the text inscricaoMascaraTextBox_Leave checks for;
			// otherwise the registration number would no longer be copied into the contact's
			// field.
			this.inscricaoContatoTextBox.Text = "000.000.000/00";
		}

		/// <summary>
		/// Rebuilds the list-configuration submenu each time it is selected. It is cleared first so
		/// items from earlier openings do not pile up, and the commands are bound only after the
		/// grid has added the new items.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// Picks the input mask and error text for the selected registration type. CNPJ and CPF use
		/// built-in masks, while the other types set MascaraPadrao to Nenhuma and give an explicit
		/// pattern.
		/// </summary>
		private void tipoInscricaoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// CNPJ
			if (this.tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.CNPJ)
			{
				this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.CNPJ;
				this.inscricaoMascaraTextBox.MensagemErro = "CNPJ inválido.";
			}
			// CEI
			else if (this.tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.CEI)
			{
				// The built-in mask is cleared before the custom pattern is set.
				this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhuma;
                this.inscricaoMascaraTextBox.Mascara = "##.###.###.###-#";
				this.inscricaoMascaraTextBox.MensagemErro = "CEI inválido.";
			}
			// CPF
			else if (this.tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.CPF)
			{
				this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.CPF;
				this.inscricaoMascaraTextBox.MensagemErro = "CPF inválido.";
			}
			// CNO
            else if (this.tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.CNO)
            {
                this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhuma;
                this.inscricaoMascaraTextBox.Mascara = "############";
                this.inscricaoMascaraTextBox.MensagemErro = "CNO inválido";
            }
            // CAEPF
            else if (this.tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.CAEPF)
            {
                this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhuma;
                this.inscricaoMascaraTextBox.Mascara = "############";
                this.inscricaoMascaraTextBox.MensagemErro = "CAEPF inválido";
            }
			else
			{
				// Any other type leaves the box with no mask at all.
				this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhuma;
				this.inscricaoMascaraTextBox.Mascara = "";
			}

			// Called after every branch, including the one with no mask.
			HabilitaCheckDeclaracao();
		}

		/// <summary>
		/// When leaving the registration box, copies its text into the contact's registration
		/// field. This happens only if that field is empty or still holds the LimpaCampos
		/// placeholder, so a value the user typed is never overwritten.
		/// </summary>
		private void inscricaoMascaraTextBox_Leave(object sender, EventArgs e)
		{
			if ((this.inscricaoContatoTextBox.Text == "000.000.000/00" || this.inscricaoContatoTextBox.Text == string.Empty) && this.tipoInscricaoComboBox.SelectedIndex == 3)
			{
				this.inscricaoContatoTextBox.Text = this.inscricaoMascaraTextBox.Text;
			}
		}

		/// <summary>
		/// Each declaration checkbox stores its TipoDocumento as the Tag, which is converted to an
		/// int and then cast to the enum.
		/// </summary>
		private TipoDocumento ObterTipoDocumentoPelaTag(object sender)
		{
			var checkBox = (CheckBox)sender;
			return (TipoDocumento)Convert.ToInt32(checkBox.Tag);
		}

        /// <summary>
        /// One handler is shared by all principal-filing checkboxes. The Tag tells which
        /// declaration was clicked.
        /// </summary>
        private void respPEnvioCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            var tipoDocumento = this.ObterTipoDocumentoPelaTag(sender);
            var checkBox = (CheckBox)sender;

            // The check comes first because it may uncheck the box.
            this.VerificaResponsavelEnvio(checkBox, tipoDocumento);
            // Reads Checked after the check, so a declined replacement ends with the ordinary
            // checkbox enabled again. Unchecking inside the check raises this handler once more,
            // and that nested call sees the box unchecked and returns early.
            this.AtualizarCheckBoxResponsavelEnvio(tipoDocumento, checkBox.Checked);
        }

		private void respPInfoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            var tipoDocumento = this.ObterTipoDocumentoPelaTag(sender);
            var checkBox = (CheckBox)sender;

            this.VerificaResponsavelInformacao(checkBox, tipoDocumento);
            this.AtualizarCheckBoxResponsavelInformacao(tipoDocumento, checkBox.Checked);
        }

		/// <summary>
		/// Does nothing on uncheck. On check, it looks through all records for the first one
		/// already marked as principal filer for this declaration.
		/// </summary>
		private void VerificaResponsavelEnvio(CheckBox checkBox, TipoDocumento tipoDocumento)
		{
			if (!checkBox.Checked)
			{
				return;
			}

		    // Uses the editor's loaded records, so the search reflects their current flag values,
		    // not the controls.
		    var responsaveis = ((IList)this.Editor.DataSource).Cast<Responsavel>();
		    var responsavel = responsaveis.FirstOrDefault(res => res.PrincipalResponsavelEnvio.HasFlag(tipoDocumento));

		    // There is nothing to replace if no record holds this declaration or if the holder is
		    // the record being edited.
		    if (responsavel == null || this.Editor.Selecionados[0].Editado.Equals(responsavel))
		    {
		        return;
		    }

		    var resultado = this.MessageBox(
		        string.Format("O Responsável '{0}' já é o principal de envio para o documento '{1}'. Deseja substituí-lo?", responsavel.Nome, tipoDocumento.GetDescricao()),
		        MessageBoxIcon.Asterisk,
		        MessageBoxButtons.YesNo);

		    // Yes queues the existing holder for replacement. No unchecks the box and drops any
		    // queued replacement for this declaration.
		    if (resultado == DialogResult.Yes)
		    {
		        this.AdicionaPrincipalEnvioParaSubstituicao(tipoDocumento, responsavel);
		    }
		    else
		    {
                checkBox.Checked = false;
                this.RemoverPrincipalEnvioDaSubstituicao(tipoDocumento);
            }
        }

        /// <summary>
        /// Same flow as VerificaResponsavelEnvio, but for the principal-information flags and their
        /// replacement queue.
        /// </summary>
        private void VerificaResponsavelInformacao(CheckBox checkBox, TipoDocumento tipoDocumento)
        {
            if (!checkBox.Checked)
            {
                return;
            }

            var responsaveis = ((IList)this.Editor.DataSource).Cast<Responsavel>();
            var responsavel = responsaveis.FirstOrDefault(res => res.PrincipalResponsavelInformacao.HasFlag(tipoDocumento));

            if (responsavel == null || this.Editor.Selecionados[0].Editado.Equals(responsavel))
            {
                return;
            }

            var resultado = this.MessageBox(
                string.Format("O Responsável '{0}' já é o principal de informação para o documento '{1}'. Deseja substituí-lo?", responsavel.Nome, tipoDocumento.GetDescricao()),
                MessageBoxIcon.Asterisk,
                MessageBoxButtons.YesNo);

            if (resultado == DialogResult.Yes)
            {
                this.AdicionaPrincipalInformacaoParaSubstituicao(tipoDocumento, responsavel);
            }
            else
            {
                checkBox.Checked = false;
                this.RemoverPrincipalInformacaoDaSubstituicao(tipoDocumento);
            }
        }

		/// <summary>
		/// A principal is always also an ordinary contact, because PopularResponsaveisEnvio starts
		/// the ordinary set from the principal one. So the ordinary checkbox is disabled while the
		/// principal one is ticked.
		/// </summary>
		private void AtualizarCheckBoxResponsavelEnvio(TipoDocumento tipoDocumento, Boolean @checked)
		{
            // The declaration must be a key of checkBoxesEnvio; otherwise the dictionary indexer
            // throws KeyNotFoundException.
            this.checkBoxesEnvio[tipoDocumento].Enabled = !@checked;
		}

        private void AtualizarCheckBoxResponsavelInformacao(TipoDocumento tipoDocumento, Boolean @checked)
        {
            this.checkBoxesInformacao[tipoDocumento].Enabled = !@checked;
        }

		/// <summary>
		/// Builds both information flag sets from the checkboxes. The principal set is built first
		/// because the ordinary set starts from it.
		/// </summary>
		private void PopularResponsaveisInformacao(Responsavel editado)
		{
			editado.PrincipalResponsavelInformacao = TipoDocumento.Nenhum;
			if (this.respPInfoCAGEDCheckBox.Checked) editado.PrincipalResponsavelInformacao |= TipoDocumento.CAGED;
			if (this.respPInfoDIRFCheckBox.Checked) editado.PrincipalResponsavelInformacao |= TipoDocumento.DIRF;
			if (this.respPInfoGFIPCheckBox.Checked) editado.PrincipalResponsavelInformacao |= TipoDocumento.GFIP;
			if (this.respPInfoGRRFCheckBox.Checked) editado.PrincipalResponsavelInformacao |= TipoDocumento.GRRF;
			if (this.respPInfoRAISCheckBox.Checked) editado.PrincipalResponsavelInformacao |= TipoDocumento.RAIS;
			if (this.respPInfoCRCheckBox.Checked) editado.PrincipalResponsavelInformacao |= TipoDocumento.CR;
            if (this.respPInfoESocialCheckBox.Checked) editado.PrincipalResponsavelInformacao |= TipoDocumento.ESocial;
            if (this.respPInfoNISCheckBox.Checked) editado.PrincipalResponsavelInformacao |= TipoDocumento.NIS;

			// For example, if principal DIRF and ordinary CAGED are ticked, the principal set is
			// DIRF and the ordinary set is DIRF|CAGED.
			editado.ResponsavelInformacao = editado.PrincipalResponsavelInformacao;
			if (this.respInfoCAGEDCheckBox.Checked) editado.ResponsavelInformacao |= TipoDocumento.CAGED;
			if (this.respInfoDIRFCheckBox.Checked) editado.ResponsavelInformacao |= TipoDocumento.DIRF;
			if (this.respInfoGFIPCheckBox.Checked) editado.ResponsavelInformacao |= TipoDocumento.GFIP;
			if (this.respInfoGRRFCheckBox.Checked) editado.ResponsavelInformacao |= TipoDocumento.GRRF;
			if (this.respInfoRAISCheckBox.Checked) editado.ResponsavelInformacao |= TipoDocumento.RAIS;
            if (this.respInfoCRCheckBox.Checked) editado.ResponsavelInformacao |= TipoDocumento.CR;
            if (this.respInfoESocialCheckBox.Checked) editado.ResponsavelInformacao |= TipoDocumento.ESocial;
            if (this.respInfoNISCheckBox.Checked) editado.ResponsavelInformacao |= TipoDocumento.NIS;
		}

		/// <summary>
		/// Works the same way as PopularResponsaveisInformacao, but for the filing flags: principal
		/// first, then the ordinary set built on top of it.
		/// </summary>
		private void PopularResponsaveisEnvio(Responsavel editado)
		{
			editado.PrincipalResponsavelEnvio = TipoDocumento.Nenhum;
			if (this.respPEnvioCAGEDCheckBox.Checked) editado.PrincipalResponsavelEnvio |= TipoDocumento.CAGED;
			if (this.respPEnvioDIRFCheckBox.Checked) editado.PrincipalResponsavelEnvio |= TipoDocumento.DIRF;
			if (this.respPEnvioGFIPCheckBox.Checked) editado.PrincipalResponsavelEnvio |= TipoDocumento.GFIP;
			if (this.respPEnvioGRRFCheckBox.Checked) editado.PrincipalResponsavelEnvio |= TipoDocumento.GRRF;
			if (this.respPEnvioRAISCheckBox.Checked) editado.PrincipalResponsavelEnvio |= TipoDocumento.RAIS;
			if (this.respPEnvioCRCheckBox.Checked) editado.PrincipalResponsavelEnvio |= TipoDocumento.CR;
            if (this.respPEnvioESocialCheckBox.Checked) editado.PrincipalResponsavelEnvio |= TipoDocumento.ESocial;
            if (this.respPEnvioNISCheckBox.Checked) editado.PrincipalResponsavelEnvio |= TipoDocumento.NIS;

			// The ordinary set starts as a copy of the principal flags, so an unticked ordinary
			// checkbox cannot remove a principal declaration.
			editado.ResponsavelEnvio = editado.PrincipalResponsavelEnvio;
			if (this.respEnvioCAGEDCheckBox.Checked) editado.ResponsavelEnvio |= TipoDocumento.CAGED;
			if (this.respEnvioDIRFCheckBox.Checked) editado.ResponsavelEnvio |= TipoDocumento.DIRF;
			if (this.respEnvioGFIPCheckBox.Checked) editado.ResponsavelEnvio |= TipoDocumento.GFIP;
			if (this.respEnvioGRRFCheckBox.Checked) editado.ResponsavelEnvio |= TipoDocumento.GRRF;
			if (this.respEnvioRAISCheckBox.Checked) editado.ResponsavelEnvio |= TipoDocumento.RAIS;
			if (this.respEnvioCRCheckBox.Checked) editado.ResponsavelEnvio |= TipoDocumento.CR;
            if (this.respEnvioESocialCheckBox.Checked) editado.ResponsavelEnvio |= TipoDocumento.ESocial;
            if (this.respEnvioNISCheckBox.Checked) editado.ResponsavelEnvio |= TipoDocumento.NIS;
		}

		/// <summary>
		/// Shows the information flags and then enables or disables the ordinary checkboxes. Only
		/// the declarations listed for the record's registration type are updated; for other types
		/// the Enabled state is left as it was.
		/// </summary>
		private void MostrarResponsaveisInformacao(Responsavel editado)
		{
            this.respInfoCAGEDCheckBox.Checked = editado.ResponsavelInformacao.HasFlag(TipoDocumento.CAGED);
            this.respInfoDIRFCheckBox.Checked = editado.ResponsavelInformacao.HasFlag(TipoDocumento.DIRF);
            this.respInfoGFIPCheckBox.Checked = editado.ResponsavelInformacao.HasFlag(TipoDocumento.GFIP);
            this.respInfoGRRFCheckBox.Checked = editado.ResponsavelInformacao.HasFlag(TipoDocumento.GRRF);
            this.respInfoRAISCheckBox.Checked = editado.ResponsavelInformacao.HasFlag(TipoDocumento.RAIS);
            this.respInfoCRCheckBox.Checked = editado.ResponsavelInformacao.HasFlag(TipoDocumento.CR);
            this.respInfoESocialCheckBox.Checked = editado.ResponsavelInformacao.HasFlag(TipoDocumento.ESocial);
            this.respInfoNISCheckBox.Checked = editado.ResponsavelInformacao.HasFlag(TipoDocumento.NIS);

			// A CPF record updates only eSocial, DIRF, CR and NIS.
			if (editado.TipoInscricao == TipoInscricao.CPF)
			{
                this.respInfoESocialCheckBox.Enabled = !editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.ESocial);
                this.respInfoDIRFCheckBox.Enabled = !editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.DIRF);
                this.respInfoCRCheckBox.Enabled = !editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.CR);
                this.respInfoNISCheckBox.Enabled = !editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.NIS);
			}

            // A CNPJ or CEI record updates only CAGED, GFIP, GRRF and RAIS.
            if (editado.TipoInscricao == TipoInscricao.CNPJ || editado.TipoInscricao == TipoInscricao.CEI)
			{
				this.respInfoCAGEDCheckBox.Enabled = !editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.CAGED);
				this.respInfoGFIPCheckBox.Enabled = !editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.GFIP);
				this.respInfoGRRFCheckBox.Enabled = !editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.GRRF);
				this.respInfoRAISCheckBox.Enabled = !editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.RAIS);
			}

			// Detached before the principal checkboxes are set. Otherwise each assignment would
			// run respPInfoCheckBox_CheckedChanged, which could raise replacement prompts and
			// change Enabled states while a record is only being shown.
			this.UnsubscribePrincipaisInformacao();

            this.respPInfoCAGEDCheckBox.Checked = editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.CAGED);
            this.respPInfoDIRFCheckBox.Checked = editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.DIRF);
            this.respPInfoGFIPCheckBox.Checked = editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.GFIP);
            this.respPInfoGRRFCheckBox.Checked = editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.GRRF);
            this.respPInfoRAISCheckBox.Checked = editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.RAIS);
            this.respPInfoCRCheckBox.Checked = editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.CR);
            this.respPInfoESocialCheckBox.Checked = editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.ESocial);
            this.respPInfoNISCheckBox.Checked = editado.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.NIS);

			// Reattached afterwards, so only later user clicks run the principal-information
			// checks.
			this.SubscribePrincipaisInformacao();
		}

		/// <summary>
		/// Attaches the shared handler to all eight principal-information checkboxes. Each call
		/// adds one more subscription, so it must be paired with UnsubscribePrincipaisInformacao to
		/// avoid the handler running twice.
		/// </summary>
		private void SubscribePrincipaisInformacao()
		{
			this.respPInfoCAGEDCheckBox.CheckedChanged += respPInfoCheckBox_CheckedChanged;
			this.respPInfoDIRFCheckBox.CheckedChanged += respPInfoCheckBox_CheckedChanged;
			this.respPInfoGFIPCheckBox.CheckedChanged += respPInfoCheckBox_CheckedChanged;
			this.respPInfoGRRFCheckBox.CheckedChanged += respPInfoCheckBox_CheckedChanged;
			this.respPInfoRAISCheckBox.CheckedChanged += respPInfoCheckBox_CheckedChanged;
			this.respPInfoCRCheckBox.CheckedChanged += respPInfoCheckBox_CheckedChanged;
            this.respPInfoESocialCheckBox.CheckedChanged += respPInfoCheckBox_CheckedChanged;
            this.respPInfoNISCheckBox.CheckedChanged += respPInfoCheckBox_CheckedChanged;
		}

		/// <summary>
		/// Removes the handler from the same eight checkboxes that SubscribePrincipaisInformacao
		/// attaches it to.
		/// </summary>
		private void UnsubscribePrincipaisInformacao()
		{
			this.respPInfoCAGEDCheckBox.CheckedChanged -= respPInfoCheckBox_CheckedChanged;
			this.respPInfoDIRFCheckBox.CheckedChanged -= respPInfoCheckBox_CheckedChanged;
			this.respPInfoGFIPCheckBox.CheckedChanged -= respPInfoCheckBox_CheckedChanged;
			this.respPInfoGRRFCheckBox.CheckedChanged -= respPInfoCheckBox_CheckedChanged;
			this.respPInfoRAISCheckBox.CheckedChanged -= respPInfoCheckBox_CheckedChanged;
			this.respPInfoCRCheckBox.CheckedChanged -= respPInfoCheckBox_CheckedChanged;
            this.respPInfoESocialCheckBox.CheckedChanged -= respPInfoCheckBox_CheckedChanged;
            this.respPInfoNISCheckBox.CheckedChanged -= respPInfoCheckBox_CheckedChanged;
		}
	}
}
