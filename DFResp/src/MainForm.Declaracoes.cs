/*
 * Keeps the declaration checkboxes in step with a Responsavel's document flags and with the
 * registration type chosen in tipoInscricaoComboBox. TipoDocumento is used as a bit-flag set, and
 * each document type has four checkboxes: sending, principal sending, information and principal
 * information. MostrarResponsaveisEnvio loads a person's flags into the sending rows, and
 * HabilitaCheckDeclaracao enables the group of documents that fits the registration type and
 * unchecks the other group. Every change the code makes to a principal checkbox happens while its
 * CheckedChanged handler is detached. The PrincipaisEnvio and PrincipaisInformacao dictionaries
 * queue one person per document type, and the Processa methods clear that type's principal bit on
 * each queued person.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;

namespace DFResp
{
    public partial class MainForm : RadarDataForm
    {
        /// <summary>
        /// Copies editado's ResponsavelEnvio and PrincipalResponsavelEnvio flags into the sending
        /// and principal-sending checkboxes. For example, ResponsavelEnvio = Caged | Gfip checks
        /// only the CAGED and GFIP sending boxes.
        /// </summary>
        private void MostrarResponsaveisEnvio(Responsavel editado)
        {
            respEnvioCAGEDCheckBox.Checked = editado.ResponsavelEnvio.HasFlag(TipoDocumento.Caged);
            respEnvioDIRFCheckBox.Checked = editado.ResponsavelEnvio.HasFlag(TipoDocumento.Dirf);
            respEnvioGFIPCheckBox.Checked = editado.ResponsavelEnvio.HasFlag(TipoDocumento.Gfip);
            respEnvioGRRFCheckBox.Checked = editado.ResponsavelEnvio.HasFlag(TipoDocumento.Grrf);
            respEnvioRAISCheckBox.Checked = editado.ResponsavelEnvio.HasFlag(TipoDocumento.Rais);
            respEnvioCRCheckBox.Checked = editado.ResponsavelEnvio.HasFlag(TipoDocumento.ContribuicaoRetida);
            respEnvioESocialCheckBox.Checked = editado.ResponsavelEnvio.HasFlag(TipoDocumento.ESocial);
            respEnvioNISCheckBox.Checked = editado.ResponsavelEnvio.HasFlag(TipoDocumento.Nis);
            // For a CPF registration, each sending checkbox in the CPF group (eSocial, CR, DIRF,
            // NIS) is disabled while the person is principal for that document. For example, a
            // person who is principal for Dirf cannot change their DIRF sending box. Other types
            // leave Enabled as it was.
            if (editado.TipoInscricao == TipoInscricao.Cpf)
            {
                respEnvioESocialCheckBox.Enabled =
                    !editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.ESocial);
                respEnvioCRCheckBox.Enabled =
                    !editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.ContribuicaoRetida);
                respEnvioDIRFCheckBox.Enabled =
                    !editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Dirf);
                respEnvioNISCheckBox.Enabled =
                    !editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Nis);
            }
            // This is the same lock for the CAGED, GFIP, GRRF and RAIS group, and it applies only
            // to CpfEmployer and Cnpj registrations.
            if (editado.TipoInscricao == TipoInscricao.CpfEmployer || editado.TipoInscricao == TipoInscricao.Cnpj)
            {
                respEnvioCAGEDCheckBox.Enabled =
                    !editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Caged);
                respEnvioGFIPCheckBox.Enabled =
                    !editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Gfip);
                respEnvioGRRFCheckBox.Enabled =
                    !editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Grrf);
                respEnvioRAISCheckBox.Enabled =
                    !editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Rais);
            }
            // Setting Checked raises CheckedChanged when the value changes. Detaching the handler
            // here and reattaching it at the end means loading a person does not run
            // respPEnvioCheckBox_CheckedChanged.
            UnsubscribePrincipaisEnvio();
            respPEnvioCAGEDCheckBox.Checked =
                editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Caged);
            respPEnvioDIRFCheckBox.Checked =
                editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Dirf);
            respPEnvioGFIPCheckBox.Checked =
                editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Gfip);
            respPEnvioGRRFCheckBox.Checked =
                editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Grrf);
            respPEnvioRAISCheckBox.Checked =
                editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Rais);
            respPEnvioCRCheckBox.Checked =
                editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.ContribuicaoRetida);
            respPEnvioESocialCheckBox.Checked =
                editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.ESocial);
            respPEnvioNISCheckBox.Checked =
                editado.PrincipalResponsavelEnvio.HasFlag(TipoDocumento.Nis);
            SubscribePrincipaisEnvio();
        }

        /// <summary>
        /// Attaches one shared handler to all eight principal-sending checkboxes. Calls must
        /// alternate with UnsubscribePrincipaisEnvio: two Subscribe calls in a row attach the
        /// handler twice, so it would run twice for each change.
        /// </summary>
        private void SubscribePrincipaisEnvio()
        {
            respPEnvioCAGEDCheckBox.CheckedChanged += respPEnvioCheckBox_CheckedChanged;
            respPEnvioDIRFCheckBox.CheckedChanged += respPEnvioCheckBox_CheckedChanged;
            respPEnvioGFIPCheckBox.CheckedChanged += respPEnvioCheckBox_CheckedChanged;
            respPEnvioGRRFCheckBox.CheckedChanged += respPEnvioCheckBox_CheckedChanged;
            respPEnvioRAISCheckBox.CheckedChanged += respPEnvioCheckBox_CheckedChanged;
            respPEnvioCRCheckBox.CheckedChanged += respPEnvioCheckBox_CheckedChanged;
            respPEnvioESocialCheckBox.CheckedChanged += respPEnvioCheckBox_CheckedChanged;
            respPEnvioNISCheckBox.CheckedChanged += respPEnvioCheckBox_CheckedChanged;
        }

        /// <summary>
        /// Removing a delegate that is not attached does nothing, so this can be called when the
        /// handlers are already detached.
        /// </summary>
        private void UnsubscribePrincipaisEnvio()
        {
            respPEnvioCAGEDCheckBox.CheckedChanged -= respPEnvioCheckBox_CheckedChanged;
            respPEnvioDIRFCheckBox.CheckedChanged -= respPEnvioCheckBox_CheckedChanged;
            respPEnvioGFIPCheckBox.CheckedChanged -= respPEnvioCheckBox_CheckedChanged;
            respPEnvioGRRFCheckBox.CheckedChanged -= respPEnvioCheckBox_CheckedChanged;
            respPEnvioRAISCheckBox.CheckedChanged -= respPEnvioCheckBox_CheckedChanged;
            respPEnvioCRCheckBox.CheckedChanged -= respPEnvioCheckBox_CheckedChanged;
            respPEnvioESocialCheckBox.CheckedChanged -= respPEnvioCheckBox_CheckedChanged;
            respPEnvioNISCheckBox.CheckedChanged -= respPEnvioCheckBox_CheckedChanged;
        }

        /// <summary>
        /// Queues responsavel so ProcessaPrincipaisEnvio later clears its principal-sending bit for
        /// tipoDocumento. If a person is already queued for that type, the first one stays and this
        /// call does nothing.
        /// </summary>
        private void AdicionaPrincipalEnvioParaSubstituicao(TipoDocumento tipoDocumento, Responsavel responsavel)
        {
            if (!PrincipaisEnvio.ContainsKey(tipoDocumento))
            {
                PrincipaisEnvio.Add(tipoDocumento, responsavel);
            }
        }

        /// <summary>
        /// Takes the type out of the queue; an absent key leaves the dictionary unchanged.
        /// </summary>
        private void RemoverPrincipalEnvioDaSubstituicao(TipoDocumento tipoDocumento)
        {
            if (PrincipaisEnvio.ContainsKey(tipoDocumento))
            {
                PrincipaisEnvio.Remove(tipoDocumento);
            }
        }

        /// <summary>
        /// Works like AdicionaPrincipalEnvioParaSubstituicao, but for the information queue: the
        /// first person queued for a type is kept.
        /// </summary>
        private void AdicionaPrincipalInformacaoParaSubstituicao(TipoDocumento tipoDocumento, Responsavel responsavel)
        {
            if (!PrincipaisInformacao.ContainsKey(tipoDocumento))
            {
                PrincipaisInformacao.Add(tipoDocumento, responsavel);
            }
        }

        /// <summary>
        /// An absent key leaves the information queue unchanged.
        /// </summary>
        private void RemoverPrincipalInformacaoDaSubstituicao(TipoDocumento tipoDocumento)
        {
            if (PrincipaisInformacao.ContainsKey(tipoDocumento))
            {
                PrincipaisInformacao.Remove(tipoDocumento);
            }
        }

        /// <summary>
        /// Clears each queued type's bit on the person queued for it, and leaves the queue itself
        /// in place. Only properties of the values change, not the dictionary, so enumerating Keys
        /// stays valid during the loop.
        /// </summary>
        private void ProcessaPrincipaisEnvio()
        {
            foreach (TipoDocumento tipo in PrincipaisEnvio.Keys)
            {
                Responsavel responsavel = PrincipaisEnvio[tipo];
                // The bit is cleared with AND NOT. For example, flags Dirf | Nis with tipo Dirf
                // leave only Nis, and a bit that was not set stays unset.
                responsavel.PrincipalResponsavelEnvio &= ~tipo;
            }
        }

        /// <summary>
        /// Works like ProcessaPrincipaisEnvio, but clears bits in PrincipalResponsavelInformacao.
        /// </summary>
        private void ProcessaPrincipaisInformacao()
        {
            foreach (TipoDocumento tipo in PrincipaisInformacao.Keys)
            {
                Responsavel responsavel = PrincipaisInformacao[tipo];
                // For example, flags Rais | Caged with tipo Rais become Caged.
                responsavel.PrincipalResponsavelInformacao &= ~tipo;
            }
        }

        /// <summary>
        /// CpfEmployer and Cnpj share one checkbox layout and Cpf has the other. Any other
        /// selection disables and unchecks every declaration checkbox.
        /// </summary>
        private void HabilitaCheckDeclaracao()
        {
            switch (tipoInscricaoComboBox.TipoInscricaoSelecionada)
            {
                case TipoInscricao.CpfEmployer:
                case TipoInscricao.Cnpj:
                    HabilitaChecksConformeInscricao(false);
                    break;
                case TipoInscricao.Cpf:
                    HabilitaChecksConformeInscricao(true);
                    break;
                default:
                    DesabilitaTodosChecksDeclaracao();
                    break;
            }
        }

        /// <summary>
        /// Passing true enables the four eSocial, DIRF, CR and NIS checkboxes plus
        /// coordenadorEstagioCheckBox, and disables the CAGED, GFIP, GRRF and RAIS checkboxes.
        /// Passing false reverses both groups. The disabled group is then unchecked so no flag
        /// stays set for a document the registration type does not use.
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
            // For CPF, the CAGED, GFIP, GRRF and RAIS boxes are cleared. Principal boxes are set
            // only while their handlers are detached, and each group is reattached right after it
            // is set.
            if (tipoInscricaoCPF)
            {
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
                // For CpfEmployer or Cnpj, the eSocial, DIRF, CR and NIS boxes are cleared, using
                // the same detach and reattach order as the CPF branch.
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
                // coordenadorEstagioCheckBox is not one of the principal boxes, so it is cleared
                // after the handlers are reattached. The CPF branch leaves it as it is, because it
                // stays enabled for CPF.
                coordenadorEstagioCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Disables all 33 declaration checkboxes (eight document types times four boxes, plus
        /// coordenadorEstagioCheckBox) and then unchecks each one.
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
            // The sending and principal-sending boxes for all eight types are cleared with the
            // principal handlers detached, so no principal change is processed while the form is
            // being reset.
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
            // The information rows are reset the same way, between UnsubscribePrincipaisInformacao
            // and SubscribePrincipaisInformacao.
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
            coordenadorEstagioCheckBox.Checked = false;
        }
    }
}
