/*
 * Copies Codigo, RazaoSocial, CNPJ and Filiais into one flat record from a DadosPersonalizacao, a
 * DadosPersonalizacaoMultiEmpresa or another instance, while the parameterless constructor leaves
 * every field at its default.
 */
using System;

namespace ZALBETIAPersonalizacao
{
    public class DadosPersonalizacaoFilial
    {
        public string Codigo;
        public string RazaoSocial;
        public string CNPJ;
        public UInt16 Filiais;


        public DadosPersonalizacaoFilial(DadosPersonalizacao src)
        {
            // Codigo is taken from RazaoSocial here, so both fields hold the same string.
            Codigo = RazaoSocial = src.RazaoSocial;
            CNPJ = src.CNPJ;
            Filiais = 0;
        }

        public DadosPersonalizacaoFilial(DadosPersonalizacaoMultiEmpresa src)
        {
            Codigo = src.Codigo;
            RazaoSocial = src.RazaoSocial;
            CNPJ = src.CNPJ;
            Filiais = src.Filiais;
        }

        public DadosPersonalizacaoFilial(DadosPersonalizacaoFilial src)
        {
            Codigo = src.Codigo;
            RazaoSocial = src.RazaoSocial;
            CNPJ = src.CNPJ;
            Filiais = src.Filiais;
        }

        public DadosPersonalizacaoFilial()
        {
        }
    }
}
