/*
 * Groups collection return codes by bank name; each code carries a description and three
 * independent boolean flags that tell how a returned item is handled.
 */
using System;
using System.Collections.Generic;

#region Namespace Codigo de Retorno de Cobranças CLI
namespace ZALBETIADadosFiltro
{
    public class DadosRetornoCobrancasCLI
    {
        public String Codigo;
        public String Descricao;
        public bool ConsiderarBaixa;
        public bool GravaOcorrencia;
        public bool LimpaInformacao;
    }

    public class IdentificadorBancoCLI
    {
        public String NomeBanco;
        public List<DadosRetornoCobrancasCLI> DadosRetorno;
    }
}
#endregion Namespace Codigo de Retorno de Cobranças
