/*
 * Holds the parts of a notice (subject, header, occurrence table, footer, company name);
 * subclasses fill them and AvisoEmail renders them.
 */
namespace FPService.Dominio {
    public abstract class Aviso {
        public string Assunto { get; set; }
        
        public string Cabecalho { get; set; }

        public TabelaOcorrencias TabelaOcorrencias { get; set; }

        public string Rodape { get; set;  }

        public string Empresa { get; set; }

    }
}
