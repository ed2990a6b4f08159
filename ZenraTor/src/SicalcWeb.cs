/*
 * Drives a WebView2 browser through one of three government web forms, chosen by the generation
 * option: DARF calculation on Sicalc, the SEFAZ-PR GRPR guide, or a payment search on the e-CAC
 * portal. The constructor reads the input file into fields, and for DARF also two pipe-separated
 * lookup files of revenue codes and quarter options. FormLoad starts the browser and opens the
 * first page. From then on, every NavigationCompleted event reaches NavegacaoCompleta, which
 * checks the loaded URL and injects JavaScript to fill and submit that step. Fields such as
 * emissoes, m_bRealizouPesquisa, m_nDarf and the e-CAC counters carry state between page loads, so
 * the order in which pages load decides what runs next. For e-CAC, the listing and composition
 * pages are scraped from raw HTML at fixed text offsets, and the results overwrite the input file
 * as semicolon-separated lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using Microsoft.Web.WebView2.WinForms;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Web.WebView2.Core;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.IO;
using System.Text;
using System.Globalization;

namespace ZenraTor
{
    public partial class SicalcWeb : Form
    {
        /// <summary>
        /// Parsed from the numeric option string; it selects the branch taken in the constructor,
        /// FormLoad and NavegacaoCompleta.
        /// </summary>
        private eOPCAO_GERACAO m_OpGeracao;
        /// <summary>
        /// In e-CAC mode the same path receives the scraped results written by MontaResultadosECAC.
        /// </summary>
        private string m_sArquivo = "";
        private string m_sArquivoCodigos = "";
        private string m_sArquivoTrimestres = "";
        /// <summary>
        /// Control number of the next e-CAC listing row that AcaoBuscaResultados reads. It starts
        /// at 2 because listing row controls are numbered from ctl02, and it keeps its value
        /// between calls.
        /// </summary>
        private int m_nDarf = 2;
        /// <summary>
        /// Index into m_dadosDarf of the record being typed; ExecutaBlocoObservacao reads it
        /// instead of taking a parameter.
        /// </summary>
        private int m_hPosicao;
        /// <summary>
        /// CNPJ text taken from the e-CAC results page; it becomes the first line of the output
        /// file.
        /// </summary>
        private string cnpjFilialEcac = "";
        /// <summary>
        /// Created up front so the login branch can read its members even before an e-CAC line has
        /// been read.
        /// </summary>
        private DadosAcessoECAC m_dadosECAC = new DadosAcessoECAC();

        /// <summary>
        /// Each URL below is compared with CoreWebView2.Source to pick the step to run. Most
        /// comparisons need exact equality, so an added query string makes a page fall through
        /// every branch.
        /// </summary>
        private string m_sUrlInicial = "https://cav.receita.fazenda.gov.br/autenticacao/login";
        private string m_sUrlGovBr = "https://sso.acesso.gov.br/login";
        private string m_sUrlCalculo = $"https://cav.receita.fazenda.gov.br/ecac/";
        private string m_sUrlPesquisa = $"https://cav.receita.fazenda.gov.br/Servicos/ATFLA/PagtoWeb.app/Default.aspx";
        private string m_sUrlResultados = $"https://cav.receita.fazenda.gov.br/Servicos/ATFLA/PagtoWeb.app/PagtoWebList.aspx";
        private string m_sUrlResultadosComposicao = $"https://cav.receita.fazenda.gov.br/Servicos/ATFLA/PagtoWeb.app/PagtoWebListComp.aspx";

        /// <summary>
        /// One entry per input line; only created in the two DARF modes.
        /// </summary>
        List<DadosDarf> m_dadosDarf;
        /// <summary>
        /// Keyed by revenue code; Dictionary.Add throws if the codes file repeats a code.
        /// </summary>
        IDictionary<int, ARQUIVO_SICALC> MapaCodigos;
        /// <summary>
        /// Keyed by "quarter-year" text, built in LeArquivosSicalcPA and looked up in
        /// DefineOpcaoTipoPA.
        /// </summary>
        IDictionary<string, ARQUIVO_SICALCPA> MapaTrimestres;
        /// <summary>
        /// One entry per e-CAC listing row, in page order, with NumeroDocumento equal to the row's
        /// ctl number (2, 3, 4 …).
        /// </summary>
        List<DadosRegistroECAC> array = new List<DadosRegistroECAC>();

        int m_usContRegistrosECAC = 2;
        /// <summary>
        /// Control number of the listing row whose composition is requested next. It advances when
        /// a row has no composition button and after a composition page is parsed. The run ends
        /// once it reaches array.Count + 2, one past the last row number.
        /// </summary>
        int m_usContConsultaCompECAC = 2;

        /// <summary>
        /// Counts DARF records whose Calcular button was clicked; EmiteGuiasDarf runs only when it
        /// is above zero. These flags are static, so every instance of the form shares them.
        /// </summary>
        private static int emissoes;
        /// <summary>
        /// Set by NewWindowRequested; once true, later DARF navigations stop the automation.
        /// </summary>
        private static bool emitiudownload;
        /// <summary>
        /// Makes Redimen keep the 25-pixel width margin used on the calculation page.
        /// </summary>
        private static bool paginaCalculo;
        /// <summary>
        /// True when the calculation page shows the quota fieldset. It must be set before
        /// ExecutaBlocoValorPrincipal and ExecutaBlocoBotaoCalcular, which pick their CSS selectors
        /// from it.
        /// </summary>
        private static bool utilizaQuotas;
        private DadosGRPR m_dadosGRPR;
        private bool m_bEncontrouComposicao;
        /// <summary>
        /// Lets the search form be filled only on the first load of the search page.
        /// </summary>
        private bool m_bRealizouPesquisa;
        /// <summary>
        /// Once rows have been parsed, later loads of the listing page skip parsing and go straight
        /// to composition requests.
        /// </summary>
        private bool m_bEncontrouDocumentos;
        /// <summary>
        /// Set from the "S" argument; after a download it makes the application exit.
        /// </summary>
        private bool m_bVariasEmpresas;

        // Utilizado para guardar os documentos e as composições referentes a cada documento do ECAC
        // Chave = numero do Documento, Valor = composições do documento
        IDictionary<long, List<DadosRegistroECAC>> MapaRegistrosEcac;

        /// <summary>
        /// The data is loaded before InitializeComponent. Each early return after a failed check
        /// therefore skips InitializeComponent and the window sizing below.
        /// </summary>
        public SicalcWeb(string sArquivo, string opcaoGeracao, string sArquivoCodigo, string sArquioTrimestre, string variasEmpresas)
        {
            // Convert.ToUInt16 throws on non-numeric text, so the option must be a number that
            // matches an eOPCAO_GERACAO value.
            m_OpGeracao = (eOPCAO_GERACAO)Convert.ToUInt16(opcaoGeracao);

            if (variasEmpresas == "S") m_bVariasEmpresas = true;
            else m_bVariasEmpresas = false;

            if (m_OpGeracao == eOPCAO_GERACAO.DARF || m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
            {
                m_dadosDarf = new List<DadosDarf>();
                MapaCodigos = new Dictionary<int, ARQUIVO_SICALC>();
                MapaTrimestres = new Dictionary<string, ARQUIVO_SICALCPA>();
                m_sArquivo = sArquivo;
                // Every '@' is stripped from the path before it is opened.
                m_sArquivo = m_sArquivo.Replace("@", "");
                m_sArquivoCodigos = sArquivoCodigo;
                m_sArquivoTrimestres = sArquioTrimestre;
                // The checks run in this order: input records, then revenue codes, then quarter
                // options. An empty result stops at the first failing one.
                LeDadosArquivo();
                if (m_dadosDarf.Count == 0)
                {
                    _ = MessageBox.Show("Não existem registros a serem emitidos.");
                    return;
                }
                LeArquivosCodigoSicalc();
                if (MapaCodigos.Count == 0)
                {
                    _ = MessageBox.Show("Problema no arquivo de código de receitas, favor encaminhar a produtora para análise.");
                    return;
                }
                LeArquivosSicalcPA();
                if (MapaTrimestres.Count == 0)
                {
                    _ = MessageBox.Show("Problema no arquivo de trimestres, favor encaminhar a produtora para análise.");
                    return;
                }
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.GRPR)
            {
                m_dadosGRPR = new DadosGRPR();
                // In GRPR mode the third argument carries the due date, not a file path;
                // ExecutaGRPR searches the due-date options for it.
                m_dadosGRPR.DmaVencimento = sArquivoCodigo;
                m_sArquivo = sArquivo;
                LeDadosArquivo();
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.ECAC)
            {
                m_sArquivo = sArquivo;
                // InitializeComponent overwrites Text for any option other than "2", so FormLoad
                // sets this title again.
                Text = "Portal e-CAC";
                MapaRegistrosEcac = new Dictionary<long, List<DadosRegistroECAC>>();
                LeDadosArquivo();
            }
            InitializeComponent(opcaoGeracao);
            if (m_OpGeracao == eOPCAO_GERACAO.DARF || m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
            {
                // The DARF window is 1100×700 at a fixed position. AutoScroll is switched off
                // while horizontal scrolling is disabled, then switched back on.
                Height = 700;
                Width = 1100;
                MyWebView.Width = Size.Width - 10;
                MyWebView.Height = Size.Height;
                StartPosition = FormStartPosition.Manual;
                Location = new Point(50, 50);
                AutoScroll = false;
                HorizontalScroll.Enabled = false;
                AutoScroll = true;
            }
            else
                AutoScroll = false;
        }
        /// <summary>
        /// Makes a value usable inside a single- or double-quoted JavaScript literal. Backslashes
        /// are doubled first so the escapes added afterwards are not doubled again; O'Neil becomes
        /// O\'Neil. Null gives "".
        /// </summary>
        private static string EscapaJs(string valor)
        {
            if (valor == null)
                return "";
            return valor.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
        }
        /// <summary>
        /// Neste método é feito a leitura no dicionário que guarda os dados do arquivo trimestais, 
        /// após o termino do mapeamento e feita a consulta no dicionário para retornar o valor do trimestre que vai ser codigo a ser selecionado.
        /// </summary>
        private int DefineOpcaoTipoPA(string DMA_DataFinal)
        {
            // Expects dd/mm/yyyy. The variable Ano first holds the month part, which picks the
            // quarter, and then the year part. A middle part of 05 gives quarter 2, so a year part
            // Y builds the key "2-Y". A month outside 1–12 leaves quarter 0.
            int valorTrimestre = 0;
            int Mes = 0;
            int Ano = -1;

            var vlrHoldr = DMA_DataFinal.Split('/');
            Ano = int.Parse(vlrHoldr[1]);

            if (Ano >= Convert.ToInt32(1) && Ano <= Convert.ToInt32(3))
                valorTrimestre = 1;
            else if (Ano >= Convert.ToInt32(4) && Ano <= Convert.ToInt32(6))
                valorTrimestre = 2;
            if (Ano >= Convert.ToInt32(7) && Ano <= Convert.ToInt32(9))
                valorTrimestre = 3;
            if (Ano >= Convert.ToInt32(10) && Ano <= Convert.ToInt32(12))
                valorTrimestre = 4;

            Ano = int.Parse(vlrHoldr[2]);
            Mes = Ano;
            string sTrimestreConcat = "";
            sTrimestreConcat = valorTrimestre + "-" + Mes;

            // Keys are compared by exact string equality; the first match returns its ValorHTML,
            // and no match returns 0.
            foreach (var item in MapaTrimestres)
                if (item.Key == sTrimestreConcat)
                    return item.Value.ValorHTML;
            return 0;
        }
        /// <summary>
        /// Neste método é feito a leitura no dicionário que guarda os dados do arquivo códigos do sicalc, 
        /// após o termino do mapeamento e feita a consulta no dicionário para retornar se tem o código de acordo com especificado no CADIMP.xml.
        /// </summary>
        /// <returns>Verdadeiro se encontrar o código no dicionário ou falso se não econtrar o código expecificado no CADIMP.xml</returns>
        private bool verificaOpcaoReceita(int receita)
        {
            // Compares CodigoPrincipal, which is also the dictionary key, so this gives the same
            // answer as checking the key.
            foreach (var item in MapaCodigos)
                if (item.Value.CodigoPrincipal == receita)
                    return true;
            return false;
        }
        /// <summary>
        /// Neste método é feito a leitura no dicionário que guarda os dados do arquivo códigos do sicalc, 
        /// após o termino do mapeamento e feita a consulta no dicionário para retornar o código de acordo com especificado no CADIMP.xml.
        /// </summary>
        /// <returns>Retorna o valor passando no CADIMP.xml</returns>
        private string selecionaOpcaoReceita(int receita, bool texto = false)
        {
            // With texto true it returns the description typed into the code field; otherwise it
            // returns the option value passed to sicalc.montarReceita. An unknown code gives "".
            foreach (var item in MapaCodigos)
                if (item.Value.CodigoPrincipal == receita)
                {
                    if (texto)
                        return item.Value.Descricao;
                    return item.Value.OpcaoReceita;
                }
            return "";
        }
        /// <summary>
        /// Every branch is chosen by the URL that just loaded. Most injected scripts are fired
        /// without awaiting, so they are queued in order while this handler moves on. The
        /// Thread.Sleep calls block the UI thread for their whole length.
        /// </summary>
        private async void NavegacaoCompleta(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            if (m_OpGeracao == eOPCAO_GERACAO.DARF || m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
            {
                // After the guide opens in a new window, each further navigation only pauses 5
                // seconds and, in multi-company mode, ends the application.
                if (emitiudownload)
                {
                    System.Threading.Thread.Sleep(5000);

                    if (m_bVariasEmpresas)
                        Application.Exit();
                    return;
                }
                else if (m_dadosDarf.Count == 0)
                {
                    _ = MessageBox.Show("Não existem registros a serem emitidos.");
                    Application.Exit();
                    return;
                }
                else
                {
                    // Contributor page: only the first record's CNPJ is typed. Executaloop then
                    // waits for the continue button to become enabled and clicks it.
                    if (MyWebView.CoreWebView2.Source == "https://sicalc.receita.economia.gov.br/sicalc/rapido/contribuinte")
                    {
                        string csMetodo = String.Format("document.getElementById(\"optionPJ\").click();");
                        _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                        csMetodo = String.Format("document.getElementById(\"cnpjFormatado\").value='{0}'", EscapaJs(m_dadosDarf[0].CNPJ_CPF));
                        _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                        Executaloop();
                    }
                    else if (MyWebView.CoreWebView2.Source == "https://sicalc.receita.economia.gov.br/sicalc/rapido/calculo")
                    {
                        // Calculation page: each record in turn gets its observation and revenue
                        // code, then the user confirms the code, then the period, quota detection,
                        // value and Calcular follow.
                        this.AutoScroll = false;
                        paginaCalculo = true;
                        MyWebView.Width = Size.Width - 25;
                        MyWebView.Height = Size.Height;

                        for (int i = 0; i < m_dadosDarf.Count; i++)
                        {
                            m_hPosicao = i;
                            // An unknown code leaves the handler, so EmiteGuiasDarf is not reached
                            // for any record.
                            if (!verificaOpcaoReceita(m_dadosDarf[i].Codigo_Receita))
                            {
                                _ = MessageBox.Show("Código da receita não encontrado, favor encaminhar a produtora para análise e correção.");
                                return;
                            }

                            // The Executa helpers shown all return true, so the chain stops only
                            // on the user's answer. A "No" shows a message and ends the loop;
                            // records already calculated stay counted.
                            if (ExecutaBlocoObservacao())
                                if (ExecutaBlocoCodigoReceita(m_dadosDarf[i].Codigo_Receita))
                                    if (MessageBox.Show("Opção selecionada no campo código de receita é a correta?", "Atenção",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        // Gives the page time to build the period and value fields
                                        // after montarReceita, since that script was not awaited.
                                        System.Threading.Thread.Sleep(2000);
                                        if (ExecutaBlocoDataApuracao(m_dadosDarf[i].Codigo_Receita, m_dadosDarf[i].DMA_DataFinal))
                                        {
                                            utilizaQuotas = false;
                                            string csComando = "";
                                            csComando = "document.querySelector(\"fieldset#fldQuota #tipoPA\")";
                                            // ExecuteScriptAsync returns a JSON result, so a
                                            // missing quota element comes back as the text "null".
                                            string csResultado = await MyWebView.CoreWebView2.ExecuteScriptAsync(csComando);
                                            if (!csResultado.Equals("null"))
                                                utilizaQuotas = true;
                                            else
                                                utilizaQuotas = false;
                                            if (ExecutaBlocoValorPrincipal(m_dadosDarf[i].Codigo_Receita, m_dadosDarf[i].DMA_DataFinal,
                                                m_dadosDarf[i].ValorImposto, m_dadosDarf[i].NQuota))
                                                if (ExecutaBlocoBotaoCalcular(m_dadosDarf[i].Codigo_Receita))
                                                    emissoes++;
                                        }
                                    }
                                    else
                                    {
                                        _ = MessageBox.Show("Não foi possível encontrar esse código de receita.", "Atenção",
                                                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                                        break;
                                    }
                        }
                        System.Threading.Thread.Sleep(1000);
                        // With at least one record calculated, the guides are selected and issued.
                        // Otherwise focus returns to the code field for manual entry.
                        if (emissoes > 0)
                        {
                            EmiteGuiasDarf();
                        }
                        else
                        {
                            string csMetodo = String.Format("document.getElementById(\"codReceitaPrincipal\").focus()");
                            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                        }
                    }
                }
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.GRPR)
            {
                //SEFAZ PR
                if (MyWebView.CoreWebView2.Source == "https://arrecadacao.fazenda.pr.gov.br/arrecadacao/emitir/guiatela")
                    ExecutaGRPR();
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.ECAC)
            {
                // Without an access code, the certificate login option is clicked. With one, NI,
                // access code and password are filled and the user-login button is clicked.
                if (MyWebView.CoreWebView2.Source == m_sUrlInicial)
                {
                    if (m_dadosECAC.CodigoAcesso == "" || m_dadosECAC.CodigoAcesso == null)
                    {
                        string csMetodo = String.Format("document.getElementById(\"login-dados-certificado\").children[1].children[0].click()");
                        _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                    }
                    else
                    {
                        string csMetodo = String.Format("document.getElementById(\"NI\").value='{0}'", EscapaJs(m_dadosECAC.CPF_CNPJ));
                        _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                        csMetodo = String.Format("document.getElementById(\"CodigoAcesso\").value='{0}'", EscapaJs(m_dadosECAC.CodigoAcesso));
                        _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                        csMetodo = String.Format("document.getElementById(\"Senha\").value='{0}'", EscapaJs(m_dadosECAC.Senha));
                        _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                        csMetodo = String.Format("document.getElementById(\"login-dados-usuario\").children[3].children[0].click()");
                        _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                    }
                }
                else if (MyWebView.CoreWebView2.Source.Contains(m_sUrlGovBr))
                {
                    // On the gov.br page the account id is filled. The URL is then rebuilt on the
                    // certificate host, keeping everything after the base address unchanged.
                    string csMetodo = String.Format("document.getElementById(\"accountId\").value='{0}'", EscapaJs(m_dadosECAC.CPF_CNPJ));
                    _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                    csMetodo = MyWebView.CoreWebView2.Source;
                    csMetodo = csMetodo.Replace(m_sUrlGovBr, "");
                    csMetodo = $"https://certificado.sso.acesso.gov.br/login" + csMetodo;
                    MyWebView.CoreWebView2.Navigate(csMetodo);
                }
                else if (MyWebView.CoreWebView2.Source.Contains("https://certificado.sso.acesso.gov.br/login"))
                {
                    string csMetodo = String.Format("document.getElementById(\"cert-digital\").children[0].click()");
                    _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                }
                else if (m_dadosECAC.CertificadoProcuracao && MyWebView.CoreWebView2.Source == m_sUrlCalculo)
                {
                    // Power-of-attorney path: open the profile, type the represented CPF/CNPJ and
                    // submit the PJ form. The later scripts rely on procurador and campo staying
                    // defined in the page between calls. A 5-second pause comes before moving to
                    // the search page.
                    string csMetodo = String.Format("document.getElementById(\"btnPerfil\").click()");
                    _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);

                    csMetodo = String.Format("document.getElementById(\"txtNIPapel2\").value='" + EscapaJs(m_dadosECAC.CpfCnpjProcuracao) + "'");
                    _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);

                    _ = await MyWebView.CoreWebView2.ExecuteScriptAsync($"var procurador = document.getElementById(\"formPJ\")");

                    _ = await MyWebView.CoreWebView2.ExecuteScriptAsync($"var campo = procurador.getElementsByClassName(\"submit\")");

                    _ = await MyWebView.CoreWebView2.ExecuteScriptAsync($"campo[0].click()");

                    System.Threading.Thread.Sleep(5000);

                    MyWebView.CoreWebView2.Navigate(m_sUrlPesquisa);
                }
                else if (MyWebView.CoreWebView2.Source == m_sUrlCalculo)
                {
                    MyWebView.CoreWebView2.Navigate(m_sUrlPesquisa);
                }
                else if (MyWebView.CoreWebView2.Source == m_sUrlPesquisa)
                {
                    // Later loads of the search URL return at once, so the dates are filled and
                    // submitted only once.
                    if (m_bRealizouPesquisa)
                        return;
                    _ = ExecutaBlocoConsultaECAC();
                    m_bRealizouPesquisa = true;
                    _ = MessageBox.Show("Pesquisando registros! Aguarde a finalização do processo.");
                }
                else if (MyWebView.CoreWebView2.Source == m_sUrlResultados)
                {
                    m_bEncontrouComposicao = false;
                    if (!m_bEncontrouDocumentos)
                    {
                        bool bResult;
                        do
                        {
                            // The HTML comes back as a JSON string; Regex.Unescape removes its
                            // backslash escapes so markup such as quotes can be searched
                            // literally.
                            string csConteudo = await MyWebView.CoreWebView2.ExecuteScriptAsync($"document.documentElement.outerHTML");
                            csConteudo = Regex.Unescape(csConteudo);

                            string csCampo = csConteudo;
                            long usPosReg = 0;
                            // A match at index 0 counts as not found, like -1. Adding 15, the
                            // length of "CNPJ: </strong>", points just past the label.
                            usPosReg = csCampo.IndexOf("CNPJ: </strong>");
                            if (usPosReg > 0 && usPosReg != 0)
                            {
                                usPosReg += 15;
                                this.cnpjFilialEcac = GetValorCampoECAC(csCampo, usPosReg);
                            }
                            bResult = AcaoBuscaResultados(csConteudo);
                            if (m_bEncontrouDocumentos)
                                bResult = false;

                        } while (bResult == true);
                    }

                    // fazendo a busca dos registros do array baseando no contador da consulta
                    if (m_bEncontrouDocumentos)
                    {
                        // Looks for the row whose number equals the counter. ASP.NET control names
                        // are zero-padded to two digits, so row 7 is ctl07 and row 12 is ctl12.
                        // Rows are in ascending order, so after a row without a composition button
                        // is skipped, the next row can match in the same pass.
                        for (int i = 0; i < array.Count; i++)
                        {
                            if (array[i].NumeroDocumento == m_usContConsultaCompECAC)
                            {
                                string csConteudo = await MyWebView.CoreWebView2.ExecuteScriptAsync($"document.documentElement.outerHTML");
                                csConteudo = Regex.Unescape(csConteudo);

                                string cscampoConsulta = "";
                                if (array[i].NumeroDocumento < 10)
                                    cscampoConsulta = String.Format("listagemDARF$ctl0{0}$btnVisualizarComp", array[i].NumeroDocumento);
                                else
                                    cscampoConsulta = String.Format("listagemDARF$ctl{0}$btnVisualizarComp", array[i].NumeroDocumento);

                                if (csConteudo.IndexOf(cscampoConsulta) == -1)
                                    m_usContConsultaCompECAC++;
                                else
                                {
                                    string cscampoID = "";
                                    if (array[i].NumeroDocumento < 10)
                                        cscampoID = String.Format("listagemDARF_ctl0{0}_CheckBoxPagamentos", array[i].NumeroDocumento);
                                    else
                                        cscampoID = String.Format("listagemDARF_ctl{0}_CheckBoxPagamentos", array[i].NumeroDocumento);

                                    // Ticking the row's checkbox and clicking the composition
                                    // button loads the composition page; its branch then returns
                                    // here.
                                    string csMetodo = String.Format($"document.getElementById(\"{cscampoID}\").click()");
                                    _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                                    csMetodo = String.Format($"document.getElementById(\"BtnCosultarComposicao\").click()");
                                    _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                                }
                            }
                        }
                    }
                    // Rows are numbered from 2, so a counter of array.Count + 2 means every row
                    // has been handled. Both branches write the file and exit.
                    if (array.Count > 0 && m_usContConsultaCompECAC == array.Count + 2)
                    {
                        MontaResultadosECAC();
                        Application.Exit();
                    }
                    else if (array.Count > 0 && m_usContConsultaCompECAC >= array.Count + 2)
                    {
                        MontaResultadosECAC();
                        Application.Exit();
                    }
                }
                else if (MyWebView.CoreWebView2.Source == m_sUrlResultadosComposicao)
                {
                    // Parses the composition rows and clicks Retornar. Returning to the listing
                    // re-enters the listing branch with the counter already advanced.
                    string csConteudo = await MyWebView.CoreWebView2.ExecuteScriptAsync($"document.documentElement.outerHTML");
                    csConteudo = Regex.Unescape(csConteudo);

                    AcaoBuscaResultadosComposicao(csConteudo);

                    string csMetodo = String.Format($"document.getElementById(\"BtnRetornar\").click()");
                    _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                }

            }
        }
        /// <summary>
        /// Reads listing rows from m_nDarf onward until any of the four labels of a row is missing.
        /// Each value is read by GetValorCampoECAC from a fixed character offset after a label id,
        /// so a change in the page markup shifts every field. A complete row is appended to array.
        /// </summary>
        private bool AcaoBuscaResultados(string csConteudo)
        {
            string csField = "";
            string csSufixoCtl;

            DadosRegistroECAC registrosEcac = new DadosRegistroECAC();
            long usPosReg = 0;
            string concatenar = "";
            bool bX = true;
            while (bX)
            {
                registrosEcac = new DadosRegistroECAC();
                // SIGLA IMPOSTO
                if (m_nDarf < 10)
                    csSufixoCtl = "listagemDARF_ctl0";
                else
                    csSufixoCtl = "listagemDARF_ctl";
                // Label2 holds the tax abbreviation, Label4 the period, Label3 the payment date
                // and Label5 the due date.
                csField = String.Format("{0}{1}_Label2", csSufixoCtl, m_nDarf);
                string csPerInicial = String.Format("{0}{1}_Label4", csSufixoCtl, m_nDarf);
                string csDataRecolhimento = String.Format("{0}{1}_Label3", csSufixoCtl, m_nDarf);
                string csDataVencimento = String.Format("{0}{1}_Label5", csSufixoCtl, m_nDarf);
                usPosReg = 0;
                usPosReg = csConteudo.IndexOf(csField);
                if (usPosReg > 0 && usPosReg != 0)
                {
                    usPosReg += 27;

                    registrosEcac.SiglaImposto = GetValorCampoECAC(csConteudo, usPosReg);
                    concatenar = concatenar + String.Format("{0};", registrosEcac.SiglaImposto);
                }
                else
                {
                    bX = false;
                    continue;
                }
                // PERIODO INICIAL 
                usPosReg = 0;
                usPosReg = csConteudo.IndexOf(csPerInicial);
                if (usPosReg > 0 && usPosReg != 0)
                {
                    registrosEcac.PeriodoInicial = GetValorCampoECAC(csConteudo, usPosReg);
                    concatenar = concatenar + String.Format("{0};", registrosEcac.PeriodoInicial);
                    // The period's day is replaced with 01 and the end of month is derived from
                    // it: dd/03/yyyy becomes 01/03/yyyy, with a final date of 31/03/yyyy.
                    registrosEcac.PeriodoInicial = registrosEcac.PeriodoInicial.Remove(0, 2);
                    registrosEcac.PeriodoInicial = ("01" + registrosEcac.PeriodoInicial); // PERIODO INCIAL
                    registrosEcac.PeriodoFinal = SetaFinalMes(registrosEcac.PeriodoInicial); //PERIODO FINAL
                }
                else
                {
                    bX = false;
                    continue;
                }
                // PAGAMENTO ou RECOLHIMENTO E VENCIMENTO
                usPosReg = 0;
                usPosReg = csConteudo.IndexOf(csDataRecolhimento);
                if (usPosReg > 0 && usPosReg != 0)
                {
                    usPosReg += 27;
                    registrosEcac.DataPgamento = GetValorCampoECAC(csConteudo, usPosReg);
                    concatenar = concatenar + String.Format("{0};", registrosEcac.DataPgamento);
                }
                else
                {
                    bX = false;
                    continue;
                }

                usPosReg = 0;
                usPosReg = csConteudo.IndexOf(csDataVencimento);
                if (usPosReg > 0 && usPosReg != 0)
                {
                    // VENCIMENTO
                    usPosReg += 27;
                    // From the due-date label, the revenue code is read 41 characters further on,
                    // and the following cell 37 characters after that.
                    registrosEcac.DataVencimento = GetValorCampoECAC(csConteudo, usPosReg);
                    // receita
                    usPosReg += 41;
                    registrosEcac.CodigoReceita = GetValorCampoECAC(csConteudo, usPosReg);
                    concatenar = concatenar + String.Format("{0};", registrosEcac.CodigoReceita);
                    // NUMERO TOTAL ou %nbsp;
                    usPosReg += 37;
                    string valNbsp = GetValorCampoECAC(csConteudo, usPosReg);

                    // A "&nbsp;" cell moves the read position by a different fixed amount than a
                    // filled cell. For a filled cell, the cell's length is added so the value
                    // after it is reached.
                    if (valNbsp == "&nbsp;")
                    {
                        // Net move of 15 characters past the "&nbsp;" cell to reach the value.
                        usPosReg -= 37;
                        usPosReg += 52;
                        // double.Parse uses the current culture, so the page's decimal separator
                        // must match it; non-numeric text throws FormatException.
                        registrosEcac.ValorImposto = double.Parse(GetValorCampoECAC(csConteudo, usPosReg)); ;
                        concatenar = concatenar + String.Format("{0}\n", registrosEcac.ValorImposto);
                    }
                    else
                    {
                        usPosReg += valNbsp.Length + 23;
                        registrosEcac.ValorImposto = double.Parse(GetValorCampoECAC(csConteudo, usPosReg)); ;
                        concatenar = concatenar + String.Format("{0}\n", registrosEcac.ValorImposto);
                    }
                }
                else
                {
                    bX = false;
                    continue;
                }
                // The row keeps its ctl number, and m_nDarf moves on so the next call starts after
                // it.
                registrosEcac.NumeroDocumento = m_nDarf++;
                this.array.Add(registrosEcac);
            }
            if (array.Count != 0)
                this.m_bEncontrouDocumentos = true;

            return bX;
        }
        /// <summary>
        /// Parses composition rows from ctl02 onward, reading each id's text directly rather than
        /// at an offset. The value is read 80 characters after the due-date id. The list is stored
        /// under the current counter and the counter is advanced.
        /// </summary>
        private void AcaoBuscaResultadosComposicao(string csConteudo)
        {
            string csField = "";

            DadosRegistroECAC registrosEcac = new DadosRegistroECAC();
            List<DadosRegistroECAC> lsAux = new List<DadosRegistroECAC>();
            long usPosReg = 0;
            long contadorCampo = 2;
            string valor = "";
            bool bX = true;
            while (bX)
            {
                registrosEcac = new DadosRegistroECAC();
                string scPrefix = contadorCampo < 10 ? "0" : ""; //SUFIXO NUMERICO
                csField = String.Format("listagemDARF_ctl{0}{1}_lblReceita", scPrefix, contadorCampo);
                string csPerInicial = String.Format("listagemDARF_ctl{0}{1}_lblCompetencia", scPrefix, contadorCampo);
                string csDataVencimento = String.Format("listagemDARF_ctl{0}{1}_lblDataVencimento", scPrefix, contadorCampo);
                usPosReg = csConteudo.IndexOf(csField);
                if (usPosReg > 0 && usPosReg != 0)
                {
                    registrosEcac.SiglaImposto = GetValorCampoECAC(csConteudo, usPosReg);
                }
                else
                {
                    bX = false;
                    continue;
                }
                // PERIODO INICIAL 
                usPosReg = csConteudo.IndexOf(csPerInicial);
                if (usPosReg > 0 && usPosReg != 0)
                {
                    registrosEcac.PeriodoInicial = GetValorCampoECAC(csConteudo, usPosReg);
                    // Unlike the listing, the competence date is passed to SetaFinalMes unchanged,
                    // so it must already be in dd/mm/yyyy form.
                    registrosEcac.PeriodoFinal = SetaFinalMes(registrosEcac.PeriodoInicial); //PERIODO FINAL
                }
                else
                {
                    bX = false;
                    continue;
                }
                usPosReg = csConteudo.IndexOf(csDataVencimento);
                if (usPosReg > 0 && usPosReg != 0)
                {
                    registrosEcac.DataVencimento = GetValorCampoECAC(csConteudo, usPosReg);
                }
                else
                {
                    bX = false;
                    continue;
                }
                usPosReg = csConteudo.IndexOf(csDataVencimento);
                usPosReg += 80;
                if (usPosReg > 0 && usPosReg != 0)
                {
                    valor = GetValorCampoECAC(csConteudo, usPosReg);
                    registrosEcac.ValorImposto = double.Parse(valor);
                }
                else
                {
                    bX = false;
                    continue;
                }

                registrosEcac.NumeroDocumento = this.m_usContConsultaCompECAC;
                lsAux.Add(registrosEcac);
                contadorCampo++;
            }
            // A page with no rows still adds an empty list. Dictionary.Add throws if the same
            // counter is parsed twice.
            this.MapaRegistrosEcac.Add(m_usContConsultaCompECAC, lsAux);
            m_usContConsultaCompECAC++;
        }
        /// <summary>
        /// Builds the output text: first the CNPJ line, then one line per listing row, or one per
        /// composition item when a composition exists. Fields are
        /// abbreviation;start;end;due;payment;value;code;. Values use two decimals in the current
        /// culture.
        /// </summary>
        private void MontaResultadosECAC()
        {
            string concatenar = "";
            concatenar = concatenar + cnpjFilialEcac + "\n";
            bool bX = false;
            for (int i = 0; i < array.Count; i++)
            {
                // Composition lines take the abbreviation and value from the composition item, and
                // the period, dates and code from the listing row.
                if (MapaRegistrosEcac.ContainsKey(array[i].NumeroDocumento))
                    bX = true;
                else
                    bX = false;
                if (array[i].CodigoReceita != "3333" &&
                        array[i].CodigoReceita != "6106" &
                        bX)
                {
                    foreach (var item in MapaRegistrosEcac)
                    {
                        if (item.Key == array[i].NumeroDocumento && array[i].CodigoReceita != "3333"
                            && array[i].CodigoReceita != "6106" &&
                            MapaRegistrosEcac != null)
                            for (int j = 0; j < item.Value.Count; j++)
                            {
                                // Foi Escrito no arquivo os valores de registro
                                concatenar = concatenar + String.Format("{0};{1};{2};{3};{4};{5:f2};{6};\n", item.Value[j].SiglaImposto,
                                    array[i].PeriodoInicial, array[i].PeriodoFinal, array[i].DataVencimento,
                                        array[i].DataPgamento, item.Value[j].ValorImposto, array[i].CodigoReceita);
                            }



                    }
                }
                else
                {
                    // Escreve no arquivo apenas os dados do registro sem a composição
                    if (array[i].CodigoReceita != "3333" && array[i].CodigoReceita != "6106")
                        concatenar = concatenar + String.Format("{0};", array[i].SiglaImposto);
                    else
                        concatenar = concatenar + "SIMP;";
                    // Rows with codes 3333 or 6106, and rows without a composition, get a single
                    // line. Their abbreviation is "SIMP" for those two codes.
                    concatenar = concatenar + String.Format("{0};{1};{2};{3};{4:f2};{5};\n", array[i].PeriodoInicial,
                            array[i].PeriodoFinal, array[i].DataVencimento
                            , array[i].DataPgamento, array[i].ValorImposto, array[i].CodigoReceita);
                }
            }
            // Only an existing file is overwritten. File.CreateText truncates it and writes UTF-8,
            // while LeDadosArquivo reads code page 1252.
            if (File.Exists(m_sArquivo))
            {
                using (StreamWriter sw = File.CreateText(m_sArquivo))
                {
                    sw.WriteLine(concatenar);
                    sw.Close();
                }
            }
        }
        /// <summary>
        /// Expects dd/mm/yyyy and replaces the day with the month's last day. Month 02 checks the
        /// year in characters 6–9, so a leap year gives 29, otherwise 28.
        /// </summary>
        private string SetaFinalMes(string dataInicial)
        {
            // Coloca máscara para período de apuração no final do DARF
            int iMes = int.Parse(dataInicial.Substring(3, 2));
            string csRetorno = "";

            switch (iMes)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    {
                        dataInicial = dataInicial.Remove(0, 2);
                        csRetorno = "31" + dataInicial;
                    }
                    break;
                case 2:
                    {
                        csRetorno = DateTime.IsLeapYear(int.Parse(dataInicial.Substring(6, 4))) ? "29" : "28";
                        dataInicial = dataInicial.Remove(0, 2);
                        csRetorno = csRetorno + dataInicial;
                    }
                    break;
                default:
                    {
                        dataInicial = dataInicial.Remove(0, 2);
                        csRetorno = "30" + dataInicial;
                    }
                    break;
            }
            return csRetorno;
        }
        /// <summary>
        /// Scans from the given position. At the first '&gt;' it throws away what it has gathered,
        /// then it gathers characters until the next '&lt;'. Starting inside
        /// id="x"&gt;ABC&lt;/td&gt; returns "ABC". If a '&lt;' comes first, the text before it is
        /// returned.
        /// </summary>
        private string GetValorCampoECAC(string Conteudo, long posicaoRegistros)
        {
            long usPos;
            bool bContinua = true;
            string valor = "";
            for (usPos = posicaoRegistros; usPos < Conteudo.Length; usPos++)
            {
                if (Conteudo[(int)usPos] == '<')
                {
                    posicaoRegistros = usPos;
                    break;
                }
                else
                if (Conteudo[(int)usPos] == '>' && bContinua)
                {
                    valor = "";
                    bContinua = false;
                }
                else
                    valor = valor + Conteudo[(int)usPos];
            }
            return valor;    
        }
        /// <summary>
        /// Each date field is focused before its value is set, then Consultar is clicked. None of
        /// the scripts are awaited.
        /// </summary>
        private bool ExecutaBlocoConsultaECAC()
        {
            string csMetodo = string.Format($"document.getElementById(\"campoDataArrecadacaoInicial\").focus()");
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            csMetodo = string.Format($"document.getElementById(\"campoDataArrecadacaoInicial\").value=\"{EscapaJs(m_dadosECAC.DataInicio)}\"");
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);

            csMetodo = string.Format($"document.getElementById(\"campoDataArrecadacaoFinal\").focus()");
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            csMetodo = string.Format($"document.getElementById(\"campoDataArrecadacaoFinal\").value=\"{EscapaJs(m_dadosECAC.DataFinal)}\"");
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);

            csMetodo = string.Format($"document.getElementById(\"botaoConsultar\").click()");
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);

            return true;
        }
        /// <summary>
        /// Returns the period type from the codes file ("D", "M", "T" or "De" are handled by
        /// ExecutaBlocoDataApuracao), or "0" when the code is absent.
        /// </summary>
        private string selecionaTipoApuracao(int receita)
        {
            string tipoApuracao = "0";
            foreach (var item in MapaCodigos)
                if (item.Value.CodigoPrincipal == receita)
                    return item.Value.TipoApuracao;

            return tipoApuracao;
        }
        /// <summary>
        /// Types the code's description into the field, then calls the page's sicalc.montarReceita
        /// with the option value so the page builds the matching inputs. Scrolling to the bottom
        /// shows the result before the user is asked to confirm.
        /// </summary>
        private bool ExecutaBlocoCodigoReceita(int codigoreceita)
        {
            string csMetodo = String.Format("document.getElementById(\"codReceitaPrincipal\").value='{0}'", selecionaOpcaoReceita(codigoreceita,true));
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            csMetodo = "";
            
            csMetodo = string.Format("sicalc.montarReceita(document.getElementById(\"codReceitaPrincipal\"),'{0}');",selecionaOpcaoReceita(codigoreceita));
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            
            csMetodo = string.Format($"window.scrollTo(0, document.body.scrollHeight);");
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            
            return true;
        }
        private bool ExecutaBlocoObservacao()
        {
            string csMetodo = "";
            if (m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
            {
                csMetodo = String.Format("document.getElementById(\"observacao\").value='{0}'", EscapaJs(m_dadosDarf[m_hPosicao].Descricao));
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            }
            else
            {
                csMetodo = String.Format("document.getElementById(\"observacao\").value='{0}'", EscapaJs(m_dadosDarf[m_hPosicao].Observacao));
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            }
            return true;
        }
        /// <summary>
        /// Focus moves through the value and reference fields of the active fieldset before
        /// Calcular is clicked, so focus has left the value just typed.
        /// </summary>
        private bool ExecutaBlocoBotaoCalcular(int codigoreceita)
        {
            string csMetodo = "";
        
            if (utilizaQuotas)
            {
                csMetodo = string.Format($"document.querySelector(\"fieldset#fldQuota #valorPrincipal\").focus()");
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                csMetodo = string.Format($"document.querySelector(\"fieldset#fldQuota #numeroReferencia\").focus()");
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                System.Threading.Thread.Sleep(1000);
            }
            else
            {
                csMetodo = string.Format($"document.querySelector(\"fieldset#fldPrincipal #valorPrincipal\").focus()");
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                System.Threading.Thread.Sleep(1000);
                csMetodo = string.Format($"document.querySelector(\"fieldset#fldAutomatico #numeroReferencia\").focus()");
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            }
            csMetodo = string.Format($"document.getElementById(\"btnCalcular\").click();");

            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            return true;
        }
        /// <summary>
        /// sPeriodo is dd/mm/yyyy. "D" types it whole, "M" types mm/yyyy, and "T" types the quarter
        /// and year, so month 08 gives 03/yyyy. "De" replaces the day with its ten-day period: day
        /// 25 gives 03/mm/yyyy. Any other type types an empty string.
        /// </summary>
        private bool ExecutaBlocoDataApuracao(int codigoReceita, string sPeriodo)
        {
            string tipoApuracao = selecionaTipoApuracao(codigoReceita);
            string campoDigitado = "";
            if (tipoApuracao == "D")
                campoDigitado = sPeriodo;
            else if (tipoApuracao == "M")
            {
                campoDigitado = sPeriodo.Remove(0, 3);
            }
            else if (tipoApuracao == "T")
            {
                String anoTrimetre = sPeriodo.Remove(0, 6);
                // Remove(0, 3) leaves mm/yyyy, and Remove(2, 5) keeps only mm.
                String mesTrimetre = sPeriodo.Remove(0, 3).Remove(2, 5);
                if (mesTrimetre == "01" || mesTrimetre == "02" || mesTrimetre == "03")
                    campoDigitado = "01";
                else if (mesTrimetre == "04" || mesTrimetre == "05" || mesTrimetre == "06")
                    campoDigitado = "02";
                else if (mesTrimetre == "07" || mesTrimetre == "08" || mesTrimetre == "09")
                    campoDigitado = "03";
                else if (mesTrimetre == "10" || mesTrimetre == "11" || mesTrimetre == "12")
                    campoDigitado = "04";
                campoDigitado += "/";
                campoDigitado += anoTrimetre;

            }
            else if (tipoApuracao == "De")
            {
                campoDigitado = sPeriodo.Remove(0, 2);
                // Remove(2, 8) keeps the two-digit day of a ten-character date.
                String decenario = sPeriodo.Remove(2, 8);
                int ial = int.Parse(decenario);
                if (ial <= 10)
                    decenario = "01";
                else if (ial <= 20)
                    decenario = "02";
                else
                    decenario = "03";
                campoDigitado = campoDigitado.Insert(0, decenario);
            }

            // The period input is found by position inside fldAutomatico: its third child's second
            // child, with the next sibling focused afterwards.
            string csMetodo = string.Format($"document.getElementById(\"fldAutomatico\").children[2].children[1].focus()");
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            csMetodo = "";
            csMetodo = string.Format($"document.getElementById(\"fldAutomatico\").children[2].children[1].value=\"{campoDigitado}\"");
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            System.Threading.Thread.Sleep(1000);
            csMetodo = string.Format($"document.getElementById(\"fldAutomatico\").children[2].children[2].focus()");
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            return true;
        }
        /// <summary>
        /// Quota path: the tipoPA select gets the number from DefineOpcaoTipoPA, the page's
        /// montarQuotas builds the quota options, and the value is typed. Radio quota1–quota3 is
        /// checked for nQuota 1–3; any other value checks quota0. The path without quotas types the
        /// value into fldPrincipal and moves focus to confissao1.
        /// </summary>
        private bool ExecutaBlocoValorPrincipal(int codigoReceita, string dmaDataFinal, string sValorImposto, int nQuota)
        {

            string csMetodo = "";
            if (utilizaQuotas)
            {
                csMetodo = "";
                csMetodo = string.Format($"document.querySelector(\"fieldset#fldQuota #valorPrincipal\").focus()");
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);

                csMetodo = string.Format($"document.querySelector(\"fieldset#fldQuota #tipoPA\").value =" +
                    DefineOpcaoTipoPA(dmaDataFinal));
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);

                csMetodo = string.Format($"sicalc.montarQuotas(document.querySelector(\"fieldset#fldQuota #tipoPA\"));"
                    , selecionaOpcaoReceita(codigoReceita,false));
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                csMetodo = string.Format($"document.querySelector(\"fieldset#fldQuota #valorPrincipal\").focus()");

                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                string Teste = String.Format("{0}", sValorImposto);

                csMetodo = string.Format($"document.querySelector(\"fieldset#fldQuota #valorPrincipal\").value =\"{Teste}\"");
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);

                csMetodo = "";
                if (nQuota == 1)
                {
                    csMetodo = string.Format($"document.getElementById(\"quota1\").focus()");
                    _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                    csMetodo = string.Format($"document.getElementById(\"quota1\").checked = true");
                }
                else if (nQuota == 2)
                {
                    csMetodo = string.Format($"document.getElementById(\"quota2\").focus()");
                    _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                    csMetodo = string.Format($"document.getElementById(\"quota2\").checked = true");
                }
                else if (nQuota == 3)
                {
                    csMetodo = string.Format($"document.getElementById(\"quota3\").focus()");
                    _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                    csMetodo = string.Format($"document.getElementById(\"quota3\").checked = true");
                }
                else
                {
                    csMetodo = string.Format($"document.getElementById(\"quota0\").focus()");
                    _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                    csMetodo = string.Format($"document.getElementById(\"quota0\").checked = true");
                }
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                System.Threading.Thread.Sleep(1000);
                // The quota-check script is sent a second time after a one-second pause.
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            }
            else
            {
                //codigo para campo nao possui quota
                csMetodo = "";
                csMetodo = string.Format($"document.querySelector(\"fieldset#fldPrincipal #valorPrincipal\").focus()");
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                string Teste = "";

                Teste = String.Format("{0}", sValorImposto);
                // ValorImposto is a 13-character fixed-width field, so leading padding is removed
                // here.
                Teste = Teste.TrimStart();

                csMetodo = string.Format($"document.querySelector(\"fieldset#fldPrincipal #valorPrincipal\").value =\"{Teste}\"");
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
                System.Threading.Thread.Sleep(1000);
                csMetodo = string.Format($"document.getElementById(\"confissao1\").focus()");
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            }

            return true;
        }
        /// <summary>
        /// Picks the tax whose option text contains the abbreviation, then the option whose text
        /// starts with the revenue code. campos is a live collection from getElementsByClassName,
        /// so the second scan sees the options present at that moment. It then polls every 500 ms
        /// until Avançar is enabled.
        /// </summary>
        private async void ExecutaGRPR()
        {
            System.Threading.Thread.Sleep(500);

            var Option = $"var campos = document.getElementsByClassName(\"multiselect__option\");for (var i = 0; i < campos.length; i++) " +
                $"{{ if (campos[i].textContent.indexOf(\"" + EscapaJs(m_dadosGRPR.SiglaImposto) + "\") != -1) " +
                $"{{ campos[i].click(); break; }} }}";
            _ = await MyWebView.CoreWebView2.ExecuteScriptAsync(Option);

            System.Threading.Thread.Sleep(1000);

            Option = $"for (var i = 0; i < campos.length; i++) " +
                $"{{ if (campos[i].textContent.indexOf(\"" + EscapaJs(m_dadosGRPR.CodigoReceita) + "\") == 0) " +
                $"{{ campos[i].click(); break; }} }}";
            _ = await MyWebView.CoreWebView2.ExecuteScriptAsync(Option);

            _ = await MyWebView.CoreWebView2.ExecuteScriptAsync("var btAvancar = document.getElementsByClassName(\"btn mr-1 btn-primary\");");
            while ((await MyWebView.CoreWebView2.ExecuteScriptAsync("btAvancar[0].disabled")).Equals("true"))
                System.Threading.Thread.Sleep(500);

            _ = await MyWebView.CoreWebView2.ExecuteScriptAsync("btAvancar[0].click();");

            System.Threading.Thread.Sleep(1000);

            // CALEST
            if (m_dadosGRPR.CodigoReceita == "1015" || m_dadosGRPR.CodigoReceita == "5045")
            {
                // Codes 1015 and 5045 also need the state registration and period. Dispatching an
                // input event makes the page register each value set from script.
                Option = $"document.getElementById(\"id_0_3\").value = \"{EscapaJs(m_dadosGRPR.InscricaoEstadual)}\"; document.getElementById(\"id_0_3\").dispatchEvent(new Event('input'));";
                _ = await MyWebView.CoreWebView2.ExecuteScriptAsync(Option);
            }
            if (m_dadosGRPR.CodigoReceita == "1015" || m_dadosGRPR.CodigoReceita == "5045")
            {
                Option = $"document.getElementById(\"id_0_4\").value = \"{EscapaJs(m_dadosGRPR.MaPeriodo)}\";document.getElementById(\"id_0_4\").dispatchEvent(new Event('input'));";
                _ = await MyWebView.CoreWebView2.ExecuteScriptAsync(Option);
            }
            // Fazendo aqui as validações para campos principais e campos FCP
            if (m_dadosGRPR.CodigoReceita == "5045")
                Option = $"document.getElementById(\"id_0_6\").value = \"{EscapaJs(m_dadosGRPR.ValorFCP)}\";document.getElementById(\"id_0_6\").dispatchEvent(new Event('input'));";
            else
                Option = $"document.getElementById(\"id_0_5\").value = \"{EscapaJs(m_dadosGRPR.ValorPrincipal)}\";document.getElementById(\"id_0_5\").dispatchEvent(new Event('input'));";
            _ = await MyWebView.CoreWebView2.ExecuteScriptAsync(Option);
            if (m_dadosGRPR.CodigoReceita == "5045")
                Option = $"var datasPagamento = document.getElementById(\"id_0_5\").parentElement.nextElementSibling.getElementsByClassName(\"multiselect__option\");" +
                    "for (var i = 0; i < datasPagamento.length; i++) { if (datasPagamento[i].innerText.indexOf(\"" + EscapaJs(m_dadosGRPR.DmaVencimento) + "\") != -1) " +
                "{ datasPagamento[i].click(); datasPagamento[i].dispatchEvent(new Event('input')); break; } }";
            else
                Option = $"var datasPagamento = document.getElementById(\"id_0_6\").parentElement.nextElementSibling.getElementsByClassName(\"multiselect__option\");" +
                    "for (var i = 0; i < datasPagamento.length; i++) { if (datasPagamento[i].innerText.indexOf(\"" + EscapaJs(m_dadosGRPR.DmaVencimento) + "\") != -1) " +
                "{ datasPagamento[i].click(); datasPagamento[i].dispatchEvent(new Event('input')); break; } }";
            _ = await MyWebView.CoreWebView2.ExecuteScriptAsync(Option);

            _ = await MyWebView.CoreWebView2.ExecuteScriptAsync("btAvancar[0].click();");

            System.Threading.Thread.Sleep(2000);

            // After the last Avançar and a 2-second pause, the first btn-success button is
            // clicked.
            _ = await MyWebView.CoreWebView2.ExecuteScriptAsync("btAvancar = document.getElementsByClassName(\"btn mr-1 btn-success\"); btAvancar[0].click();");
        }
        /// <summary>
        /// Reads with code page 1252 and stops at end of file or at the first empty line. DARF
        /// modes add one record per line, GRPR reads only the first line, and e-CAC keeps the last
        /// line read. Only IOException is caught here; parse errors reach the constructor.
        /// </summary>
        private void LeDadosArquivo()
        {
            try
            {
                using (StreamReader streamReader = new StreamReader(m_sArquivo, Encoding.GetEncoding(1252)))
                {
                string linha = streamReader.ReadLine();
                while (!String.IsNullOrEmpty(linha))
                {
                    if (m_OpGeracao == eOPCAO_GERACAO.DARF || m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
                        m_dadosDarf.Add(this.LeDadosDARF(linha));
                    else if (m_OpGeracao == eOPCAO_GERACAO.GRPR)
                    {
                        LeDadosGRPR(linha);
                        break;
                    }
                    else if (m_OpGeracao == eOPCAO_GERACAO.ECAC)
                        m_dadosECAC = LeDadosECAC(linha);

                    linha = streamReader.ReadLine();
                }
                streamReader.Close();
                }
            }
            catch (IOException ioException)
            {
                _ = MessageBox.Show(ioException.Message);
            }
        }
        /// <summary>
        /// Fixed columns: name 0–79, phone 81–94, final date 97–106, CNPJ/CPF 109–126, code
        /// 130–133, index date 136–145 and value text 149–161. Description and the later columns
        /// differ by mode. A shorter line makes Substring throw ArgumentOutOfRangeException.
        /// Regex.Unescape runs first, so any backslash sequence changes the positions after it.
        /// </summary>
        private DadosDarf LeDadosDARF(string linha)
        {
            DadosDarf Darf = new DadosDarf();
            linha = Regex.Unescape(linha);
            string sValor = "";
            if (m_OpGeracao == eOPCAO_GERACAO.DARF)
            {
                Darf.RazaoSocial = linha.Substring(0, 80);
                Darf.RazaoSocial = Darf.RazaoSocial.TrimEnd();
                Darf.Telefone = linha.Substring(81, 14);
                Darf.Telefone = Darf.Telefone.Replace("-", "");
                Darf.Telefone = Darf.Telefone.Trim();
                Darf.DMA_DataFinal = linha.Substring(97, 10);
                Darf.CNPJ_CPF = linha.Substring(109, 18);
                sValor = linha.Substring(130, 4);
                Darf.Codigo_Receita = int.Parse(sValor);
                Darf.DMA_DataIndice = linha.Substring(136, 10);
                Darf.ValorImposto = linha.Substring(149, 13);


                Darf.Descricao = linha.Substring(163, 36);
                Darf.Descricao = Darf.Descricao.TrimEnd();

                // Fine, interest and total are 13-character numbers parsed with the current
                // culture.
                Darf.ValorMulta = double.Parse(linha.Substring(201, 13));
                Darf.ValorJuros = double.Parse(linha.Substring(216, 13));
                Darf.ValorTotal = double.Parse(linha.Substring(231, 13));
                string Auxiliar = linha.Substring(245, 15);
                // Columns 245–259 hold either "Quota|n", whose digit becomes NQuota, or a
                // municipality code read from column 246.
                if (Auxiliar.Contains("Quota"))
                {
                    Auxiliar = Auxiliar.Replace("Quota|", "");
                    Darf.NQuota = int.Parse(Auxiliar.Substring(0, 1));
                }
                else
                    Darf.Codigo_Municipio = int.Parse(linha.Substring(246, 15));

                string sObs = linha;
                if (sObs.Contains("@Obs"))
                {
                    int ieposicao = 0;
                    ieposicao = sObs.IndexOf("@Obs");
                    if (ieposicao > 0 && ieposicao != 0)
                    {
                        // The five characters starting one past the four-character "@Obs" marker
                        // are a numeric tax type. Its name plus the mm/yyyy part of the final date
                        // becomes the observation, so 00007 gives "COFINS mm/yyyy".
                        Darf.Observacao = linha.Substring(ieposicao + 5, 5);
                        string desc;
                        var recortarMes = Darf.DMA_DataFinal.Remove(0, 3);
                        desc = retornaDescricaoImposto(int.Parse(Darf.Observacao), Darf.Codigo_Receita) + " " + recortarMes;
                        Darf.Observacao = desc;
                    }
                }
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
            {
                // Informed mode uses the same columns up to the value and a 50-character
                // description; fine, interest, total and quota are zero.
                Darf.RazaoSocial = linha.Substring(0, 80);
                Darf.RazaoSocial = Darf.RazaoSocial.TrimEnd();
                Darf.Telefone = linha.Substring(81, 14);
                Darf.Telefone = Darf.Telefone.Replace("-", "");
                Darf.Telefone = Darf.Telefone.Trim();
                Darf.DMA_DataFinal = linha.Substring(97, 10);
                Darf.CNPJ_CPF = linha.Substring(109, 18);
                sValor = linha.Substring(130, 4);
                Darf.Codigo_Receita = int.Parse(sValor);
                Darf.DMA_DataIndice = linha.Substring(136, 10);
                Darf.ValorImposto = linha.Substring(149, 13);


                Darf.Descricao = linha.Substring(163, 50);
                Darf.Descricao = Darf.Descricao.TrimEnd();

                Darf.ValorMulta = 0;
                Darf.ValorJuros = 0;
                Darf.ValorTotal = 0;
                Darf.NQuota = 0;
            }
            return Darf;
        }
        private string retornaDescricaoImposto(int dctf, int codigoReceita)
        {
            // Type 11 depends on the revenue code. Any unlisted combination gives "", which leaves
            // the observation as just a space and the month.
            switch (dctf)
            {
                case 1:
                    return "IRPJ";
                case 2:
                    return "IRRF";
                case 3:
                    return "IPI";
                case 5:
                    return "CSLL";
                case 6:
                    return "PIS/PASEP";
                case 7:
                    return "COFINS";
                case 10:
                    return "RET/PATRIMÔNIO DE AFETAÇÃO";
                case 11:
                    {
                        if (codigoReceita == 5952)
                            return "PIS/COFINS/CSLL Retenção";
                        if (codigoReceita == 5979)
                            return "PIS Retenção";
                        if (codigoReceita == 5960)
                            return "COFINS Retenção";
                        if (codigoReceita == 5987)
                            return "CSLL Retenção";
                        break;
                    }
            }
            return "";
        }
        private string RemoveAcentuacao(string text)
        {
            // FormD splits an accented letter into its base letter and combining marks, and the
            // marks are dropped, so "São" becomes "Sao".
            StringBuilder sbReturn = new StringBuilder();
            var arrayText = text.Normalize(NormalizationForm.FormD).ToCharArray();
            foreach (char letter in arrayText)
                if (CharUnicodeInfo.GetUnicodeCategory(letter) != UnicodeCategory.NonSpacingMark)
                    sbReturn.Append(letter);
            return sbReturn.ToString();
        }
        private void LeDadosGRPR(string linha)
        {
            linha = Regex.Unescape(linha);
            // Fields are separated by ";" with quotes around them, so quotes remain only at the
            // start of the first field and the end of the last, and those are trimmed. Fields past
            // index 8 are ignored, missing ones stay unset, and field 6 must be an integer.
            string[] arrDados = linha.Split(new string[] { "\";\"" }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < arrDados.Length; i++)
            {
                switch (i)
                {
                    case 0: // sigla imposto (CalEst, DIFAL)}
                        arrDados[i] = arrDados[i].Trim('"');
                        m_dadosGRPR.SiglaImposto = arrDados[i];
                        break;
                    case 1: // Municipio
                        m_dadosGRPR.Municipio = RemoveAcentuacao(arrDados[i].ToLower());
                        break;
                    case 2: //código da receita
                        m_dadosGRPR.CodigoReceita = arrDados[i];
                        break;
                    case 3: // IE
                        m_dadosGRPR.InscricaoEstadual = arrDados[i];
                        break;
                    case 4: // CNPJ ou CPF
                        m_dadosGRPR.CnpjCPF = arrDados[i];
                        break;
                    case 5: // período início se é CalEst e período final se DIFAL
                        m_dadosGRPR.MaPeriodo = arrDados[i];
                        break;
                    case 6: // código federal do município recolhedor
                        m_dadosGRPR.CodigoFederalMunicipio = int.Parse(arrDados[i]);
                        break;
                    case 7: // Principal
                        m_dadosGRPR.ValorPrincipal = arrDados[i];
                        break;
                    case 8: // FCP
                        m_dadosGRPR.ValorFCP = arrDados[i].Trim('"');
                        break;
                }
            }
        }
        private DadosAcessoECAC LeDadosECAC(string linha)
        {
            DadosAcessoECAC registrosEcac = new DadosAcessoECAC();

            linha = Regex.Unescape(linha);
            // RemoveEmptyEntries drops empty fields, so an empty field moves every following value
            // down one index. For example, an empty password would put the access code into Senha.
            string[] arrDados = linha.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < arrDados.Length; i++)
            {
                switch (i)
                {
                    case 0: // data início
                        registrosEcac.DataInicio = arrDados[i].Replace("\"", "");
                        break;
                    case 1: // data fim
                        registrosEcac.DataFinal = arrDados[i].Replace("\"", "");
                        break;
                    case 2: //possui procuração
                        // Only the text "1" turns on the power-of-attorney login path.
                        registrosEcac.CertificadoProcuracao = arrDados[i].Replace("\"", "") == "1";
                        break;
                    case 3: //CNPJ da Procuração
                        registrosEcac.CpfCnpjProcuracao = arrDados[i].Replace("\"", "");
                        break;
                    case 4: //CPF/CNPJ
                        registrosEcac.CPF_CNPJ = arrDados[i].Replace("\"", "");
                        break;
                    case 5: // Senha
                        registrosEcac.Senha = arrDados[i].Replace("\"", "");
                        break;
                    case 6: // Código de Acesso
                        registrosEcac.CodigoAcesso = arrDados[i].Replace("\"", "");
                        break;
                }
            }
            return registrosEcac;
        }
        private async void FormLoad(object sender, EventArgs e)
        {
            // INICIAR O CHROMIUM 
            var env = await CoreWebView2Environment.CreateAsync(null, Path.GetTempPath());
            await MyWebView.EnsureCoreWebView2Async(env);
            // Subscribed before the first navigation so the guide window opened later is caught.
            MyWebView.CoreWebView2.NewWindowRequested += CoreWebView2_NewWindowRequested;

            if (m_OpGeracao == eOPCAO_GERACAO.DARF || m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
                MyWebView.Source = new Uri("https://sicalc.receita.economia.gov.br/sicalc/rapido/contribuinte");
            else if (m_OpGeracao == eOPCAO_GERACAO.GRPR) //SEFAZ
                MyWebView.Source = new Uri("https://arrecadacao.fazenda.pr.gov.br/arrecadacao/emitir/guiatela");
            else if (m_OpGeracao == eOPCAO_GERACAO.ECAC)
            {
                Text = "Portal e-CAC";
                MyWebView.Source = new Uri("https://cav.receita.fazenda.gov.br/autenticacao/login");
            }
        }
        private void CoreWebView2_NewWindowRequested(object sender, CoreWebView2NewWindowRequestedEventArgs e)
        {
            // Loading the requested window in the existing CoreWebView2 keeps the guide in this
            // form; the flag then stops further automation.
            e.NewWindow = (CoreWebView2)sender;
            emitiudownload = true;
        }
        private void FechaTela(object sender, FormClosedEventArgs e)
        {
            // Runs after FechandoTela has done the same work; any exception here is ignored.
            try
            {
                // Definir informações para excluir a pasta temporária 
                string pasta = MyWebView.CoreWebView2.Environment.UserDataFolder;

                // The browser process id is taken before disposing the control. Waiting up to 3
                // seconds for that process to exit comes before deleting the data folder it uses.
                Process p = Process.GetProcessById(Convert.ToInt32(MyWebView.CoreWebView2.BrowserProcessId));
                MyWebView.Dispose();

                p.WaitForExit(3000);
                Directory.Delete(pasta + "EBWebView", true);
            }
            catch (Exception)
            {
            }
        }
        private void FechandoTela(object sender, FormClosingEventArgs e)
        {
            // FECHANDO PROCESSO DO TRATOR WV SICALC                    

            try
            {
                // Definir informações para excluir a pasta temporária 
                string pasta = MyWebView.CoreWebView2.Environment.UserDataFolder;

                Process p = Process.GetProcessById(Convert.ToInt32(MyWebView.CoreWebView2.BrowserProcessId));
                MyWebView.Dispose();

                p.WaitForExit(3000);
                Directory.Delete(pasta + "EBWebView", true);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Each line is code|option|type|description. int.Parse throws on a non-numeric code and
        /// Add throws on a repeated code. The default reader encoding is used here, not 1252.
        /// </summary>
        private bool LeArquivosCodigoSicalc()
        {
            using (StreamReader streamReader = new StreamReader(m_sArquivoCodigos))
            {
            string linha = streamReader.ReadLine();
            while (!String.IsNullOrEmpty(linha))
            {
                linha = Regex.Unescape(linha);

                ARQUIVO_SICALC ArqSicalc = new ARQUIVO_SICALC();
                ArqSicalc.CodigoPrincipal = int.Parse(this.BuscaCampo(linha, 1, false));
                ArqSicalc.OpcaoReceita = this.BuscaCampo(linha, 2, false);
                ArqSicalc.TipoApuracao = this.BuscaCampo(linha, 3, false);
                ArqSicalc.Descricao = this.BuscaCampo(linha, 4, false);
                this.MapaCodigos.Add(ArqSicalc.CodigoPrincipal, ArqSicalc);
                linha = streamReader.ReadLine();
            }
            streamReader.Close();
            }
            return true;
        }
        /// <summary>
        /// Each line is quarter|year|value, stored under the key "quarter-year".
        /// </summary>
        private bool LeArquivosSicalcPA()
        {
            using (StreamReader streamReader = new StreamReader(m_sArquivoTrimestres))
            {
            string linha = streamReader.ReadLine();
            while (!String.IsNullOrEmpty(linha))
            {
                linha = Regex.Unescape(linha);

                ARQUIVO_SICALCPA ArqSicalc = new ARQUIVO_SICALCPA();
                ArqSicalc.ValorHTML = int.Parse(this.BuscaCampo(linha, 3, true));
                ArqSicalc.ANO = this.BuscaCampo(linha, 2, true);
                ArqSicalc.Trimestre = this.BuscaCampo(linha, 1, true);
                string sDado = "";
                sDado = ArqSicalc.Trimestre + "-" + ArqSicalc.ANO;

                this.MapaTrimestres.Add(sDado, ArqSicalc);
                linha = streamReader.ReadLine();
            }
            streamReader.Close();
            }
            return true;
        }
        /// <summary>
        /// Walks the line counting pipes and keeping the text since the last pipe, stopping at the
        /// nCampo-th pipe. The last field has no closing pipe, so it is accepted with one pipe
        /// fewer: in "1|Y|5", field 3 is read with two pipes seen and gives "5". Any other mismatch
        /// gives "".
        /// </summary>
        private string BuscaCampo(string sLinha, int nCampo, Boolean sicalcPA)
        {

            string txResult = "";
            int nPos = 0;
            int nX;
            for (nX = 0; nX < sLinha.Length; nX++)
            {
                if (sLinha[nX] == '|')
                {
                    nPos++;
                    if (nPos == nCampo)
                        break;
                    txResult = "";
                }
                else
                    txResult = txResult + sLinha[nX];
            }
            if (sicalcPA)
            {
                if (nCampo == 1 && nPos == 1)
                    return txResult;
                else if (nCampo == 2 && nPos == 2)
                    return txResult;
                else if (nCampo == 3 && nPos == 2)
                    return txResult;
            }
            else
            {
                if (nCampo == 1 && nPos == 1)
                    return txResult;
                else if (nCampo == 2 && nPos == 2)
                    return txResult;
                else if (nCampo == 3 && nPos == 3)
                    return txResult;
                else if (nCampo == 4 && nPos == 3)
                    return txResult;
            }
            return "";
        }
        private async void Executaloop()
        {
            // Polls the first button in divBotoes until its markup lacks "disabled", with no delay
            // between polls; each await lets the message loop run. It is async void, so the caller
            // continues at once.
            while ((await MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"divBotoes\").children[0].outerHTML")).Contains("disabled"))
            {
            }
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"divBotoes\").children[0].click()");
        }
        private async void EmiteGuiasDarf()
        {
            string csMetodo = "";
            // Clicks the first-cell control of one results row per input record, then btnDarf.
            // That click opens the new window that sets emitiudownload.
            for (int i = 0; i < m_dadosDarf.Count; i++)
            {
                csMetodo = String.Format("document.getElementById(\"cts\").children[1].children[{0}].children[0].children[0].click()", i);
                _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
            }
            csMetodo = String.Format("document.getElementById(\"btnDarf\").click()");
            _ = MyWebView.CoreWebView2.ExecuteScriptAsync(csMetodo);
        }
        private void Redimen(object sender, EventArgs e)
        {
            // Fits the browser to the form. On the calculation page it keeps the same 25-pixel
            // smaller width used in NavegacaoCompleta.
            MyWebView.Width = Size.Width;
            MyWebView.Height = Size.Height;
            if (paginaCalculo)
            {
                MyWebView.Width = Size.Width - 25;
                MyWebView.Height = Size.Height;
            }
        }
    }
}
