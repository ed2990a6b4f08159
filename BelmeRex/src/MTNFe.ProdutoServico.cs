/*
 * Builds one ItensNotaDet per product block of the page text and appends each to the form's
 * listaItens. ExtraiDadosProdutoServico cuts the text at each "toggle box" marker with
 * RemoveConteudoDesnecessario and reads every field by its visible label with RetornaValorTag.
 * Numeric values pass through TrocaVirgulaPorPonto, while codes are kept as returned. The tax code
 * read for an item decides which ICMS group of fields is filled. IPI, PIS and COFINS are then read
 * from their own cut sections, and the next item is cut from the same text until it contains "Não
 * encontrou".
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion


namespace BelmeRex
{
	public partial class MTNFe : Form
	{
		/// <summary>
		/// A new ItensNotaDet is created on each pass, so nothing carries over between items. Every
		/// ICMS group except the one chosen by the item's tax code is left as the constructor sets
		/// it, and so are the IPI, PIS or COFINS fields of a section that is not found.
		/// </summary>
		private void ExtraiDadosProdutoServico(string conteudoPagina)
		{
			string _conteudoPagina;
			string outrasInformacoesICMS;
			string conteudoIPI;
			string informacoesPIS;
			string informacoesCOFINS;
			// conteudoPagina itself is never changed; _conteudoPagina is the working copy that
			// each "toggle box" cut reassigns.
			_conteudoPagina = conteudoPagina;
			outrasInformacoesICMS = "";
			conteudoIPI = "";
			informacoesPIS = "";
			informacoesCOFINS = "";
			// The first cut happens before the loop. The code treats the text "Não encontrou" as
			// RemoveConteudoDesnecessario's result when a marker is missing, so a page with no
			// product block adds no items.
			_conteudoPagina = RemoveConteudoDesnecessario("toggle box", _conteudoPagina.Length, _conteudoPagina, "", false);
			// The loop tests with Contains, while the section checks below use Equals. Any item
			// text that itself holds "Não encontrou" therefore also ends the loop.
			while(!_conteudoPagina.Contains("Não encontrou"))
			{
				ItensNotaDet item;
				item = new ItensNotaDet();
				// The header lookups use mixed-case labels, the lower-case "/span>" end marker and
				// false as the last argument. The tax sections below use upper-case labels,
				// "/SPAN>" and true. A new lookup should follow the pairing of the section it
				// reads.
				item.nOrdem = RetornaValorTag("fixo-prod-serv-numero", "/span>", _conteudoPagina, false);
				item.DescricaoProduto = RetornaValorTag("fixo-prod-serv-descricao", "/span>", _conteudoPagina, false);
				// Double quotes are removed from the description, so 'TUBO 1/2"' is stored as
				// 'TUBO 1/2'.
				item.DescricaoProduto = item.DescricaoProduto.Replace("\"", "");
				// Quantities, values and both units go through TrocaVirgulaPorPonto. Codes such as
				// product, NCM, EX TIPI, CFOP and EAN are stored as returned.
				item.QuantidadeComercial = TrocaVirgulaPorPonto(RetornaValorTag("fixo-prod-serv-qtd", "/span>", _conteudoPagina, false));
				item.UnidadeComercial = TrocaVirgulaPorPonto(RetornaValorTag("fixo-prod-serv-uc", "/span>", _conteudoPagina, false));
				item.ValorTotalNota = TrocaVirgulaPorPonto(RetornaValorTag("fixo-prod-serv-vb", "/span>", _conteudoPagina, false));
				item.CodigoProduto = RetornaValorTag("Código do Produto", "/span>", _conteudoPagina, false);
				item.CodigoNCM = RetornaValorTag("Código NCM", "/span>", _conteudoPagina, false);
				item.CodigoEXIPI = RetornaValorTag("Código EX da TIPI", "/span>", _conteudoPagina, false);
				item.CFOP = RetornaValorTag("CFOP", "/span>", _conteudoPagina, false);
				item.ValorOutrasDespesasAcessorias = TrocaVirgulaPorPonto(RetornaValorTag("Outras Despesas Acessórias", "/span>", _conteudoPagina, false));
				item.ValorDesconto = TrocaVirgulaPorPonto(RetornaValorTag("Valor do Desconto", "/span>", _conteudoPagina, false));
				item.ValorFrete = TrocaVirgulaPorPonto(RetornaValorTag("Valor Total do Frete", "/span>", _conteudoPagina, false));
				item.ValorSeguro = TrocaVirgulaPorPonto(RetornaValorTag("Valor do Seguro", "/span>", _conteudoPagina, false));
				// After the leading spaces are trimmed, only the first character is kept, so " 1 -
				// text" becomes "1". The empty check keeps Substring(0, 1) from throwing when the
				// label is absent.
				item.IndicadorComposicaoVlr = RetornaValorTag("Indicador de Composição do Valor Total da NF-e", "/span>", _conteudoPagina, false);
				item.IndicadorComposicaoVlr = item.IndicadorComposicaoVlr.TrimStart();
				if(!string.IsNullOrEmpty(item.IndicadorComposicaoVlr))
				{
					item.IndicadorComposicaoVlr = item.IndicadorComposicaoVlr.Substring(0, 1);
				}
				item.CodigoEANComercial = RetornaValorTag("Código EAN Comercial", "/span>", _conteudoPagina, false);
				item.CodigoEANTributavel = RetornaValorTag("Código EAN Tributável", "/span>", _conteudoPagina, false);
				item.UnidadeTributavel = TrocaVirgulaPorPonto(RetornaValorTag("Unidade Tributável", "/span>", _conteudoPagina, false));
				item.QuantidadeTributavel = TrocaVirgulaPorPonto(RetornaValorTag("Quantidade Tributável", "/span>", _conteudoPagina, false));
				item.ValorUnitarioComercial = TrocaVirgulaPorPonto(RetornaValorTag("Valor unitário de comercialização", "/span>", _conteudoPagina, false));
				item.ValorUnitarioTributacao = TrocaVirgulaPorPonto(RetornaValorTag("Valor unitário de tributação", "/span>", _conteudoPagina, false));
				// The origin follows the same one-character rule as the indicator: " 2 - text"
				// becomes "2".
				item.OrigemMercadoria = RetornaValorTag("Origem da Mercadoria", "/span>", _conteudoPagina, false);
				item.OrigemMercadoria = item.OrigemMercadoria.TrimStart();
				if(!string.IsNullOrEmpty(item.OrigemMercadoria))
				{
					item.OrigemMercadoria = item.OrigemMercadoria.Substring(0, 1);
				}
				// Three labels are tried in turn, and each later one is used only when the earlier
				// lookup returned empty. The Simples Nacional label goes first, and "Tributação do
				// ICMS" is the last fallback.
				item.CodigoTributacao = RetornaValorTag("Código de Situação da Operação - Simples Nacional", "/span>", _conteudoPagina, false);
				if(string.IsNullOrEmpty(item.CodigoTributacao))
				{
					item.CodigoTributacao = RetornaValorTag("Código de Situação da Operação", "/span>", _conteudoPagina, false);
				}
				if(string.IsNullOrEmpty(item.CodigoTributacao))
				{
					item.CodigoTributacao = RetornaValorTag("Tributação do ICMS", "/span>", _conteudoPagina, false);
				}
				// Only the text before the first hyphen is kept, with spaces trimmed at both ends,
				// so " 102 - text" becomes "102". Text without a hyphen is kept whole after the
				// leading trim. The branches below compare this exact string, so any other
				// leftover text matches none of them.
				item.CodigoTributacao = item.CodigoTributacao.TrimStart();
				if(!string.IsNullOrEmpty(item.CodigoTributacao) && item.CodigoTributacao.IndexOf('-') != -1)
				{
					item.CodigoTributacao = item.CodigoTributacao.Substring(0, item.CodigoTributacao.IndexOf('-')).TrimEnd();
				}
				// The ICMS block is cut at the closing fieldset. CST 20 and the CST 70 value read
				// from it, because labels such as "ALIQUOTA" and "<LABEL>VALOR</LABEL>" are generic and
				// would otherwise match text outside the ICMS section.
				outrasInformacoesICMS = RemoveConteudoDesnecessario("ICMS Normal e ST", _conteudoPagina.Length, _conteudoPagina, "/fieldset>", true);
				// Each tax-code test is a separate if, not an else-if. Because CodigoTributacao
				// holds one value, at most one ICMS group is filled. A code outside the listed
				// ones fills no ICMS group, but IPI, PIS and COFINS are still read.
				if(item.CodigoTributacao.Equals("00"))
				{
					item.ICMS00Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS00CST = item.CodigoTributacao;
					// The modality is cut at its hyphen like the tax code, so "3 - text" is stored
					// as "3".
					item.ICMS00ModalidadeBC = RetornaValorTag("MODALIDADE DEFINICAO DA BC ICMS NORMAL", "/SPAN>", _conteudoPagina, true);
					item.ICMS00ModalidadeBC = item.ICMS00ModalidadeBC.TrimStart();
					if(!string.IsNullOrEmpty(item.ICMS00ModalidadeBC) && item.ICMS00ModalidadeBC.IndexOf('-') != -1)
					{
						item.ICMS00ModalidadeBC = item.ICMS00ModalidadeBC.Substring(0, item.ICMS00ModalidadeBC.IndexOf('-')).TrimEnd();
					}
					item.ICMS00BaseCalculo = TrocaVirgulaPorPonto(RetornaValorTag("BASE DE CALCULO DO ICMS NORMAL", "/SPAN>", _conteudoPagina, true));
					// Two spellings of the rate label are tried. "ALIQUOTA DO ICMS NORMAL" is used
					// only when the label without "DO" returned empty.
					item.ICMS00Aliquota = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA ICMS NORMAL", "/SPAN>", _conteudoPagina, true));
					if(string.IsNullOrEmpty(item.ICMS00Aliquota))
					{
						item.ICMS00Aliquota = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA DO ICMS NORMAL", "/SPAN>", _conteudoPagina, true));
					}
					item.ICMS00ValorICMS = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS NORMAL", "/SPAN>", _conteudoPagina, true));
					item.ICMS00PercentualFCP = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FUNDO DE COMBATE A POBREZA (FCP)", "/SPAN>", _conteudoPagina, true));
					item.ICMS00ValorFCP = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FUNDO DE COMBATE A POBREZA (FCP)", "/SPAN>", _conteudoPagina, true));
				}
				// CST 10 reads the same normal ICMS fields as CST 00, plus the ST and FCP-ST
				// fields, all from the full item text.
				if(item.CodigoTributacao.Equals("10"))
				{
					item.ICMS10Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS10CST = item.CodigoTributacao;
					item.ICMS10ModalidadeBC = RetornaValorTag("MODALIDADE DEFINICAO DA BC ICMS NORMAL", "/SPAN>", _conteudoPagina, true);
					item.ICMS10ModalidadeBC = item.ICMS10ModalidadeBC.TrimStart();
					if(!string.IsNullOrEmpty(item.ICMS10ModalidadeBC) && item.ICMS10ModalidadeBC.IndexOf('-') != -1)
					{
						item.ICMS10ModalidadeBC = item.ICMS10ModalidadeBC.Substring(0, item.ICMS10ModalidadeBC.IndexOf('-')).TrimEnd();
					}
					item.ICMS10BaseCalculo = TrocaVirgulaPorPonto(RetornaValorTag("BASE DE CALCULO DO ICMS NORMAL", "/SPAN>", _conteudoPagina, true));
					item.ICMS10Aliquota = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA ICMS NORMAL", "/SPAN>", _conteudoPagina, true));
					if(string.IsNullOrEmpty(item.ICMS10Aliquota))
					{
						item.ICMS10Aliquota = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA DO ICMS NORMAL", "/SPAN>", _conteudoPagina, true));
					}
					item.ICMS10ValorICMS = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS NORMAL", "/SPAN>", _conteudoPagina, true));
					item.ICMS10BaseCalculoST = TrocaVirgulaPorPonto(RetornaValorTag("BASE DE CALCULO DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS10AliquotaST = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS10ValorST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS10PercentualMVAST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO MVA DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					// The ST modality is cut at its hyphen like the normal one.
					item.ICMS10ModalidadeBCST = RetornaValorTag("MODALIDADE DEFINICAO DA BC ICMS ST", "/SPAN>", _conteudoPagina, true);
					item.ICMS10ModalidadeBCST = item.ICMS10ModalidadeBCST.TrimStart();
					if(!string.IsNullOrEmpty(item.ICMS10ModalidadeBCST) && item.ICMS10ModalidadeBCST.IndexOf('-') != -1)
					{
						item.ICMS10ModalidadeBCST = item.ICMS10ModalidadeBCST.Substring(0, item.ICMS10ModalidadeBCST.IndexOf('-')).TrimEnd();
					}
					item.ICMS10BCFCPRetidoST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BASE DE CALCULO DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS10AliquotaFCPRetidoST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS10ValorFCPRetidoST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
				}
				// Unlike the other branches, CST 20 reads every field from the cut ICMS block. Two
				// modality labels are tried, the second only when the first is empty.
				if(item.CodigoTributacao.Equals("20"))
				{
					item.ICMS20Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS20CST = item.CodigoTributacao;
					item.ICMS20ModalidadeBC = RetornaValorTag("MODALIDADE DEFINICAO DA BC ICMS NORMAL", "/SPAN>", outrasInformacoesICMS, true);
					if(string.IsNullOrEmpty(item.ICMS20ModalidadeBC))
					{
						item.ICMS20ModalidadeBC = RetornaValorTag("MODALIDADE DEFINICAO DA BC DO ICMS", "/SPAN>", outrasInformacoesICMS, true);
					}
					item.ICMS20ModalidadeBC = item.ICMS20ModalidadeBC.TrimStart();
					if(!string.IsNullOrEmpty(item.ICMS20ModalidadeBC) && item.ICMS20ModalidadeBC.IndexOf('-') != -1)
					{
						item.ICMS20ModalidadeBC = item.ICMS20ModalidadeBC.Substring(0, item.ICMS20ModalidadeBC.IndexOf('-')).TrimEnd();
					}
					item.ICMS20BaseCalculo = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>BASE DE CALCULO</LABEL>", "/SPAN>", outrasInformacoesICMS, true));
					// Any "SPAN>" left in the value of the exact-label lookup is removed. Every
					// lookup in this method whose label ends in "</LABEL>" is followed by this
					// same Replace.
					item.ICMS20BaseCalculo = item.ICMS20BaseCalculo.Replace("SPAN>", "");
					// The generic "ALIQUOTA" is tried first, inside the ICMS block. The longer
					// label is only a fallback for when that lookup is empty.
					item.ICMS20Aliquota = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA", "/SPAN>", outrasInformacoesICMS, true));
					if(string.IsNullOrEmpty(item.ICMS20Aliquota))
					{
						item.ICMS20Aliquota = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA DO ICMS NORMAL", "/SPAN>", outrasInformacoesICMS, true));
					}
					item.ICMS20ValorICMS = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>VALOR</LABEL>", "/SPAN>", outrasInformacoesICMS, true));
					item.ICMS20ValorICMS = item.ICMS20ValorICMS.Replace("SPAN>", "");
					item.ICMS20ValorICMSDesonerado = TrocaVirgulaPorPonto(RetornaValorTag("VALOR ICMS DESONERADO", "/SPAN>", outrasInformacoesICMS, true));
					item.ICMS20PercentualReducaoBC = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL REDUCAO DE BC DO ICMS NORMAL", "/SPAN>", outrasInformacoesICMS, true));
					item.ICMS20FCPBC = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BASE DE CÁLCULO DO FCP", "/SPAN>", outrasInformacoesICMS, true));
					item.ICMS20FCPPercentual = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FUNDO DE COMBATE A POBREZA (FCP)", "/SPAN>", outrasInformacoesICMS, true));
					item.ICMS20FCPValor = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FUNDO DE COMBATE A POBREZA (FCP)", "/SPAN>", outrasInformacoesICMS, true));
				}
				// CST 30 reads its ICMS30ModalidadeBC from the ST modality label, since this group
				// has no normal-ICMS modality lookup.
				if(item.CodigoTributacao.Equals("30"))
				{
					item.ICMS30Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS30CST = item.CodigoTributacao;
					item.ICMS30ModalidadeBC = RetornaValorTag("MODALIDADE DEFINICAO DA BC ICMS ST", "/SPAN>", _conteudoPagina, true);
					item.ICMS30ModalidadeBC = item.ICMS30ModalidadeBC.TrimStart();
					if(item.ICMS30ModalidadeBC != "" && item.ICMS30ModalidadeBC.IndexOf('-') != -1)
					{
						item.ICMS30ModalidadeBC = item.ICMS30ModalidadeBC.Substring(0, item.ICMS30ModalidadeBC.IndexOf('-')).TrimEnd();
					}
					// Modalities 4 and 5 are stored as 3, so "5 - text" is cut to "5" and then
					// replaced by "3". Every other value, empty included, is kept.
					if(item.ICMS30ModalidadeBC == "4" || item.ICMS30ModalidadeBC == "5")
					{
						item.ICMS30ModalidadeBC = "3";
					}
					item.ICMS30PercentualMVAST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO MVA DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS30PercentualBCST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DE REDUCAO DE BC DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS30ValorBCST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BC DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS30AliquotaST = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA DO IMPOSTO DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS30ValorST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS30FCPRetidoBCST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BASE DE CALCULO DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS30FCPRetidoPercST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS30FCPRetidoValorST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
				}
				// CST 51 reads only the FCP base, rate and value beyond the origin and code.
				if(item.CodigoTributacao.Equals("51"))
				{
					item.ICMS51Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS51CST = item.CodigoTributacao;
					item.ICMS51BaseCalculoFCP = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BASE DE CÁLCULO DO FCP", "/SPAN>", _conteudoPagina, true));
					// These FCP labels are spelled with "À", while the CST 00 and 90 labels use a
					// plain "A". Labels are matched as written, so each must keep the spelling of
					// the page it reads.
					item.ICMS51PercentualFCP = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FUNDO DE COMBATE À POBREZA (FCP)", "/SPAN>", _conteudoPagina, true));
					item.ICMS51ValorFCP = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FUNDO DE COMBATE À POBREZA (FCP)", "/SPAN>", _conteudoPagina, true));
				}
				// Codes 40, 41 and 50 share the ICMS40 fields. ICMS40CST records which of the
				// three it was.
				if(item.CodigoTributacao.Equals("40") || item.CodigoTributacao.Equals("41") || item.CodigoTributacao.Equals("50"))
				{
					item.ICMS40Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS40CST = item.CodigoTributacao;
					// ICMS40ValorICMS is filled from the "VALOR DO ICMS ST" label.
					item.ICMS40ValorICMS = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS40MotivoDesoneracao = RetornaValorTag("MOTIVO DA DESONERACAO DO ICMS", "/SPAN>", _conteudoPagina, true);
					item.ICMS40ValorDesoneracao = TrocaVirgulaPorPonto(RetornaValorTag("VALOR ICMS DESONERACAO", "/SPAN>", _conteudoPagina, true));
				}
				// CST 60 reads the ST and FCP values retained earlier, and the substitute's own
				// ICMS.
				if(item.CodigoTributacao.Equals("60"))
				{
					item.ICMS60Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS60CST = item.CodigoTributacao;
					item.ICMS60BaseCalculoICMSSTRetido = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BC DO ICMS ST RETIDO", "/SPAN>", _conteudoPagina, true));
					item.ICMS60AliquotaConsumidorFinal = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA SUPORTADA PELO CONSUMIDOR FINAL", "/SPAN>", _conteudoPagina, true));
					item.ICMS60ValorICMSSTRetido = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS ST RETIDO", " /SPAN>", _conteudoPagina, true));
					item.ICMS60BaseCalculoFCPRetido = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BASE DE CALCULO DO FCP RETIDO ANTERIORMENTE POR ST", " /SPAN>", _conteudoPagina, true));
					item.ICMS60PercentualFCPRetido = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FCP RETIDO ANTERIORMENTE POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS60ValorFCPRetido = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS60ValorICMSProprio = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS PROPRIO DO SUBSTITUTO", "/SPAN>", _conteudoPagina, true));
				}
				// CST 70 mixes sources: most fields come from the full item text, and only the
				// ICMS value comes from the cut ICMS block.
				if(item.CodigoTributacao.Equals("70"))
				{
					item.ICMS70Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS70CST = item.CodigoTributacao;
					// "MODALIDADE" is a prefix of many labels, so this returns
					// the first such label that appears in the page text.
					item.ICMS70Modalidade = RetornaValorTag("MODALIDADE", "/SPAN>", _conteudoPagina, true);
					item.ICMS70Modalidade = item.ICMS70Modalidade.TrimStart();
					if(!string.IsNullOrEmpty(item.ICMS70Modalidade) && item.ICMS70Modalidade.IndexOf('-') != -1)
					{
						item.ICMS70Modalidade = item.ICMS70Modalidade.Substring(0, item.ICMS70Modalidade.IndexOf('-')).TrimEnd();
					}
					// This label is written "REDUÇAO", with Ç and no tilde, unlike the "REDUCAO"
					// of CST 20, and only that exact text matches.
					item.ICMS70PercReducaoICMS = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL REDUÇAO DE BC DO ICMS NORMAL", "/SPAN>", _conteudoPagina, true));
					item.ICMS70BaseCalculo = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>BASE DE CALCULO</LABEL>", "/SPAN>", _conteudoPagina, true));
					item.ICMS70BaseCalculo = item.ICMS70BaseCalculo.Replace("SPAN>", "");
					// Unlike the CST 20 branch, the base and the generic "ALIQUOTA" are read here
					// from the full item text, not from the ICMS block.
					item.ICMS70Aliquota = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA", "/SPAN>", _conteudoPagina, true));
					// The value is read from the ICMS block with the exact label, as in the CST 20
					// branch.
					item.ICMS70Valor = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>VALOR</LABEL>", "/SPAN>", outrasInformacoesICMS, true));
					item.ICMS70Valor = item.ICMS70Valor.Replace("SPAN>", "");
					// The ST modality label here is spelled "DETERMINAÇAO", and the result is cut
					// at its hyphen.
					item.ICMS70ModalidadeST = RetornaValorTag("MODALIDADE DE DETERMINAÇAO DA BC DO ICMS ST", "/SPAN>", _conteudoPagina, true);
					item.ICMS70ModalidadeST = item.ICMS70ModalidadeST.TrimStart();
					if(!string.IsNullOrEmpty(item.ICMS70ModalidadeST) && item.ICMS70ModalidadeST.IndexOf('-') != -1)
					{
						item.ICMS70ModalidadeST = item.ICMS70ModalidadeST.Substring(0, item.ICMS70ModalidadeST.IndexOf('-')).TrimEnd();
					}
					item.ICMS70PercReducaoBCST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DA REDUÇAO DE BC DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS70BaseCalculoST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BC DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS70AliquotaICMSST = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA DO IMPOSTO DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS70ValorICMSST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS70BaseCalculoFCPST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BASE DE CALCULO DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS70PercFCPST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS70ValorFCPST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
				}
				// CST 90 reads every field from the full item text. Like "MODALIDADE", the label
				// "VALOR DO ICMS" is also the start of longer labels such as "VALOR DO ICMS ST".
				if(item.CodigoTributacao.Equals("90"))
				{
					item.ICMS90Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS90CST = item.CodigoTributacao;
					item.ICMS90Modalidade = RetornaValorTag("MODALIDADE", "/SPAN>", _conteudoPagina, true);
					item.ICMS90Modalidade = item.ICMS90Modalidade.TrimStart();
					if(!string.IsNullOrEmpty(item.ICMS90Modalidade) && item.ICMS90Modalidade.IndexOf('-') != -1)
					{
						item.ICMS90Modalidade = item.ICMS90Modalidade.Substring(0, item.ICMS90Modalidade.IndexOf('-')).TrimEnd();
					}
					item.ICMS90BaseCalculo = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>BASE DE CALCULO</LABEL>", "/SPAN>", _conteudoPagina, true));
					item.ICMS90BaseCalculo = item.ICMS90BaseCalculo.Replace("SPAN>", "");
					item.ICMS90Aliquota = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA", "/SPAN>", _conteudoPagina, true));
					item.ICMS90Valor = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS", "/SPAN>", _conteudoPagina, true));
					item.ICMS90BaseCalculoFCP = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BASE DE CÁLCULO DO FCP", "/SPAN>", _conteudoPagina, true));
					item.ICMS90PercFCP = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FUNDO DE COMBATE A POBREZA (FCP)", "/SPAN>", _conteudoPagina, true));
					item.ICMS90ValorFCP = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FUNDO DE COMBATE A POBREZA (FCP)", "/SPAN>", _conteudoPagina, true));
					item.ICMS90BaseCalculoFCPST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BASE DE CALCULO DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS90PercFCPST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS90ValorFCPST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
				}
				// CSOSN 102, 103, 300 and 400 share the ICMS102 fields and record only the origin
				// and the code.
				if(item.CodigoTributacao.Equals("102") || item.CodigoTributacao.Equals("103") || item.CodigoTributacao.Equals("300") || item.CodigoTributacao.Equals("400"))
				{
					item.ICMS102Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS102CSOSN = item.CodigoTributacao;
				}
				// CSOSN 101 records only its origin and code, in the ICMS101 fields.
				if(item.CodigoTributacao.Equals("101"))
				{
					item.ICMS101Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS101CSOSN = item.CodigoTributacao;
				}
				// CSOSN 201 and 202 share the ICMS201 fields. ICMS201CSOSN keeps which one it was.
				if(item.CodigoTributacao.Equals("201") || item.CodigoTributacao.Equals("202"))
				{
					item.ICMS201Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS201CSOSN = item.CodigoTributacao;
					item.ICMS201Modalidade = RetornaValorTag("MODALIDADE DE DETERMINACAO DA BC DO ICMS ST", "/SPAN>", _conteudoPagina, true);
					item.ICMS201Modalidade = item.ICMS201Modalidade.TrimStart();
					if(!string.IsNullOrEmpty(item.ICMS201Modalidade) && item.ICMS201Modalidade.IndexOf('-') != -1)
					{
						item.ICMS201Modalidade = item.ICMS201Modalidade.Substring(0, item.ICMS201Modalidade.IndexOf('-')).TrimEnd();
					}
					item.ICMS201MVAICMSST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL MARGEM VALOR ADICIONADO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS201RedBCST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL REDUCAO DE BC DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS201BaseST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR BC DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS201AliquotaST = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA IMPOSTO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS201ValorST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS201BaseFCPST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BASE DE CALCULO DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS201AliquotaFCPST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS201ValorFCPST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
				}
				// CSOSN 500 reads the retained ST values and the FCP-ST values.
				if(item.CodigoTributacao.Equals("500"))
				{
					item.ICMS500Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS500CSOSN = item.CodigoTributacao;
					item.ICMS500BaseSTRetido = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BC DO ICMS ST RETIDO", "/SPAN>", _conteudoPagina, true));
					item.ICMS500ValorSTRetido = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS ST RETIDO", "/SPAN>", _conteudoPagina, true));
					item.ICMS500BaseFCPRetidoST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BASE DE CALCULO DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS500AliquotaFCPRetidoST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS500ValorFCPRetidoST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
				}
				// CSOSN 900 reads both its normal and its ST modality, each cut at the hyphen.
				if(item.CodigoTributacao.Equals("900"))
				{
					item.ICMS900Origem = (item.OrigemMercadoria != "0") ? item.OrigemMercadoria : "0";
					item.ICMS900CSOSN = item.CodigoTributacao;
					item.ICMS900Modalidade = RetornaValorTag("MODALIDADE DE DETERMINACAO DA BC DO ICMS", "/SPAN>", _conteudoPagina, true);
					item.ICMS900Modalidade = item.ICMS900Modalidade.TrimStart();
					if(!string.IsNullOrEmpty(item.ICMS900Modalidade) && item.ICMS900Modalidade.IndexOf('-') != -1)
					{
						item.ICMS900Modalidade = item.ICMS900Modalidade.Substring(0, item.ICMS900Modalidade.IndexOf('-')).TrimEnd();
					}
					item.ICMS900BCICMS = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BC DO ICMS", "/SPAN>", _conteudoPagina, true));
					item.ICMS900RedBC = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DA REDUCAO DE BC", "/SPAN>", _conteudoPagina, true));
					// "ALIQUOTA DO IMPOSTO" is also the start of the longer label "ALIQUOTA DO
					// IMPOSTO ST" read a few lines below.
					item.ICMS900pICMS = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA DO IMPOSTO", "/SPAN>", _conteudoPagina, true));
					item.ICMS900vICMS = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS", "/SPAN>", _conteudoPagina, true));
					item.ICMS900modBCST = RetornaValorTag("MODALIDADE DE DETERMINACAO DA BC DO ICMS ST", "/SPAN>", _conteudoPagina, true);
					item.ICMS900modBCST = item.ICMS900modBCST.TrimStart();
					if(!string.IsNullOrEmpty(item.ICMS900modBCST) && item.ICMS900modBCST.IndexOf('-') != -1)
					{
						item.ICMS900modBCST = item.ICMS900modBCST.Substring(0, item.ICMS900modBCST.IndexOf('-')).TrimEnd();
					}
					item.ICMS900pMVAST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL MARGEM VALOR ADICIONADO DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS900vBCST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BC DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS900pICMSST = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA DO IMPOSTO ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS900vICMSST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS900pCredSN = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA APLICAVEL DE CALCULO DO CREDITO", "/SPAN>", _conteudoPagina, true));
					item.ICMS900vCredICMSSN = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DE CREDITO DO ICMS", "/SPAN>", _conteudoPagina, true));
					item.ICMS900pRedBCST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL REDUCAO BC DO ICMS ST", "/SPAN>", _conteudoPagina, true));
					item.ICMS900vBCFCPST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DA BASE DE CALCULO DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS900pFCPST = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					item.ICMS900vFCPST = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO FCP RETIDO POR SUBSTITUICAO TRIBUTARIA", "/SPAN>", _conteudoPagina, true));
					// ICMS900pRedBC uses the same label as ICMS900RedBC above, so both hold the
					// same value.
					item.ICMS900pRedBC = TrocaVirgulaPorPonto(RetornaValorTag("PERCENTUAL DA REDUCAO DE BC", "/SPAN>", _conteudoPagina, true));
				}
				// The IPI section is cut with an empty end marker and false, unlike the PIS and
				// COFINS sections, which are cut at "/fieldset>". When the heading is missing,
				// every IPI field is skipped.
				conteudoIPI = RemoveConteudoDesnecessario("Imposto Sobre Produtos Industrializados", _conteudoPagina.Length, _conteudoPagina, "", false);
				if(!conteudoIPI.Equals("Não encontrou"))
				{
					// The enquadramento code is the one IPI value read from the full item text
					// rather than from the IPI section.
					item.IPIcEnq = RetornaValorTag("CODIGO DE ENQUADRAMENTO", "/SPAN>", _conteudoPagina, true);
					item.IPIclEnq = RetornaValorTag("CLASSE DE ENQUADRAMENTO", "/SPAN>", conteudoIPI, true);
					// The IPI CST is cut at the hyphen only when it is non-empty and contains one.
					item.IPICST = RetornaValorTag("CST", "/SPAN>", conteudoIPI, true);
					if(!string.IsNullOrEmpty(item.IPICST) && item.IPICST.IndexOf('-') != -1)
					{
						// For the IPI CST the text before the hyphen is trimmed at both ends,
						// so a space before the hyphen is removed.
						item.IPICST = item.IPICST.Substring(0, item.IPICST.IndexOf("-")).Trim();
					}
					// "BASE DE CALCULO" and "ALIQUOTA" are generic labels. Here they are searched
					// only in conteudoIPI, which starts at the IPI heading.
					item.IPIvBC = TrocaVirgulaPorPonto(RetornaValorTag("BASE DE CALCULO", "/SPAN>", conteudoIPI, true));
					item.IPIpIPI = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA", "/SPAN>", conteudoIPI, true));
					item.IPIvIPI = TrocaVirgulaPorPonto(RetornaValorTag("VALOR IPI", "/SPAN>", conteudoIPI, true));
					item.IPIqUnid = TrocaVirgulaPorPonto(RetornaValorTag("QTD TOTAL UNIDADE PADRÃO", "/SPAN>", conteudoIPI, true));
					item.IPIvUnid = TrocaVirgulaPorPonto(RetornaValorTag("VALOR POR UNIDADE", "/SPAN>", conteudoIPI, true));
					item.IPIvISSQN = TrocaVirgulaPorPonto(RetornaValorTag("VALOR DO ISSQN", "/SPAN>", conteudoIPI, true));
				}
				// The PIS heading is searched as ">PIS<". Labels such as "VALOR DO PIS" have a
				// space, not ">", before the word, so they do not match.
				informacoesPIS = RemoveConteudoDesnecessario(">PIS<", _conteudoPagina.Length, _conteudoPagina, "/fieldset>", true);
				if(!informacoesPIS.Equals("Não encontrou"))
				{
					// The opening "<LABEL>" keeps this from matching labels that only contain the
					// words, such as "VALOR DA BASE DE CALCULO".
					item.BaseCalculoPIS = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>BASE DE CALCULO", "/SPAN>", informacoesPIS, true));
					item.CSTPIS = RetornaValorTag("CST", "/SPAN>", informacoesPIS, true);
					item.CSTPIS = item.CSTPIS.TrimStart();
					if(!string.IsNullOrEmpty(item.CSTPIS) && item.CSTPIS.IndexOf('-') != -1)
					{
						item.CSTPIS = item.CSTPIS.Substring(0, item.CSTPIS.IndexOf('-')).TrimEnd();
					}
					// "ALIQUOTA (%)" is tried first. The exact "<LABEL>ALIQUOTA</LABEL>" lookup,
					// with its "SPAN>" clean-up, runs only when that lookup is empty.
					item.AliquotaPIS = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA (%)", "/SPAN>", informacoesPIS, true));
					if(string.IsNullOrEmpty(item.AliquotaPIS))
					{
						item.AliquotaPIS = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>ALIQUOTA</LABEL>", "/SPAN>", informacoesPIS, true));
						item.AliquotaPIS = item.AliquotaPIS.Replace("SPAN>", "");
					}
					// The full "<LABEL>VALOR DO PIS" label goes first. The fallback "<LABEL>VALOR"
					// is the start of every label beginning with VALOR in the section.
					item.ValorPIS = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>VALOR DO PIS", "/SPAN>", informacoesPIS, true));
					if(string.IsNullOrEmpty(item.ValorPIS))
					{
						item.ValorPIS = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>VALOR", "/SPAN>", informacoesPIS, true));
					}
				}
				// The COFINS heading is searched as the plain word, without the angle brackets
				// used for PIS.
				informacoesCOFINS = RemoveConteudoDesnecessario("COFINS", _conteudoPagina.Length, _conteudoPagina, "/fieldset>", true);
				if(!informacoesCOFINS.Equals("Não encontrou"))
				{
					item.BaseCalculoCOFINS = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>BASE DE CALCULO", "/SPAN>", informacoesCOFINS, true));
					item.CSTCOFINS = RetornaValorTag("CST", "/SPAN>", informacoesCOFINS, true);
					item.CSTCOFINS = item.CSTCOFINS.TrimStart();
					if(!string.IsNullOrEmpty(item.CSTCOFINS) && item.CSTCOFINS.IndexOf('-') != -1)
					{
						item.CSTCOFINS = item.CSTCOFINS.Substring(0, item.CSTCOFINS.IndexOf('-')).TrimEnd();
					}
					item.AliquotaCOFINS = TrocaVirgulaPorPonto(RetornaValorTag("ALIQUOTA (%)", "/SPAN>", informacoesCOFINS, true));
					if(string.IsNullOrEmpty(item.AliquotaCOFINS))
					{
						item.AliquotaCOFINS = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>ALIQUOTA</LABEL>", "/SPAN>", informacoesCOFINS, true));
						item.AliquotaCOFINS = item.AliquotaCOFINS.Replace("SPAN>", "");
					}
					// The COFINS value has no fallback label, unlike PIS, and is read only with
					// "<LABEL>VALOR".
					item.ValorCOFINS = TrocaVirgulaPorPonto(RetornaValorTag("<LABEL>VALOR", "/SPAN>", informacoesCOFINS, true));
				}
				// listaItens is a field of the form, and this method does not clear it. A second
				// call appends its items after those already in the list.
				listaItens.Add(item);
				// The cut to the next "toggle box" ends each pass. The loop's progress depends on
				// this call returning text past the current item's marker.
				_conteudoPagina = RemoveConteudoDesnecessario("toggle box", _conteudoPagina.Length, _conteudoPagina, "", false);
			}
		}
	}
}
