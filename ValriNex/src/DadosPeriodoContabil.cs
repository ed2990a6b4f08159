/*
 * Carries lower and upper date bounds for movement and for integration, plus a block month, all as
 * strings. The class neither parses the dates nor checks each lower bound against its upper bound.
 */
using System.Runtime.Serialization;
using System.Web.Services.Protocols;

namespace ValriNex
{
	[DataContractAttribute()]
	public class DadosPeriodoContabil : ChaveSegurancaMember
	{
		[DataMemberAttribute()]
		public string DataInferiorMovimentacao { get; set; }
		[DataMemberAttribute()]
		public string DataSuperiorMovimentacao { get; set; }
		[DataMemberAttribute()]
		public string DataInferiorIntegracao { get; set; }
		[DataMemberAttribute()]
		public string DataSuperiorIntegracao { get; set; }
		[DataMemberAttribute()]
		public string MesBloqueio { get; set; }

	}
}
