using System.Collections.Generic;

/// <summary>
/// Classe de Terceiros (Pessoa física e jurídica)
/// </summary>
public class DadosTerceirosNet
{
    #region "Campos"

    /// <summary>
    /// Cpf ou cnpj (somente números)
    /// </summary>
    public string cpfCnpj;

    /// <summary>
    /// F: Física, J: Jurídica
    /// </summary>
    public string personalidade;

    /// <summary>
    /// Razão social
    /// </summary>
    public string razaoSocial;

    /// <summary>
    /// Nome de fantasia
    /// </summary>
    public string apelido;

    /// <summary>
    /// data de início de atividade
    /// </summary>
    public string dataInicioAtividade;

    /// <summary>
    /// Ddd da telefone
    /// </summary>
    public string dddTelefone;

    /// <summary>
    /// Número de telefone
    /// </summary>
    public string numeroTelefone;

    /// <summary>
    /// Ddd do fax
    /// </summary>
    public string dddFax;

    /// <summary>
    /// Número de fax
    /// </summary>
    public string numeroFax;

    /// <summary>
    /// Email
    /// </summary>
    public string email;

    /// <summary>
    /// Endereço website
    /// </summary>
    public string enderecoWebsite;

    /// <summary>
    /// genero F: Feminino, M: Masculino
    /// </summary>
    public string genero;

    /// <summary>
    /// S: sim, N: não
    /// </summary>
    public string contribuinteICMS;

    /// <summary>
    /// Númerio do RG
    /// </summary>
    public string numeroRg;

    /// <summary>
    /// Uf de emissão do RG
    /// </summary>
    public string ufEmissaoRg;

    /// <summary>
    /// Órgão emissor do RG
    /// </summary>
    public string orgaoEmissorRg;

    /// <summary>
    /// Data de emissão do rg
    /// </summary>
    public string dataEmissaoRg;

    /// <summary>
    /// Código do Cnae
    /// </summary>
    public string codigoCnae;

    /// <summary>
    /// Lista de endereços do terceiro
    /// </summary>
    public List<DadosEnderecoNet> endereco;

    #endregion
}

/// <summary>
/// Endereço
/// </summary>
public class DadosEnderecoNet
{
    #region "Campos"

    /// <summary>
    /// Tipo do logradouro
    /// </summary>
    public string tipoLogradouro;

    /// <summary>
    /// Nome do logradouro
    /// </summary>
    public string nomeLogradouro;

    /// <summary>
    /// Número do logradouro
    /// </summary>
    public string numero;

    /// <summary>
    /// Complemento do endereço
    /// </summary>
    public string complemento;

    /// <summary>
    /// CEP
    /// </summary>
    public string cep;

    /// <summary>
    /// Bairro
    /// </summary>
    public string bairro;

    /// <summary>
    /// Código do município
    /// </summary>
    public string municipio;

    /// <summary>
    /// Código do estado (não enviar nomes de estados)
    /// </summary>
    public string uf;

    /// <summary>
    /// Código do país
    /// </summary>
    public string codigoPais;

    /// <summary>
    /// Código do IBGE
    /// </summary>
    public string codigoIbge;

    /// <summary>
    /// Código do tipo de bairro
    /// </summary>
    public string tipoBairro;

    /// <summary>
    /// S: sim, N: não
    /// </summary>
    public string enderecoPrincipal;

    /// <summary>
    /// inscrrição estadual
    /// </summary>
    public string inscricaoEstadual;

    /// <summary>
    /// Inscrrição municipal
    /// </summary>
    public string inscricaoMunicipal;

    #endregion
}
