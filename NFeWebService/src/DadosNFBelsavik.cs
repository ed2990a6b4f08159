/*
 * Plain holders for one invoice's data, one cancellation request and one error reply. Every field
 * is a public string with no logic, defaults or checks, so amounts, rates, dates and flags such as
 * issRetido are held as text. Any parsing, validation or formatting belongs to whatever code fills
 * or reads them.
 */
using System;
using Wasp.Interop.CLR;

public class DadosNFBelsavik
{
    //Tag Prestador
    public string InscricaoMunicipal;

    //tags Identificação da NFS-e
    public string NumeroNota;
    public string DataEmissao;

    //tags Tomador
    public string NomeTomador;
    public string tipoDocTomador;
    public string documentoTomador;
    public string InscricaoEstadualTomador;
    public string logradouroTomador;
    public string numeroTomador;
    public string complementoTomador;
    public string bairroTomador;
    public string cidadeTomador;
    public string ufTomador;
    public string PAISTomador;
    public string emailTomador;

    //tags do Serviço
    public string logradouroServico;
    public string CEPTomador;
    public string numeroServico;
    public string complementoServico;
    public string bairroServico;
    public string cidadeServico;
    public string ufServico;

    public string issRetido;
    public string devidoNoLocal;
    public string observacao;

    //tags retenções
    public string INSS;
    public string IRPJ;
    public string CSLL;
    public string COFINS;
    public string PISPASEP;
    public string CEPServico;
    public string PAISServico;

    //tags Servico
    public string descricao;
    public string atividade;
    public string valor;
    public string aliquota;
    public string deducaoMaterial;
    public string descontoCondicional;
    public string descontoIncondicional;
    public string valorDeducao;
    public string baseCalculo;
    public string valorIss;
    public string valorTotalNota;

    public string tipoEnquadramento;

    public string tipoIss;
	
	//String para conter a chave
	public string hashMd5;
}

/// <summary>
/// Carries only the three values a cancellation needs, all kept as strings.
/// </summary>
public class DadosNFCancelamentoBelsavik
{
    public string InscricaoMunicipal;
    public string numeroNota;
    public string motivoCancelamento;
}


/// <summary>
/// Shape of the error held by the global NotaFiscalComErro.Message; it is a separate type from
/// NFSePrefeituraModerna.ErrorMessage, which has different fields.
/// </summary>
public class ErrorMessage
{
    public String CodErro;
    public String Descricao;
    public String DescricaoDetalhada;
}
