/*
 * Keeps the declaration-responsibility checkboxes of MainForm in line with the selected
 * inscription type, and also handles the preposto section, address filling from a CEP lookup and
 * the import and export dialogs. HabilitaCheckDeclaracao drives the checkbox rules. CNO turns on
 * preposto and the eSocial, DIRF, CR and NIS group. CNPJ or CPF turns on the CAGED, GFIP, GRRF and
 * RAIS group. Any other value disables everything. Checkboxes are unchecked in code only between
 * matching Unsubscribe and Subscribe calls, so the principal-checkbox handlers do not react to
 * these resets. PrincipaisEnvio and PrincipaisInformacao queue, per document type, a Responsavel
 * whose principal flag the Processa methods later clear.
 */
using System;
using System.Collections.Generic;
using ELDETEC.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Dados;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms.Extensoes;
using ELDETEC.Radar.Validators;
using ELDETEC.Windows.Forms;
using ELDETEC.Dados;
using ELDETEC.Dados.Exceptions;
using ELDETEC.Windows.Utils;
using Syncfusion.Windows.Forms.Grid;
using System.Windows.Forms;

namespace DFResp
{
    public partial class MainForm : RadarDataForm
    {
        #region Métodos

        /// <summary>
        /// Attaches one shared handler to all eight principal-sending checkboxes. It must alternate
        /// with UnsubscribePrincipaisEnvio. Calling it twice with no unsubscribe in between
        /// attaches the handler twice, and it then runs twice per change.
        /// </summary>
        private void SubscribePrincipaisEnvio()
        {
            this.respPEnvioCAGEDCheckBox.CheckedChanged += new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioDIRFCheckBox.CheckedChanged += new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioGFIPCheckBox.CheckedChanged += new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioGRRFCheckBox.CheckedChanged += new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioRAISCheckBox.CheckedChanged += new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioCRCheckBox.CheckedChanged += new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioESocialCheckBox.CheckedChanged += new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioNISCheckBox.CheckedChanged += new EventHandler(respPEnvioCheckBox_CheckedChanged);
        }

        /// <summary>
        /// Detaching with a new EventHandler instance works because delegates compare equal by
        /// target and method. Detaching a handler that is not attached does nothing.
        /// </summary>
        private void UnsubscribePrincipaisEnvio()
        {
            this.respPEnvioCAGEDCheckBox.CheckedChanged -= new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioDIRFCheckBox.CheckedChanged -= new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioGFIPCheckBox.CheckedChanged -= new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioGRRFCheckBox.CheckedChanged -= new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioRAISCheckBox.CheckedChanged -= new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioCRCheckBox.CheckedChanged -= new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioESocialCheckBox.CheckedChanged -= new EventHandler(respPEnvioCheckBox_CheckedChanged);
            this.respPEnvioNISCheckBox.CheckedChanged -= new EventHandler(respPEnvioCheckBox_CheckedChanged);
        }

        /// <summary>
        /// Queues the Responsavel whose principal-sending flag for this document type
        /// ProcessaPrincipaisEnvio will clear. The first entry wins: a later call for the same type
        /// keeps the earlier responsavel and does not replace it.
        /// </summary>
        private void AdicionaPrincipalEnvioParaSubstituicao(TipoDocumento tipoDocumento, Responsavel responsavel)
        {
            if (!PrincipaisEnvio.ContainsKey(tipoDocumento))
                PrincipaisEnvio.Add(tipoDocumento, responsavel);
        }

        /// <summary>
        /// Drops a queued type so its flag is left untouched. A type that is not queued is ignored.
        /// </summary>
        private void RemoverPrincipalEnvioDaSubstituicao(TipoDocumento tipoDocumento)
        {
            if (PrincipaisEnvio.ContainsKey(tipoDocumento))
                PrincipaisEnvio.Remove(tipoDocumento);
        }

