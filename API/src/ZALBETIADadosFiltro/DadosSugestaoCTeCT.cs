/*
 * Holds suggestion settings: a switch for importing taxes, a history pointer and three complement
 * types.
 */
namespace ZALBETIADadosFiltro
{
    public class DadosSugestaoCTeCT
    {
        public bool ImportarImpostos;
        public uint PonteiroHistorico;
        public uint TipoComplemento1;
        public uint TipoComplemento2;
        public uint TipoComplemento3;
    }
}
