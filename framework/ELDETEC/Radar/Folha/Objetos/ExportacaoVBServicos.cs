using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma regra da exportação dos pedidos de vale-transporte à VB Serviços: para os empregados da
	/// filial (0: todas), os vales do fornecedor vão com o código de cliente que a VB Serviços
	/// deu à empresa.
	/// </summary>
	[Serializable]
	public class ExportacaoVBServicos : WKObject
	{
		/// <summary>0 until the rule is saved.</summary>
		public ushort Id { get; set; }

		public ushort IdFilial { get; set; }

		public TipoFornecedorVBServicos TipoFornecedorVBServicos { get; set; }

		public string CodigoCliente { get; set; } = string.Empty;
	}
}