        /// <summary>
        /// Same first-entry-wins queue as the sending version, but for the information flag, which
        /// ProcessaPrincipaisInformacao applies.
        /// </summary>
        private void AdicionaPrincipalInformacaoParaSubstituicao(TipoDocumento tipoDocumento, Responsavel responsavel)
        {
            if (!PrincipaisInformacao.ContainsKey(tipoDocumento))
                PrincipaisInformacao.Add(tipoDocumento, responsavel);
        }

        /// <summary>
        /// Removes a queued information type. A type that is not queued is ignored.
        /// </summary>
        private void RemoverPrincipalInformacaoDaSubstituicao(TipoDocumento tipoDocumento)
        {
            if (PrincipaisInformacao.ContainsKey(tipoDocumento))
                PrincipaisInformacao.Remove(tipoDocumento);
        }

        /// <summary>
        /// TipoDocumento is used as bit flags, and each queued type clears only its own bit.
        /// Example: flags CAGED|GFIP with key CAGED give GFIP after &amp;= ~CAGED. Only the values'
        /// properties change, not the dictionary, so looping over Keys is not disturbed. Entries
        /// stay queued, and a second run changes nothing because the bits are already clear.
        /// </summary>
        private void ProcessaPrincipaisEnvio()
        {
            foreach (TipoDocumento tipo in PrincipaisEnvio.Keys)
                PrincipaisEnvio[tipo].PrincipalResponsavelEnvio &= ~tipo;
        }

        /// <summary>
        /// Same bit clearing as ProcessaPrincipaisEnvio, applied to PrincipalResponsavelInformacao.
        /// </summary>
        private void ProcessaPrincipaisInformacao()
        {
            foreach (TipoDocumento tipo in PrincipaisInformacao.Keys)
                PrincipaisInformacao[tipo].PrincipalResponsavelInformacao &= ~tipo;
        }

        private void HabilitaCheckDeclaracao()
        {
            // The preposto checkbox is usable only for CNO. For every other type it is also
            // unchecked and its details are cleared.
            HabilitaPreposto(tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.CNO);

            // CNPJ and CPF pass false and CNO passes true. Any other value, including no
            // selection, falls to the default and disables and clears every declaration checkbox.
            switch (tipoInscricaoComboBox.TipoInscricaoSelecionada)
            {
                case TipoInscricao.CNPJ:
                case TipoInscricao.CPF:
                    HabilitaChecksConformeInscricao(false);
                    break;
                case TipoInscricao.CNO:
                    HabilitaChecksConformeInscricao(true);
                    break;
                default:
                    DesabilitaTodosChecksDeclaracao();
                    break;
            }
        }

        private void prepostoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the detail group in step with the user's choice whenever the box changes.
            HabilitarDetalhesPreposto(prepostoCheckBox.Checked);
        }

        private void HabilitaPreposto(bool habilitar)
        {
            prepostoCheckBox.Enabled = habilitar;

            // Unchecking when disabled means a disabled preposto box never stays checked.
            if (!habilitar)
                prepostoCheckBox.Checked = false;

            // Syncs the details from the resulting Checked value. This is also needed when Checked
            // did not change, because then no CheckedChanged event is raised.
            HabilitarDetalhesPreposto(prepostoCheckBox.Checked);
        }

        private void HabilitarDetalhesPreposto(bool habilitar)
        {
            prepostoGroupBox.Enabled = habilitar;

            // Turning the details off also clears cargo, CTPS, RG and PIS/PASEP, so values typed
            // earlier do not stay in the disabled group.
            if(!habilitar)
            {
                cargoTextBox.CargoSelecionado = null;
                CTPSTextBox.Clear();
                RGTextBox.Clear();
                PISPASEPTextBox.Clear();
            }
        }

