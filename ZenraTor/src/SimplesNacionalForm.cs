/*
 * Fills the economic-information section of a tax form loaded in a WebView2 control by running
 * JavaScript snippets that set field values, and toggles the buttons of the transmission panel.
 * InformaValores_ME_EPP first checks that the section's container div exists. It then walks
 * m_dadosDefis and writes each value into an input found by name or by child index under that div.
 * Every script is awaited in turn, so rows are created before they are filled. Numeric strings
 * lose their '.' and ',' in place on the shared m_dadosDefis object, and every data value inserted
 * into a script passes through EscapaJs.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DarfSicalc.Informações_Unidade.Informacoes_Unidade;

namespace ZenraTor
{
    public partial class SimplesNacionalForm : Form
    {
        /// <summary>
        /// Informa os dados de ME/EPP
        /// </summary>
        private async Task<bool> InformaValores_ME_EPP()
        {
            // ExecuteScriptAsync returns the script's result JSON-encoded, so a found div yields
            // its id wrapped in double quotes. When the div is missing, the if runs nothing and
            // the result is not that quoted string.
            var cResult = await MyWebView.CoreWebView2.ExecuteScriptAsync("var div = document.getElementById(\"ctl00_conteudo_InfEconEmpConteudo\"); if(div != null) {div.id;}");

            // Returning false here leaves m_lPreencheuInfoME_EPP and m_dadosDefis unchanged.
            if (!cResult.Equals("\"ctl00_conteudo_InfEconEmpConteudo\""))
                return false;

            int indDiv = 0;

            //Ganhos de capital
            m_dadosDefis.sGanhosDeCapital = m_dadosDefis.sGanhosDeCapital.Replace(".", "");
            // Stripping both separators turns "1.234,56" into "123456". The stripped text is
            // written back to m_dadosDefis, so a repeated call finds nothing left to remove. A
            // null field throws at the Replace above.
            m_dadosDefis.sGanhosDeCapital = m_dadosDefis.sGanhosDeCapital.Replace(",", "");
            // The assignment is wrapped in jQuery's ready callback and targets the input by its
            // name attribute rather than by position in the container.
            await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){$(\"input[name='ctl00$conteudo$ctl04']\")"
                + ".val('" + EscapaJs(m_dadosDefis.sGanhosDeCapital) + "');}); ");

            //Quantidade de empregados no início do período
            m_dadosDefis.sQtdEmpInicioPer = m_dadosDefis.sQtdEmpInicioPer.Replace(".", "");
            m_dadosDefis.sQtdEmpInicioPer = m_dadosDefis.sQtdEmpInicioPer.Replace(",", "");
            await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){$(\"input[name='ctl00$conteudo$ctl06']\")"
                + ".val('" + EscapaJs(m_dadosDefis.sQtdEmpInicioPer) + "');}); ");

            //Quantidade de empregados no final do período
            m_dadosDefis.sQtdEmpFinPeriodo = m_dadosDefis.sQtdEmpFinPeriodo.Replace(".", "");
            m_dadosDefis.sQtdEmpFinPeriodo = m_dadosDefis.sQtdEmpFinPeriodo.Replace(",", "");
            await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){$(\"input[name='ctl00$conteudo$ctl08']\")"
                + ".val('" + EscapaJs(m_dadosDefis.sQtdEmpFinPeriodo) + "');}); ");

            //Lucro contábil apurado
            m_dadosDefis.sLucroContabilApurado = m_dadosDefis.sLucroContabilApurado.Replace(".", "");
            // Same stripping as the fields above; each of these five values goes to its own named
            // input.
            m_dadosDefis.sLucroContabilApurado = m_dadosDefis.sLucroContabilApurado.Replace(",", "");
            await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){$(\"input[name='ctl00$conteudo$ctl10']\")"
                + ".val('" + EscapaJs(m_dadosDefis.sLucroContabilApurado) + "');}); ");

            //Receita proveniente de exportação direta
            m_dadosDefis.sReceitaProvExpDireta = m_dadosDefis.sReceitaProvExpDireta.Replace(".", "");
            m_dadosDefis.sReceitaProvExpDireta = m_dadosDefis.sReceitaProvExpDireta.Replace(",", "");
            await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){$(\"input[name='ctl00$conteudo$ctl12']\")"
                + ".val('" + EscapaJs(m_dadosDefis.sReceitaProvExpDireta) + "');}); ");

            //Receita proveniente de exportação indireta
            for (int i = 0; i < m_dadosDefis.listaComeExp.Count; i++)
            {
                // Rows under the sixth child's nested container are addressed from index 1, so
                // entry i lands in child i+1. For example, the third entry (i = 2) writes to
                // children[3].
                indDiv = i + 1;

                //Para cada posição após a primeira, deverá abrir um novo campo de CNPJ e valor
                if (i != 0)
                {
                    // From the second entry on, the script built from this prefix runs before the
                    // row is filled. Awaiting it matters because the next two scripts index row
                    // i+1 and would find no row if it were not there yet.
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposExportacao("var divDetalhe = $('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[5]; \n"));
                }

                // Within a row, child 0 holds the CNPJ input and child 1 the value input, each
                // reached through its first child. The CNPJ is written without separator
                // stripping.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[5].children[1].children[0].children[" + indDiv.ToString()
                    + "].children[0].children[0].value = '" + EscapaJs(m_dadosDefis.listaComeExp[i].sCnpj) + "'; ");

                m_dadosDefis.listaComeExp[i].sValor = m_dadosDefis.listaComeExp[i].sValor.Replace(".", "");
                m_dadosDefis.listaComeExp[i].sValor = m_dadosDefis.listaComeExp[i].sValor.Replace(",", "");

                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[5].children[1].children[0].children["
                    + indDiv.ToString() + "].children[1].children[0].value = '" + EscapaJs(m_dadosDefis.listaComeExp[i].sValor) + "'; ");
            }

            //Preencher dados de sócios
            for (int i = 0; i < m_dadosDefis.listaSocios.Count; i++)
            {
                // Partners use the seventh child, again counted from index 1. For example, the
                // second partner (i = 1) goes to children()[6].children[2].
                indDiv = i + 1;

                //Gera nova div
                if (i != 0)
                {
                    // As with exports, the new partner block must exist before the CPF and name
                    // scripts below index it.
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCampoSocio("var divPrinc = $('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6]; \n"));
                }

                //CPF sócio
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[0].children[1].value = '" +
               EscapaJs(m_dadosDefis.listaSocios[i].sCpfSocio) + "';");

                //Nome sócio
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[0].children[3].value = '"
                    + EscapaJs(m_dadosDefis.listaSocios[i].sNomeSocio) + "';");

                //Rendimentos isentos
                m_dadosDefis.listaSocios[i].sRendIsentos = m_dadosDefis.listaSocios[i].sRendIsentos.Replace(".", "");
                // The four numeric partner fields sit at children[1].children[0..3].children[1] of
                // the partner block, in the order exempt income, taxable income, percentage,
                // withheld tax.
                m_dadosDefis.listaSocios[i].sRendIsentos = m_dadosDefis.listaSocios[i].sRendIsentos.Replace(",", "");
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[0].children[1].value = '"
                    + EscapaJs(m_dadosDefis.listaSocios[i].sRendIsentos) + "'; ");

                //Rendimentos tributáveis
                m_dadosDefis.listaSocios[i].sRendTtibut = m_dadosDefis.listaSocios[i].sRendTtibut.Replace(".", "");
                m_dadosDefis.listaSocios[i].sRendTtibut = m_dadosDefis.listaSocios[i].sRendTtibut.Replace(",", "");
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[1].children[1].value = '"
                    + EscapaJs(m_dadosDefis.listaSocios[i].sRendTtibut) + "'; ");

                //Percentual de participação no lucro
                m_dadosDefis.listaSocios[i].sPercPaticip = m_dadosDefis.listaSocios[i].sPercPaticip.Replace(".", "");
                // Percentages lose their separator too, so "12,5" is sent as "125".
                m_dadosDefis.listaSocios[i].sPercPaticip = m_dadosDefis.listaSocios[i].sPercPaticip.Replace(",", "");
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[2].children[1].value = '"
                    + EscapaJs(m_dadosDefis.listaSocios[i].sPercPaticip) + "'; ");

                //Imposto retido na fonte
                m_dadosDefis.listaSocios[i].sImpRetNaFonte = m_dadosDefis.listaSocios[i].sImpRetNaFonte.Replace(".", "");
                m_dadosDefis.listaSocios[i].sImpRetNaFonte = m_dadosDefis.listaSocios[i].sImpRetNaFonte.Replace(",", "");
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[3].children[1].value = '"
                    + EscapaJs(m_dadosDefis.listaSocios[i].sImpRetNaFonte) + "'; ");
            }

            //Percentual de participação na tesouraria
            m_dadosDefis.sPercParticiTesouraria = m_dadosDefis.sPercParticiTesouraria.Replace(".", "");
            m_dadosDefis.sPercParticiTesouraria = m_dadosDefis.sPercParticiTesouraria.Replace(",", "");
            // The eighth and ninth children of the container each hold a single input at child 1.
            await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[7].children[1].value = '"
                    + EscapaJs(m_dadosDefis.sPercParticiTesouraria) + "'; ");

            //Total líquido proveniente de renda variável
            m_dadosDefis.sTotalLiqRendaVariavel = m_dadosDefis.sTotalLiqRendaVariavel.Replace(".", "");
            m_dadosDefis.sTotalLiqRendaVariavel = m_dadosDefis.sTotalLiqRendaVariavel.Replace(",", "");
            await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[8].children[1].value = '"
                 + EscapaJs(m_dadosDefis.sTotalLiqRendaVariavel) + "'; ");

            //Informações das doações
            for (int i = 0; i < m_dadosDefis.listaDoacoes.Count; i++)
            {
                // Each donation writes to the same paths under the tenth child; the index i only
                // selects which entry of listaDoacoes is read.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[9].children[1].children[0].children[1].value = '" + EscapaJs(m_dadosDefis.listaDoacoes[i].sCnpj) + "'; ");
                // Convert.ToString turns the beneficiary type and the donation form into text
                // before escaping.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[9].children[1].children[1].children[0].children[1].value = '" + EscapaJs(Convert.ToString(m_dadosDefis.listaDoacoes[i].cTpBeneficiario)) + "'; ");
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[9].children[1].children[1].children[1].children[1].value = '" + EscapaJs(Convert.ToString(m_dadosDefis.listaDoacoes[i].cFormaDoacao)) + "'; ");

                m_dadosDefis.listaDoacoes[i].sValor = m_dadosDefis.listaDoacoes[i].sValor.Replace(".", "");
                m_dadosDefis.listaDoacoes[i].sValor = m_dadosDefis.listaDoacoes[i].sValor.Replace(",", "");
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[9].children[1].children[1].children[2].children[1].value = '" + EscapaJs(m_dadosDefis.listaDoacoes[i].sValor) + "'; ");
            }

            // Set only after every script above has been awaited, so it is never true after an
            // early false return.
            m_lPreencheuInfoME_EPP = true;

            return true;
        }
        /// <summary>
        /// Habilita os botões da transmissão
        /// </summary>
        private void HabilitaPainelTransmissaoDefis()
        {
            // Once transmission is possible, continue is turned off and only transmit and save
            // remain available.
            BtTransmitir.Enabled = true;
            BtSalvar.Enabled = true;
            BtContinuar.Enabled = false;
        }
        /// <summary>
        /// Seta o campo com mascara no estabelecimento
        /// </summary>
        private async Task SetCamposEstabelecimento(string pos1, string pos2, string idTag, string sValor, string nTam, string sAdicional)
        {
            // pos1, pos2 and sAdicional are spliced into the script as raw JavaScript, so
            // sAdicional must be empty or a valid suffix to the element expression. sValor has its
            // comma turned into a dot before escaping, for example "1234,56" becomes "1234.56",
            // and is placed in double quotes. nTam is passed as formataValor's second argument,
            // and the page's campo.setValor then receives the field's resulting value.
            await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"" + idTag + "\").children[" + pos1 + "].children[" + pos2 + "]"
                    + sAdicional + "; " + "campo.value = \"" + EscapaJs(sValor.Replace(',', '.')) + "\"; formataValor(campo, " + nTam + ", null); campo.setValor(campo.value);");
        }
        /// <summary>
        /// Escapa o texto para uso dentro de uma string JavaScript
        /// </summary>
        private static string EscapaJs(string sTexto)
        {
            // A null input comes back null. When concatenated into a script it becomes an empty
            // string, so the field is set to ''.
            if (sTexto == null)
                return sTexto;

            // Backslashes are doubled first so the backslashes added by the later replacements are
            // not doubled again. For example, it's becomes it\'s and a line break becomes the two
            // characters \n, keeping the value inside one JavaScript string literal with either
            // quote type.
            return sTexto.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
        }
    }
}
