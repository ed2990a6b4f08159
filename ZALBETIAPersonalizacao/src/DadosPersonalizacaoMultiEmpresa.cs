/*
 * Plain field holder whose four values DadosPersonalizacaoFilial copies one to one in its matching
 * constructor.
 */
using System;

namespace ZALBETIAPersonalizacao
{
    public class DadosPersonalizacaoMultiEmpresa
    {
        public string Codigo;
        public string RazaoSocial;
        public string CNPJ;
        public UInt16 Filiais;
    }
}
