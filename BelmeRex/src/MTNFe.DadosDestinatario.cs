/*
 * Fills the shared dadosDestinatario object with the recipient's details taken from the HTML of a
 * consulted page, falling back to the sender's section when no recipient section is found. The
 * section is cut out once, and each field is then read from it by label with RetornaValorTag and
 * normalised. Municipality and country values arrive as "code - name" text and are split into
 * separate code and name fields.
 */
using System;
using System.Windows.Forms;

namespace BelmeRex
{
    public partial class MTNFe : Form
    {
        /// <summary>
        /// Extrai os dados do destinatário (ou do remetente) do conteúdo da página consultada.
        /// </summary>
        private void ExtraiDadosAbaDadosDestinatario(string conteudoPagina)
        {
            string conteudo = "";
            string segundaParteConteudo;

            // The extracted section runs from the heading up to the closing fieldset, so later
            // label lookups cannot match labels from other sections of the page.
            segundaParteConteudo = RemoveConteudoDesnecessario("Dados do Destinatário", conteudoPagina.Length,
                conteudoPagina, "/fieldset>", true);

            // RemoveConteudoDesnecessario signals a missing heading by returning this literal
            // text, which triggers the retry with the sender's heading.
            if (segundaParteConteudo.Equals("Não encontrou"))
            {
                segundaParteConteudo = RemoveConteudoDesnecessario("Dados do Remetente", conteudoPagina.Length,
                    conteudoPagina, "/fieldset>", true);
            }

            this.dadosDestinatario.RazaoSocial = this.RetornaValorTag("Nome / Razão Social", "/span>", segundaParteConteudo, false);
            this.dadosDestinatario.NomeFantasia = this.RetornaValorTag("Nome Fantasia", "/span>", segundaParteConteudo, false);

            // The CNPJ label is tried first; the CPF label is read only when it yields nothing.
            this.dadosDestinatario.CPF_CNPJ = this.RetornaValorTag("CNPJ", "/span>", segundaParteConteudo, false);
            if (string.IsNullOrEmpty(this.dadosDestinatario.CPF_CNPJ))
            {
                this.dadosDestinatario.CPF_CNPJ = this.RetornaValorTag("CPF", "/span>", segundaParteConteudo, false);
            }

            // Dots, slashes and hyphens are stripped so only digits remain, e.g.
            // "12.345.678/0001-90" becomes "12345678000190".
            this.dadosDestinatario.CPF_CNPJ = this.dadosDestinatario.CPF_CNPJ.Replace(".", "");
            this.dadosDestinatario.CPF_CNPJ = this.dadosDestinatario.CPF_CNPJ.Replace("/", "");
            this.dadosDestinatario.CPF_CNPJ = this.dadosDestinatario.CPF_CNPJ.Replace("-", "");

            this.dadosDestinatario.Endereco = this.RetornaValorTag("Endereço", "/span>", segundaParteConteudo, false);
            this.dadosDestinatario.Endereco = this.dadosDestinatario.Endereco.TrimEnd();
            // A run of sixteen spaces left by the page layout is collapsed to two spaces.
            this.dadosDestinatario.Endereco = this.dadosDestinatario.Endereco.Replace("                ", "  ");

            this.dadosDestinatario.Bairro = this.RetornaValorTag("Bairro / Distrito", "/span>", segundaParteConteudo, false);
            this.dadosDestinatario.CEP = this.RetornaValorTag("CEP", "/span>", segundaParteConteudo, false);
            this.dadosDestinatario.CEP = this.dadosDestinatario.CEP.Replace("-", "");

            conteudo = this.RetornaValorTag("Município", "/span>", segundaParteConteudo, false);
            this.dadosDestinatario.CodigoMunicipio = "";
            if (!string.IsNullOrEmpty(conteudo))
            {
                if (conteudo.IndexOf("-") != -1)
                {
                    // Cutting one character before the hyphen drops the separating space, e.g.
                    // "3550308 - SAO PAULO" gives code "3550308".
                    this.dadosDestinatario.CodigoMunicipio = conteudo.Substring(0, conteudo.IndexOf("-") - 1);
                }
            }
            // Removing the code leaves " - SAO PAULO"; the next two lines drop the leading hyphen
            // and spaces to give "SAO PAULO".
            this.dadosDestinatario.NomeMunicipio = string.IsNullOrEmpty(this.dadosDestinatario.CodigoMunicipio) ? conteudo : conteudo.Replace(this.dadosDestinatario.CodigoMunicipio, "");
            this.dadosDestinatario.NomeMunicipio = this.dadosDestinatario.NomeMunicipio.TrimStart().StartsWith("-") ? this.dadosDestinatario.NomeMunicipio.TrimStart().Substring(1) : this.dadosDestinatario.NomeMunicipio;
            this.dadosDestinatario.NomeMunicipio = this.dadosDestinatario.NomeMunicipio.TrimStart();
            this.dadosDestinatario.CodigoMunicipio = this.dadosDestinatario.CodigoMunicipio.TrimEnd();

            conteudo = this.RetornaValorTag("País", "/span>", segundaParteConteudo, false);
            if (!string.IsNullOrEmpty(conteudo))
            {
                // Only a hyphen after the first character is treated as a code separator;
                // otherwise the whole value becomes the country name.
                if (conteudo.IndexOf("-") > 0)
                {
                    if (!string.IsNullOrEmpty(conteudo))
                    {
                        if (conteudo.IndexOf("-") != -1)
                        {
                            // For "1058 - BRASIL" this gives code "1058".
                            this.dadosDestinatario.CodigoPais = conteudo.Substring(0, conteudo.IndexOf("-") - 1);
                        }
                    }
                    this.dadosDestinatario.NomePais = conteudo.Replace(this.dadosDestinatario.CodigoPais, "");
                    // Every hyphen is removed, not just the separator, so " - BRASIL" becomes "
                    // BRASIL" before trimming.
                    this.dadosDestinatario.NomePais = this.dadosDestinatario.NomePais.Replace("-", "");
                    this.dadosDestinatario.NomePais = this.dadosDestinatario.NomePais.TrimStart();
                    this.dadosDestinatario.CodigoPais = this.dadosDestinatario.CodigoPais.TrimEnd();
                }
                else
                {
                    this.dadosDestinatario.NomePais = conteudo;
                }
            }

            this.dadosDestinatario.Telefone = this.RetornaValorTag("Telefone", "/span>", segundaParteConteudo, false);
            this.dadosDestinatario.UF = this.RetornaValorTag("UF", "/span>", segundaParteConteudo, false);
            // This lookup uses the full label markup instead of the bare label text.
            this.dadosDestinatario.InscricaoEstadual = this.RetornaValorTag("<label>Inscrição Estadual</label>", "/span>", segundaParteConteudo, false);

            // Any leftover "span>" fragment is removed from the extracted value.
            this.dadosDestinatario.InscricaoEstadual = this.dadosDestinatario.InscricaoEstadual.Replace("span>", "");
            this.dadosDestinatario.Email = this.RetornaValorTag("E-mail", "/span>", segundaParteConteudo, false);
        }
    }
}
