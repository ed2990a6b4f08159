/*
 * Drives an embedded WebView2 browser through the public NF-e and CT-e lookup pages and pulls
 * document data from the rendered HTML. The constructor stores the access key, a path and an
 * import type. Each completed navigation is then dispatched on the current page address. On the
 * reCAPTCHA page the key is typed into the search box. On the summary page the full-query button
 * is clicked if one is shown, otherwise extraction starts. On the full-query page extraction
 * starts directly, with the import type choosing the CT-e or NF-e path.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;


namespace BelmeRex
{
    public partial class MTNFe : Form
    {
        bool ehCancelada;
        /// <summary>
        /// Set again on every summary-page load, from whether that page's HTML yields a value for
        /// the full-query button.
        /// </summary>
        bool temConsultaCompleta;
        /// <summary>
        /// Holders for NF-e data, created once with the form and kept for its lifetime.
        /// </summary>
        DadosNFE dadosNFE = new DadosNFE();
        DadosEmitente dadosEmitente = new DadosEmitente();
        DadosDestinatario dadosDestinatario = new DadosDestinatario();
        List<DadosCobranca> dadosCobranca = new List<DadosCobranca>();
        DadosNotaReferida dadosNotaReferida = new DadosNotaReferida();
        DadosInformacoesAdicionais dadosInfoAdicionais = new DadosInformacoesAdicionais();
        List<ItensNotaDet> listaItens = new List<ItensNotaDet>();
        DadosTotais dadosTotais = new DadosTotais();
        DadosTransporte dadosTransporte = new DadosTransporte();
        /// <summary>
        /// Paired by position with sSimb: the character at index i corresponds to the entity at the
        /// same index. Both lists must stay the same length and order.
        /// </summary>
        List<string> cSimb = new List<string>() { "&", "\"", "'", "<", ">", "º", "ç", "Ç", "ã", "Ã", "á", "Á", "â", "Â", "Ó", "ó", "ô", "Ô", "õ", "Õ", "ê", "Ê", "É", "é", "í", "Í", "ú", "Ú", "°", "ª", "À", "Ø", "§", "à", "²", "»", "³", "®", "±","�","¿","ø","¹","¡","£" };
        List<string> sSimb = new List<string>() { "&amp;", "&quot;", "&apos;", "&lt;", "&gt;", "&#186;", "&#231;", "&#199;", "&#227;", "&#195;", "&#225;", "&#193;", "&#226;", "&#194;", "&#211;", "&#243;", "&#244;", "&#212;", "&#245;", "&#213;", "&#234;", "&#202;", "&#201;", "&#233;", "&#237;", "&#205;", "&#250;", "&#218;", "&#176;", "&#170;", "&#192;", "&#216;", "&#167;", "&#224;", "&#178;", "&#187;", "&#179;", "&#174;", "&#177;", "&#65533;", "&#191;", "&#248;", "&#185;", "&#161;", "&#163;" };
        /// <summary>
        /// Holders for CT-e data, kept alongside the NF-e ones; which set is used depends on the
        /// import type.
        /// </summary>
        DadosCTE dadosCTE = new DadosCTE();
        DadosEmitenteCTE dadosEmitenteCTE = new DadosEmitenteCTE();
        DadosTomadorCTE dadosTomadorCTE = new DadosTomadorCTE();
        DadosRemetenteCTE dadosRemetenteCTE = new DadosRemetenteCTE();
        DadosDestinatarioCTE dadosDestinatarioCTE = new DadosDestinatarioCTE();
        DadosExpedidorCTE dadosExpedidorCTE = new DadosExpedidorCTE();
        DadosRecebedorCTE dadosRecebedorCTE = new DadosRecebedorCTE();
        DadosValoresImpostoTotais dadosValoresTotaisImpostoCTE = new DadosValoresImpostoTotais();
        List<DadosCargaCTE> listaCarga = new List<DadosCargaCTE>();
        private System.ComponentModel.IContainer components;
        private Microsoft.Web.WebView2.WinForms.WebView2 MyWebView;

        /// <summary>
        /// The three arguments are stored before InitializeComponent runs, so they are already set
        /// for anything that runs during it.
        /// </summary>
        public MTNFe(string chaveAcesso, string Paths, string tipoImportacao)
        {
            chavePreenche = chaveAcesso;
            caminhoArquivo = Paths;
            tipoImporta = tipoImportacao;
            InitializeComponent();
        }

        /// <summary>
        /// Summary pages are matched by exact address, including the query string, while full-query
        /// and reCAPTCHA pages are matched by prefix with Contains. Because the handler is async
        /// void, exceptions thrown after an await are not returned to the caller.
        /// </summary>
        private async void NavegacaoCompleta(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            if ((MyWebView.CoreWebView2.Source == ("https://www.nfe.fazenda.gov.br/portal/consultaResumo.aspx?tipoConteudo=7PhJ+gAVw2g=")) ||
                (MyWebView.CoreWebView2.Source == ("https://www.cte.fazenda.gov.br/portal/consultaResumo.aspx?tipoConteudo=cktLvUUKqh0=")))
            {
                string rs = "";
                // ExecuteScriptAsync returns the script result JSON-encoded, so the HTML comes
                // back as a quoted string with escape sequences.
                var strfinal = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "document.documentElement.outerHTML");
                rs = Regex.Unescape(strfinal);

                rs = strfinal;

                //Verifica se tem botão "CLIQUE AQUI PARA CONFIRMAR A EMISSÃO"
                if (String.IsNullOrEmpty(RetornaValorTag("ctl00$ContentPlaceHolder1$btnConsultaCompleta", "value=", rs, false)) == true)
                {
                    temConsultaCompleta = false;
                }
                else
                {
                    temConsultaCompleta = true;
                }

                if (temConsultaCompleta == true)
                {
                    string funcaoScrollFinal = string.Format("document.getElementById(\"ctl00_ContentPlaceHolder1_btnConsultaCompleta\").click()");
                    // This call is not awaited. Any navigation caused by the click raises this
                    // handler again, where the full-query branch takes over.
                    MyWebView.CoreWebView2.ExecuteScriptAsync(funcaoScrollFinal);
                }

                else if (tipoImporta == "MA_IMP_XML_CTE")
                {
                    ExtracaoHTML_CTE();
                }

                else
                {
                    ExtracaoHTML();
                }

            }
            #region texto
            //=========================================================
            //Se a página carregada for a de consulta completa pagina 1
            //=========================================================
            else if (MyWebView.CoreWebView2.Source.Contains("https://www.nfe.fazenda.gov.br/portal/consultaCompleta.aspx?tipoConteudo") ||
                     MyWebView.CoreWebView2.Source.Contains("https://www.cte.fazenda.gov.br/portal/consultaCompleta.aspx?tipoConteudo"))
            {
                // The import type decides between the CT-e and NF-e extractors; any value other
                // than MA_IMP_XML_CTE goes to NF-e.
                if (tipoImporta == "MA_IMP_XML_CTE")
                {
                    ExtracaoHTML_CTE();
                }

                else
                {
                    ExtracaoHTML();
                }
            }
            #endregion

            //=============================
            //Se a página carregada for a de consulta
            //Preenche o campo com a chave
            //=============================
            else if (MyWebView.CoreWebView2.Source.Contains("https://www.nfe.fazenda.gov.br/portal/consultaRecaptcha.aspx?tipoConsulta=resumo") ||
                     MyWebView.CoreWebView2.Source.Contains("https://www.cte.fazenda.gov.br/portal/consultaRecaptcha.aspx?tipoConsulta=resumo"))
            {
                // Backslashes are escaped first, then single quotes, so the key can sit inside a
                // single-quoted JavaScript literal. For example, a'b becomes a\'b. Reversing the
                // order would double the backslashes just added for quotes. A null key becomes an
                // empty string.
                string chaveSegura = (chavePreenche ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
                string funcaoScroll = string.Format("document.getElementById(\"ctl00_ContentPlaceHolder1_txtChaveAcessoResumo\").value = '" + chaveSegura + "'");
                MyWebView.CoreWebView2.ExecuteScriptAsync(funcaoScroll);
            }


        }
        /// <summary>
        /// Async void, so NavegacaoCompleta does not wait for it to finish. The fetched HTML is cut
        /// step by step at tab markers, and each extractor receives the text left after the
        /// previous cut.
        /// </summary>
        private async void ExtracaoHTML()
        {
            #region EXTRAÇÃO DO HTML
            // Any exception from fetching or extracting shows its message and returns, so GerarXML
            // runs only if every step succeeds.
            try
            {
                string rs = "";
                string rs2 = "";
                // Regex.Unescape turns the JSON escape sequences in the script result back into
                // plain characters before the text is searched.
                rs = Regex.Unescape(await MyWebView.CoreWebView2.ExecuteScriptAsync("document.documentElement.outerHTML"));
                rs = RemoveConteudoDesnecessario("indentacaoConteudo", rs.Length, rs, "", false);
                ExtraiDadosPrimario(rs);
                ExtraiDadosAbaNFE(rs);
                rs = RemoveConteudoDesnecessario("aba_nft_1", rs.Length, rs, "", false);
                ExtraiDadosAbaDadosEmitente(rs);
                rs = RemoveConteudoDesnecessario("aba_nft_2", rs.Length, rs, "", false);
                ExtraiDadosAbaDadosDestinatario(rs);
                // The product tab is cut from a copy. This way the aba_nft_3 trim does not carry
                // over, and the totals step continues from the text trimmed at aba_nft_2.
                rs2 = rs;
                rs2 = RemoveConteudoDesnecessario("aba_nft_3", rs2.Length, rs2, "", false);
                ExtraiDadosProdutoServico(rs2);
                rs = RemoveConteudoDesnecessario("aba_nft_4", rs.Length, rs, "", false);
                ExtraoDadosTotais(rs);
                rs = RemoveConteudoDesnecessario("aba_nft_5", rs.Length, rs, "", false);
                ExtraoDadosTransporte(rs);
                rs = RemoveConteudoDesnecessario("aba_nft_6", rs.Length, rs, "", false);
                ExtraiDadosCobranca(rs);
                rs = RemoveConteudoDesnecessario("aba_nft_7", rs.Length, rs, "", false);
                ExtraiDadosInformacoesAdicionais(rs);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            #endregion
            // Runs only after every extractor has finished without an exception.
            GerarXML();
        }
    }
}