        /// <summary>
        /// true enables eSocial, DIRF, CR, NIS and coordenadorEstagio and disables CAGED, GFIP,
        /// GRRF and RAIS; false does the reverse. The Enabled assignments come first, then the
        /// group just disabled is unchecked so none of its boxes stays checked.
        /// </summary>
        private void HabilitaChecksConformeInscricao(bool tipoInscricaoCPF)
        {
            respEnvioESocialCheckBox.Enabled = tipoInscricaoCPF;
            respPEnvioESocialCheckBox.Enabled = tipoInscricaoCPF;
            respInfoESocialCheckBox.Enabled = tipoInscricaoCPF;
            respPInfoESocialCheckBox.Enabled = tipoInscricaoCPF;
            respEnvioDIRFCheckBox.Enabled = tipoInscricaoCPF;
            respPEnvioDIRFCheckBox.Enabled = tipoInscricaoCPF;
            respInfoDIRFCheckBox.Enabled = tipoInscricaoCPF;
            respPInfoDIRFCheckBox.Enabled = tipoInscricaoCPF;
            respEnvioCRCheckBox.Enabled = tipoInscricaoCPF;
            respPEnvioCRCheckBox.Enabled = tipoInscricaoCPF;
            respInfoCRCheckBox.Enabled = tipoInscricaoCPF;
            respPInfoCRCheckBox.Enabled = tipoInscricaoCPF;
            respEnvioNISCheckBox.Enabled = tipoInscricaoCPF;
            respPEnvioNISCheckBox.Enabled = tipoInscricaoCPF;
            respInfoNISCheckBox.Enabled = tipoInscricaoCPF;
            respPInfoNISCheckBox.Enabled = tipoInscricaoCPF;
            coordenadorEstagioCheckBox.Enabled = tipoInscricaoCPF;

            respEnvioCAGEDCheckBox.Enabled = !tipoInscricaoCPF;
            respPEnvioCAGEDCheckBox.Enabled = !tipoInscricaoCPF;
            respInfoCAGEDCheckBox.Enabled = !tipoInscricaoCPF;
            respPInfoCAGEDCheckBox.Enabled = !tipoInscricaoCPF;
            respEnvioGFIPCheckBox.Enabled = !tipoInscricaoCPF;
            respPEnvioGFIPCheckBox.Enabled = !tipoInscricaoCPF;
            respInfoGFIPCheckBox.Enabled = !tipoInscricaoCPF;
            respPInfoGFIPCheckBox.Enabled = !tipoInscricaoCPF;
            respEnvioGRRFCheckBox.Enabled = !tipoInscricaoCPF;
            respPEnvioGRRFCheckBox.Enabled = !tipoInscricaoCPF;
            respInfoGRRFCheckBox.Enabled = !tipoInscricaoCPF;
            respPInfoGRRFCheckBox.Enabled = !tipoInscricaoCPF;
            respEnvioRAISCheckBox.Enabled = !tipoInscricaoCPF;
            respPEnvioRAISCheckBox.Enabled = !tipoInscricaoCPF;
            respInfoRAISCheckBox.Enabled = !tipoInscricaoCPF;
            respPInfoRAISCheckBox.Enabled = !tipoInscricaoCPF;

            if (tipoInscricaoCPF)
            {
                // Handlers are detached while the boxes are set to false, so
                // respPEnvioCheckBox_CheckedChanged does not run for these resets. Reattaching
                // right after keeps each handler attached exactly once.
                UnsubscribePrincipaisEnvio();

                respEnvioCAGEDCheckBox.Checked = false;
                respPEnvioCAGEDCheckBox.Checked = false;
                respEnvioGFIPCheckBox.Checked = false;
                respPEnvioGFIPCheckBox.Checked = false;
                respEnvioGRRFCheckBox.Checked = false;
                respPEnvioGRRFCheckBox.Checked = false;
                respEnvioRAISCheckBox.Checked = false;
                respPEnvioRAISCheckBox.Checked = false;

                SubscribePrincipaisEnvio();

                // The information checkboxes get the same detach, reset and reattach cycle with
                // their own subscription pair.
                UnsubscribePrincipaisInformacao();

                respInfoCAGEDCheckBox.Checked = false;
                respPInfoCAGEDCheckBox.Checked = false;
                respInfoGFIPCheckBox.Checked = false;
                respPInfoGFIPCheckBox.Checked = false;
                respInfoGRRFCheckBox.Checked = false;
                respPInfoGRRFCheckBox.Checked = false;
                respInfoRAISCheckBox.Checked = false;
                respPInfoRAISCheckBox.Checked = false;

                SubscribePrincipaisInformacao();
            }
            else
            {
                // Mirror of the branch above: the eSocial, DIRF, CR and NIS boxes are cleared
                // under detached handlers.
                UnsubscribePrincipaisEnvio();

                respEnvioESocialCheckBox.Checked = false;
                respPEnvioESocialCheckBox.Checked = false;
                respEnvioDIRFCheckBox.Checked = false;
                respPEnvioDIRFCheckBox.Checked = false;
                respEnvioCRCheckBox.Checked = false;
                respPEnvioCRCheckBox.Checked = false;
                respEnvioNISCheckBox.Checked = false;
                respPEnvioNISCheckBox.Checked = false;

                SubscribePrincipaisEnvio();

                UnsubscribePrincipaisInformacao();

                respInfoESocialCheckBox.Checked = false;
                respPInfoESocialCheckBox.Checked = false;
                respInfoDIRFCheckBox.Checked = false;
                respPInfoDIRFCheckBox.Checked = false;
                respInfoCRCheckBox.Checked = false;
                respPInfoCRCheckBox.Checked = false;
                respInfoNISCheckBox.Checked = false;
                respPInfoNISCheckBox.Checked = false;

                SubscribePrincipaisInformacao();

                // coordenadorEstagio is cleared only on this path, because only here is it
                // disabled. It is not part of either handler group.
                coordenadorEstagioCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Used when no valid inscription type is selected. Every declaration checkbox is disabled
        /// first, then all sixteen sending and sixteen information boxes are unchecked using the
        /// same detach and reattach pattern.
        /// </summary>
        private void DesabilitaTodosChecksDeclaracao()
        {
            respEnvioESocialCheckBox.Enabled = false;
            respPEnvioESocialCheckBox.Enabled = false;
            respInfoESocialCheckBox.Enabled = false;
            respPInfoESocialCheckBox.Enabled = false;
            respEnvioDIRFCheckBox.Enabled = false;
            respPEnvioDIRFCheckBox.Enabled = false;
            respInfoDIRFCheckBox.Enabled = false;
            respPInfoDIRFCheckBox.Enabled = false;
            respEnvioCRCheckBox.Enabled = false;
            respPEnvioCRCheckBox.Enabled = false;
            respInfoCRCheckBox.Enabled = false;
            respPInfoCRCheckBox.Enabled = false;
            respEnvioNISCheckBox.Enabled = false;
            respPEnvioNISCheckBox.Enabled = false;
            respInfoNISCheckBox.Enabled = false;
            respPInfoNISCheckBox.Enabled = false;
            coordenadorEstagioCheckBox.Enabled = false;

            respEnvioCAGEDCheckBox.Enabled = false;
            respPEnvioCAGEDCheckBox.Enabled = false;
            respInfoCAGEDCheckBox.Enabled = false;
            respPInfoCAGEDCheckBox.Enabled = false;
            respEnvioGFIPCheckBox.Enabled = false;
            respPEnvioGFIPCheckBox.Enabled = false;
            respInfoGFIPCheckBox.Enabled = false;
            respPInfoGFIPCheckBox.Enabled = false;
            respEnvioGRRFCheckBox.Enabled = false;
            respPEnvioGRRFCheckBox.Enabled = false;
            respInfoGRRFCheckBox.Enabled = false;
            respPInfoGRRFCheckBox.Enabled = false;
            respEnvioRAISCheckBox.Enabled = false;
            respPEnvioRAISCheckBox.Enabled = false;
            respInfoRAISCheckBox.Enabled = false;
            respPInfoRAISCheckBox.Enabled = false;


            UnsubscribePrincipaisEnvio();

            respEnvioCAGEDCheckBox.Checked = false;
            respPEnvioCAGEDCheckBox.Checked = false;
            respEnvioGFIPCheckBox.Checked = false;
            respPEnvioGFIPCheckBox.Checked = false;
            respEnvioGRRFCheckBox.Checked = false;
            respPEnvioGRRFCheckBox.Checked = false;
            respEnvioRAISCheckBox.Checked = false;
            respPEnvioRAISCheckBox.Checked = false;
            respEnvioESocialCheckBox.Checked = false;
            respPEnvioESocialCheckBox.Checked = false;
            respEnvioNISCheckBox.Checked = false;
            respPEnvioNISCheckBox.Checked = false;
            respEnvioDIRFCheckBox.Checked = false;
            respPEnvioDIRFCheckBox.Checked = false;
            respEnvioCRCheckBox.Checked = false;
            respPEnvioCRCheckBox.Checked = false;

            SubscribePrincipaisEnvio();

            UnsubscribePrincipaisInformacao();

            respInfoCAGEDCheckBox.Checked = false;
            respPInfoCAGEDCheckBox.Checked = false;
            respInfoGFIPCheckBox.Checked = false;
            respPInfoGFIPCheckBox.Checked = false;
            respInfoGRRFCheckBox.Checked = false;
            respPInfoGRRFCheckBox.Checked = false;
            respInfoRAISCheckBox.Checked = false;
            respPInfoRAISCheckBox.Checked = false;
            respInfoESocialCheckBox.Checked = false;
            respPInfoESocialCheckBox.Checked = false;
            respInfoNISCheckBox.Checked = false;
            respPInfoNISCheckBox.Checked = false;
            respInfoDIRFCheckBox.Checked = false;
            respPInfoDIRFCheckBox.Checked = false;
            respInfoCRCheckBox.Checked = false;
            respPInfoCRCheckBox.Checked = false;

            SubscribePrincipaisInformacao();

            // The coordinator box is not covered by either subscription pair, so it is cleared
            // after the handlers are back.
            this.coordenadorEstagioCheckBox.Checked = false;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Copies the CEP lookup result into the address controls: street type, street, district
        /// and municipality id. Other address fields are left as they are. endereco is dereferenced
        /// directly, so a null value would throw NullReferenceException.
        /// </summary>
        private void cepTextBox_CEPChanged(Endereco endereco)
        {
            this.tipoLogradouroComboBox.TipoLogradouroSelecionado = endereco.TipoLogradouro;
            this.enderecoTextBox.Text = endereco.Logradouro;
            this.bairroTextBox.Text = endereco.Bairro;
            this.cidadeTextBox.IdMunicipio = endereco.IdCidade;
        }

        private void importarCommand_CommandExecute(object sender, EventArgs e)
        {
            // Funcao selects the import routine that the dialog runs, and Controle passes this
            // form to it.
            RadarImportacaoForm form = new RadarImportacaoForm() { Modulo = Modulo.Desenvolvimento, Funcao = "ResponsavelImp", Controle = this, Text = "Importação de Responsáveis" };
            // Shown modally, owned by the form that contains this control, so execution waits here
            // until the dialog closes.
            form.ShowDialog(this.FindForm());

            // The application reloads only when ImportouRegistros reports that records came in. A
            // cancelled or empty import skips the refresh.
            if (form.ImportouRegistros) RadarWinApp.Current.Atualiza();
        }

        private void exportarCommand_CommandExecute(object sender, EventArgs e)
        {
            // Built like the import dialog but with the export routine. No refresh follows after
            // it closes.
            RadarExportacaoForm form = new RadarExportacaoForm()
            {
                Modulo = ELDETEC.Radar.Modulo.Desenvolvimento,
                Funcao = "ResponsavelExp",
                Controle = this,
                Text = "Exportação de Responsáveis"
            };
            form.ShowDialog(this.FindForm());
        }

        #endregion
    }
}
