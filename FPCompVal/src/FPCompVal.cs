using WK.Core;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha;

namespace FPCompVal
	{
		/// <summary>
		/// Definição do delegate usado para disparar eventos que necessitam atualização de saldos
		/// de folhas de pagamento.
		/// </summary>
		public delegate void FolhaFuncionarioEventHandler(FolhaFuncionarioEventArgs args);

		/// <summary>
		/// Definição do delegate usado para disparar o evento que informa que os editores devem
		/// ser atualizados(recarregados) devido a alteração em uma das configurações de gravação
		/// do layout.
		/// </summary>
		public delegate void ParametroProcessadoEventHandler(ParametroProcessadoEventArgs args);
}
