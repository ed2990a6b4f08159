/*
 * Pairs one EGDCampoNet identifier with the string data for that field.
 */
using System;
using SolsaZo;


namespace SolsaZo
{
    public class GDCampoNet
    {
        public EGDCampoNet id;
        public String dadosCampo;
    }
}
