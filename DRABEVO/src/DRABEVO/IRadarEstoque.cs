/*
 * WCF service contract for stock access: open a session with Inicializa, read balances or post and
 * reverse exits, then close with Finaliza. Every operation returns an int status and declares
 * RadarEstoqueException as its fault detail.
 */
using System.ServiceModel;

namespace DRABEVO
{
    [ServiceContract()]
    public interface IRadarEstoque
    {
        [OperationContract]
        [FaultContract(typeof(RadarEstoqueException))]
        int Inicializa(string empresa, string usuario, string senha);

        [OperationContract]
        [FaultContract(typeof(RadarEstoqueException))]
        int Finaliza();

        [OperationContract]
        [FaultContract(typeof(RadarEstoqueException))]
        int LeSaldo(string codClasse3Nivel, out Saldo[] saldos);

        [OperationContract]
        [FaultContract(typeof(RadarEstoqueException))]
        int MovimentoSaida(OperacaoSaida operacao, out Chave chave);

        [OperationContract]
        [FaultContract(typeof(RadarEstoqueException))]
        int MovimentoEstornoSaida(OperacaoEstornoSaida operacao);
    }
}
