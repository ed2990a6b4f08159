/*
 * The base for cards, which stores the mining type enum's numeric value in TipoCard.
 */
namespace ZALBETIAMineracaoDados
{
    public class CardBaseCLI
    {
        public uint TipoCard;
        public CardBaseCLI(__MIDL___MIDL_itf_DALDADEXMinerador_0000_0000_0001 eTipoMineracao)
        {
            TipoCard = (uint)eTipoMineracao;
        }
    }
}
