/*
 * Holds one grid row that sets two strings, InfoPadrao and InfoUnif, side by side. The row also
 * tracks its kind, a status text, the comparison result and the correction applied, plus a free
 * Tag object. Situacao is derived lazily from whether the two strings are equal and is then kept
 * until changed.
 */
namespace DFEvento
{
    public class ItemGrid
    {
        /// <summary>
        /// Rows start as Vazio.
        /// </summary>
        public enum TipoInformacao
        {
            Titulo,
            Geral,
            Vazio
        }

        public enum TipoSituacao
        {
            Nenhum,
            OK,
            Divergente,
            Corrigido,
            Indiferente

        }

        /// <summary>
        /// Kinds of correction a row can carry, named by area (Geral, Acumuladores, Bases,
        /// Vinculos, Situacoes, Folhas, Salarios, Proporcionalizacoes) and action (Alterar,
        /// Incluir, Excluir); Nenhum is the default.
        /// </summary>
        public enum TipoCorrecao
        {
            Nenhum,
            GeralCodigoAlterar,
            GeralDescricaoAlterar,
            GeralRegraAlterar,
            GeralTipoHoraAlterar,
            GeralTipoEventoAlterar,
            GeralValorEventoAlterar,
            GeralIdMediaAlterar,
            GeralIdAdicionalIncluir,
            GeralIdAdicionalExcluir,
            GeralProvisaoAlterar,
            GeralInativoDesdeAlterar,
            GeralReativoDesdeAlterar,
            GeralDesconsiderarProvisaoAlterar,
            AcumuladoresAcumuladorIncluir,
            AcumuladoresAcumuladorExcluir,
            BasesBaseIncluir,
            BasesBaseExcluir,
            VinculosIdVinculoIncluir,
            VinculosIdVinculoExcluir,
            VinculosDesconsiderarSelecionadosAlterar,
            SituacoesTipoSituacaoIncluir,
            SituacoesTipoSituacaoExcluir,
            SituacoesDesconsiderarSelecionadosAlterar,
            FolhasTipoFolhaIncluir,
            FolhasTipoFolhaExcluir,
            FolhasDesconsiderarSelecionadosAlterar,
            SalariosTipoSalarioIncluir,
            SalariosTipoSalarioExcluir,
            SalariosDesconsiderarSelecionadosAlterar,
            ProporcionalizacoesTipoSituacaoIncluir,
            ProporcionalizacoesTipoSituacaoExcluir,
            BasesSituacaoIncluir,
            BasesSituacaoExcluir,
            GeralDesconsiderarReciboPagamentoAlterar

        }

        /// <summary>
        /// Both strings start empty, so a fresh row compares equal.
        /// </summary>
        string infoPadrao = string.Empty;
        string infoUnif = string.Empty;
        TipoInformacao informacao = TipoInformacao.Vazio;
        string status = string.Empty;
        TipoSituacao situacao = TipoSituacao.Nenhum;
        TipoCorrecao correcao = TipoCorrecao.Nenhum;
        object tag;
 
        public string InfoPadrao
        {
            get { return infoPadrao; }
            set { infoPadrao = value;}
        }

        public string InfoUnif
        {
            get { return infoUnif; }
            set { infoUnif = value;}
        }

        public TipoInformacao Informacao
        {
            get { return informacao; }
            set { informacao = value;}
        }

        public string Status
        {
            get { return status; }
            set { status = value;}
        }

        public bool Iguais
        {
            // Uses string value equality, which is case-sensitive; two empty strings count as
            // equal.
            get { return InfoPadrao == InfoUnif; }
        }

        public TipoSituacao Situacao
        {
            get
            {
                // The first read while situacao is Nenhum fixes it to OK or Divergente and stores
                // it. Later edits to InfoPadrao or InfoUnif do not change it unless Nenhum is set
                // again: "A" against "B" reads Divergente, and setting InfoUnif to "A" afterwards
                // still reads Divergente.
                if (situacao == TipoSituacao.Nenhum)
                {
                    situacao = Iguais ? TipoSituacao.OK : TipoSituacao.Divergente;
                }

                return situacao; 
            }
            set { situacao = value;}

        }

        public TipoCorrecao Correcao
        {
            get { return correcao; }
            set { correcao = value;}
        }

        /// <summary>
        /// Arbitrary object attached to the row; nothing in this class reads it.
        /// </summary>
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }
    }
}
