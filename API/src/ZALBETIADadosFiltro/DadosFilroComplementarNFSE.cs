/*
 * Holds settings records for service invoices: a byte priority list, pointers to unit, class and
 * calculation base, and a count of decimal places.
 */
using System.Collections.Generic;

namespace ZALBETIADadosFiltro
{
    public class DadosSugestaoNFeRE
    {
        public uint PonteiroClasseServ;
    }

    public class DadosConfiguracaoNFSeRE
    {
        public bool PriorizarPISCOFINSArquivo;
        public List<byte> ListaPrioridade;
    }

    public class DadosConfiguracaoInclusaoServicoNFSe
    {
        public uint PonteiroUnMedida;

        public uint PonteiroClasse;

        public uint PonteiroBaseCalculo;

        public uint CasasDecimais;
    }
}
