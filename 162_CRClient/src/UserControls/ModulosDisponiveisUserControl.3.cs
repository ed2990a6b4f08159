namespace CRClient.UserControls
{
    using CRClient.Utils;
    using System.Windows.Forms;

    public partial class ModulosDisponiveisUserControl : UserControl
    {
        /// <summary>
        /// Abre o programa do módulo na sessão remota. A conexão (o controle RDP e seus eventos) ainda não
        /// está escrita: a mensagem diz que o módulo não abre.
        /// </summary>
        internal void ChamarAplicacaoRadar(string programa, string parametros)
        {
            Helper.GravaWKLog($"[INFO] ChamarAplicacaoRadar {programa} {parametros}");
            Helper.Mensagens.TratarMensagemGenericoError(0, $"O acesso remoto ao programa {programa} ainda não está disponível neste cliente.");
        }
    }
}
