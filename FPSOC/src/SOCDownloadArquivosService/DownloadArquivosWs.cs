// The rest of the SOC download service's client (reference.cs holds the client class and the answer):
// the service contract, its request and response messages and the request objects, in the shape the
// client class calls them. Only downloadArquivosEsocial is used; the other operations' request
// objects carry nothing this program sends.
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace FPSOC.SOCDownloadArquivosService
{
	/// <summary>
	/// ConfigurationName is the contract name the client's endpoint configuration must give, and
	/// Namespace is the namespace of every operation wrapper below, so changing either breaks the
	/// match with the configuration or with the service.
	/// </summary>
	[ServiceContract(Namespace = "http://services.soc.age.com/", ConfigurationName = "SOCDownloadArquivosService.DownloadArquivosWs")]
	public interface DownloadArquivosWs
	{
		/// <summary>
		/// An empty Action sends an empty SOAPAction, and ReplyAction "*" accepts the reply
		/// whatever action it carries. XmlSerializerFormat makes the operation use XmlSerializer,
		/// so the XmlElement and XmlType attributes in this file take effect, and SupportFaults has
		/// faults read the same way.
		/// </summary>
		[OperationContract(Action = "", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		downloadArquivoSolicitacaoProcessamentoResponse downloadArquivoSolicitacaoProcessamento(downloadArquivoSolicitacaoProcessamento request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		downloadArquivosGedPorSequencialFichaResponse downloadArquivosGedPorSequencialFicha(downloadArquivosGedPorSequencialFicha request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		downloadArquivosPorGedResponse downloadArquivosPorGed(downloadArquivosPorGed request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		downloadArquivosGedPorLoteResponse downloadArquivosGedPorLote(downloadArquivosGedPorLote request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		downloadArquivosEsocialResponse downloadArquivosEsocial(downloadArquivosEsocial request);
	}

	/// <summary>The general answer of a SOC service: an error count and its message.</summary>
	[XmlType(Namespace = "http://services.soc.age.com/")]
	public class webServiceInfoGeralVo
	{
		/// <summary>
		/// Order fixes each element's place in the sequence, and Unqualified writes and reads it
		/// with no namespace. Once one member of a class has Order, XmlSerializer requires it on
		/// every member, so any member added here needs one too.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string codigoMensagem { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string mensagem { get; set; }

		/// <summary>
		/// As an int, a missing numeroErros element reads as 0, the same as an answer that reports
		/// no errors.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public int numeroErros { get; set; }
	}

	/// <summary>The eSocial event files asked for: the SOC user's codes and password, the environment, the period (dd/MM/yyyy) and the layouts ("S-2220,S-2240").</summary>
	[XmlType(Namespace = "http://services.soc.age.com/")]
	public class downloadArquivosEsocialWsVo
	{
		/// <summary>
		/// Elements go out in Order sequence 0 to 9 whatever the property order, so renumbering
		/// changes the order sent to the service.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string codigoEmpresaPrincipal { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string codigoEmpresa { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string codigoResponsavel { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string codigoUsuario { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string usuario { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string senha { get; set; }

		/// <summary>
		/// An int member is always written, so an unset ambiente goes out as 0 rather than being
		/// left out.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public int ambiente { get; set; }

		/// <summary>
		/// The dates are plain strings, so they are sent in whatever format the caller gives;
		/// nothing here checks them.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string dataInicial { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public string dataFinal { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public string tiposEvento { get; set; }
	}

	/// <summary>
	/// With no members, an instance serializes as an empty element; a member added here needs an
	/// Order like those above.
	/// </summary>
	[XmlType(Namespace = "http://services.soc.age.com/")]
	public class downloadArquivosPorCodigoSolicitacaoWsVo
	{
	}

	[XmlType(Namespace = "http://services.soc.age.com/")]
	public class downloadArquivosGedPorSequencialFichaWsVo
	{
	}

	[XmlType(Namespace = "http://services.soc.age.com/")]
	public class downloadArquivosGedWsVo
	{
	}

	[XmlType(Namespace = "http://services.soc.age.com/")]
	public class downloadArquivosGedPorLoteWsVo
	{
	}

	/// <summary>
	/// IsWrapped puts the message body inside one element named by WrapperName in the service
	/// namespace, which is the operation element of the call; every request and response below is
	/// built the same way.
	/// </summary>
	[MessageContract(WrapperName = "downloadArquivoSolicitacaoProcessamento", WrapperNamespace = "http://services.soc.age.com/", IsWrapped = true)]
	public class downloadArquivoSolicitacaoProcessamento
	{
		/// <summary>
		/// C# forbids a member with its class's name, so the field ends in 1 and Name gives the
		/// element the name the service expects; downloadArquivosEsocial1 follows the same pattern.
		/// </summary>
		[MessageBodyMember(Namespace = "http://services.soc.age.com/", Order = 0, Name = "downloadArquivoSolicitacaoProcessamento")]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public downloadArquivosPorCodigoSolicitacaoWsVo downloadArquivoSolicitacaoProcessamento1;
	}

	[MessageContract(WrapperName = "downloadArquivoSolicitacaoProcessamentoResponse", WrapperNamespace = "http://services.soc.age.com/", IsWrapped = true)]
	public class downloadArquivoSolicitacaoProcessamentoResponse
	{
		/// <summary>
		/// Every response carries its answer in an element named "return", so the response field
		/// names exist only in C# and can be renamed without changing what is read.
		/// </summary>
		[MessageBodyMember(Namespace = "http://services.soc.age.com/", Order = 0, Name = "return")]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public downloadArquivosWsRetornoVo DownloadArquivoSolicitacaoProcessamento;
	}

	[MessageContract(WrapperName = "downloadArquivosGedPorSequencialFicha", WrapperNamespace = "http://services.soc.age.com/", IsWrapped = true)]
	public class downloadArquivosGedPorSequencialFicha
	{
		/// <summary>
		/// With no Name, the element takes the field's name, so renaming this field changes what is
		/// sent.
		/// </summary>
		[MessageBodyMember(Namespace = "http://services.soc.age.com/", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public downloadArquivosGedPorSequencialFichaWsVo downloadPorSequencialFicha;
	}

	[MessageContract(WrapperName = "downloadArquivosGedPorSequencialFichaResponse", WrapperNamespace = "http://services.soc.age.com/", IsWrapped = true)]
	public class downloadArquivosGedPorSequencialFichaResponse
	{
		[MessageBodyMember(Namespace = "http://services.soc.age.com/", Order = 0, Name = "return")]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public downloadArquivosWsRetornoVo DownloadArquivosGedPorSequencialFicha;
	}

	[MessageContract(WrapperName = "downloadArquivosPorGed", WrapperNamespace = "http://services.soc.age.com/", IsWrapped = true)]
	public class downloadArquivosPorGed
	{
		[MessageBodyMember(Namespace = "http://services.soc.age.com/", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public downloadArquivosGedWsVo downloadPorGed;
	}

	[MessageContract(WrapperName = "downloadArquivosPorGedResponse", WrapperNamespace = "http://services.soc.age.com/", IsWrapped = true)]
	public class downloadArquivosPorGedResponse
	{
		[MessageBodyMember(Namespace = "http://services.soc.age.com/", Order = 0, Name = "return")]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public downloadArquivosWsRetornoVo DownloadArquivosGed;
	}

	[MessageContract(WrapperName = "downloadArquivosGedPorLote", WrapperNamespace = "http://services.soc.age.com/", IsWrapped = true)]
	public class downloadArquivosGedPorLote
	{
		[MessageBodyMember(Namespace = "http://services.soc.age.com/", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public downloadArquivosGedPorLoteWsVo downloadPorLote;
	}

	[MessageContract(WrapperName = "downloadArquivosGedPorLoteResponse", WrapperNamespace = "http://services.soc.age.com/", IsWrapped = true)]
	public class downloadArquivosGedPorLoteResponse
	{
		[MessageBodyMember(Namespace = "http://services.soc.age.com/", Order = 0, Name = "return")]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public downloadArquivosWsRetornoVo DownloadArquivosGedPorSelecaoArquivos;
	}

	/// <summary>
	/// The one request whose body type has members: its downloadArquivosEsocialWsVo is written as
	/// an unqualified downloadArquivosEsocial element inside the wrapper.
	/// </summary>
	[MessageContract(WrapperName = "downloadArquivosEsocial", WrapperNamespace = "http://services.soc.age.com/", IsWrapped = true)]
	public class downloadArquivosEsocial
	{
		[MessageBodyMember(Namespace = "http://services.soc.age.com/", Order = 0, Name = "downloadArquivosEsocial")]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public downloadArquivosEsocialWsVo downloadArquivosEsocial1;
	}

	[MessageContract(WrapperName = "downloadArquivosEsocialResponse", WrapperNamespace = "http://services.soc.age.com/", IsWrapped = true)]
	public class downloadArquivosEsocialResponse
	{
		/// <summary>
		/// XmlSerializer leaves this null when the reply has no return element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://services.soc.age.com/", Order = 0, Name = "return")]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public downloadArquivosWsRetornoVo DownloadArquivosEsocial;
	}
}
