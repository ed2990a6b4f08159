/*
 * Handles the main payroll window's menu commands. Most handlers pass a module and an executable
 * name to RadarWinApp.ExecutaProgramaRadar, and a few add an argument built by GetParametros. The
 * rest open a form modally inside a using block, so the form is disposed once the dialog closes,
 * because ShowDialog does not dispose it. The CNAB handlers delegate to public ExecutaTela
 * methods, which other code can also call with any sender. Only the general properties handler
 * refreshes in-memory settings afterwards, and only when its dialog returns OK.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Integracao.Financeiro;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.CNAB;
using WK.Windows;
using WK.Windows.Forms;

namespace Folha
{
    partial class MainForm
    {
        private void movimentosReajusteSalarialCommand_CommandExecute(object sender, EventArgs e)
        {
            // Handlers of this shape keep no state and do nothing after the call, so a new
            // launcher only needs the module and the executable name.
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPReaSal.exe");
        }

        private void movimentosTransferenciaCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPTransf.exe");
        }

        private void movimentosTreinamentoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPLancTrein.exe");
        }

        private void movimentosASOCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPASO.exe");
        }

        private void movimentosCATCommand_CommandExecute(object sender, EventArgs e)
        {
            // Passes Modulo.RadarNucleo instead of Modulo.RadarFolha, as the programming command
            // below does.
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarNucleo, "DFCAT.exe");
        }

        /// <summary>
        /// Public so code outside the menu can open the screen; sender and e are ignored.
        /// </summary>
        public void ExecutaTelaAberturaDeContas(object sender, EventArgs e)
        {
            // The company is read from RadarInstance.EmpresaAtual at click time, so switching
            // companies before clicking changes what the form receives.
            using (EmissaoCNABForm frm = new EmissaoCNABForm(RadarInstance.EmpresaAtual))
            {
                // With no owner argument, WinForms uses the currently active window as the owner.
                frm.ShowDialog();
            }
        }

        public void ExecutaTelaPagamentos(object sender, EventArgs e)
        {
            // The try covers both the constructor and ShowDialog, so a consistency failure raised
            // while building the form is reported the same way.
            try
            {
                // Hands the original sender to the form along with two file types, credit to bank
                // account and TED.
                using (CNABForm frm = new CNABForm(sender, TipoArquivoCNAB.CreditoContaBanco, TipoArquivoCNAB.TED))
                {
                    frm.ShowDialog(this);
                }
            }
            catch (WK.WKConsistenciaException ex)
            {
                // Only WKConsistenciaException becomes a message box; any other exception
                // propagates to the caller.
                this.MessageBox(ex.Message);
            }
        }

        /// <summary>
        /// The three CNAB menu handlers forward to the public ExecutaTela methods, so a change to a
        /// screen made there also reaches callers outside the menu.
        /// </summary>
        private void movimentosArquivoCNABPagamentoCommand_CommandExecute(object sender, EventArgs e)
        {
            ExecutaTelaPagamentos(sender, e);
        }

        private void movimentosArquivosCNABHoleriteCommand_CommandExecute(object sender, EventArgs e)
        {
            ExecutaTelaHolerites(sender, e);
        }

        private void movimentosArquivoCNABAberturaContaCommand_CommandExecute(
            object sender, EventArgs e)
        {
            ExecutaTelaAberturaDeContas(sender, e);
        }

        private void movimentosTerceirosMaoDeObraCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "AltaVia.exe");
        }

        private void movimentosObraTerceirosPagamentosCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPPag.exe");
        }

        private void movimentosObraTerceirosRecebimentosCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPRec.exe");
        }

        private void movimentosComposicaoValoresCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPCompVal.exe");
        }        

        private void movimentosContabilizacaoRadarContabilCommand_CommandExecute(object sender, EventArgs e)
        {
            // Starts FPContab.exe with no extra argument; the handlers below start the same
            // executable with a "T" argument per target.
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPContab.exe");
        }

        private void movimentosIntegracaoFinanceiroCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPFinanc.exe");
        }

        private void movimentosContabilizacaoSiareCommand_CommandExecute(object sender, EventArgs e)
        {
            // Same executable as the plain accounting command, differing only in the value given
            // with "T": SIARE here, then Krypton and Alserv.
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPContab.exe", GetParametros<string>("T", "SIARE"));
        }

        private void movimentosContabilizacaoKryptonCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPContab.exe", GetParametros<string>("T", "Krypton"));
        }

        private void movimentosContabilizacaoAlservCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPContab.exe", GetParametros<string>("T", "Alserv"));
        }

        private void movimentosLancamentoVTCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPLancVT.exe");
        }

        private void movimentosCalculoVTCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPCalcVT.exe");
        }

        private void movimentosPrevidenciaSocialCompensacaoINSSCommand_CommandExecute(
            object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPCmpINSS.exe");
        }

        private void movimentosProgramacoesCommand_CommandExecute(object sender, EventArgs e)
        {
            // Starts a core-module program and passes "FP" under the key "M".
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarNucleo, "DFProg.exe", GetParametros<string>("M", "FP"));
        }

        private void eSocialPainelCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPPainel.exe");
        }

        private void eSocialPeriodicosCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPPeriodo.exe");
        }

        private void propriedadesGeraisCommand_CommandExecute(object sender, EventArgs e)
        {
            // AtualizaPropriedadesFolha runs after the dialog closes but before the using block
            // disposes the form; a Cancel result leaves the in-memory properties unchanged.
            using (PropriedadesFolhaForm frm = new PropriedadesFolhaForm())
            {
                // Se Houve Alterações.
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Atualiza as Propriedades da Folha na Memória.
                    AtualizaPropriedadesFolha();
                }
            }
        }

        private void propriedadesFiliaisCommand_CommandExecute(object sender, EventArgs e)
        {
            using (PropriedadesFilialForm frm = new PropriedadesFilialForm())
            {
                // Passing this makes the main window the dialog's owner, unlike the email dialog
                // below.
                frm.ShowDialog(this);
            }
        }

        private void arquivoPropriedadesPermissoesCommand_CommandExecute(object sender, EventArgs e)
        {
            using (PermissoesFilialForm frm = new PermissoesFilialForm())
            {
                frm.ShowDialog(this);
            }
        }

        private void propriedadesEmailCommand_CommandExecute(object sender, EventArgs e)
        {
            using (EmailForm frm = new EmailForm())
            {
                // Called without an owner, like the account-opening screen.
                frm.ShowDialog();
            }
        }

        private void arquivoExportarContabilidadeCommand_CommandExecute(object sender, EventArgs e)
        {
            // Shows the export form from the FPContab namespace inside this process rather than
            // starting FPContab.exe as the accounting commands do.
            using (FPContab.ExportacaoContabilidadeSAPForm frm = new FPContab.ExportacaoContabilidadeSAPForm())
            {
                frm.ShowDialog(this);
            }
        }

        private void exibirCalculadoraCommand_CommandExecute(object sender, EventArgs e)
        {
            // The calculator is started from the Modulo.RadarObjetos module rather than from the
            // payroll module.
            RadarWinApp.ExecutaProgramaRadar(Modulo.RadarObjetos, "PNCalculadora.exe");
        }
    }
}
