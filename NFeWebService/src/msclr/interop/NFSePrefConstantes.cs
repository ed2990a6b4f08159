using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography; 
using System.Xml;
using System.Xml.XPath;
using Wasp.Interop.CLR;


internal partial class WKRVINFSeDocument
{
	/// <summary>
	/// Holds the full stored XML, with its Retornos/RetornoNFSeXML entries. Every node lookup in
	/// this class reads from this document.
	/// </summary>
	protected XmlDocument	m_docWKRadarRVINFSe;
	protected string		m_sNodeAutorizacao;
	/// <summary>
	/// Tag name of the cancellation node searched for in the returns. If it is null or empty,
	/// Monta_NFSeCancelamento yields null.
	/// </summary>
	protected string		m_sNodeCancelamento;
	protected CCodigoMunicipioIBGE.CodigoMunicipioIBGE		m_lCodigoMunicipioIBGEFilial;
	/// <summary>
	/// When true, only returns whose inner XML contains "ConsultarNfseResponse" are searched.
	/// Nothing here sets it, so it stays false unless other code of this partial class changes it.
	/// </summary>
	private bool			m_bEhPrefeituraModerna = false;

	public WKRVINFSeDocument( XmlDocument docWKRadarRVINFe, int lCodigoIBGEMunicipioFilial )
	{
		m_docWKRadarRVINFSe = docWKRadarRVINFe;
		m_lCodigoMunicipioIBGEFilial = ( CCodigoMunicipioIBGE.CodigoMunicipioIBGE ) lCodigoIBGEMunicipioFilial;
		CarregaNodesNFse();
	}

	/// <summary>
	/// The buffer is parsed right away into a new XmlDocument, so the pointer only has to stay
	/// valid for the length of this call.
	/// </summary>
	unsafe public WKRVINFSeDocument( byte* cXML, int iTamanhoXML, int lCodigoIBGEMunicipioFilial )
	{
		// Loads the document before the node names are set up, so CarregaNodesNFse can already
		// read it.
		SetXMLNFSe( cXML, iTamanhoXML );
		m_lCodigoMunicipioIBGEFilial = ( CCodigoMunicipioIBGE.CodigoMunicipioIBGE ) lCodigoIBGEMunicipioFilial;
		CarregaNodesNFse();
	}

	public void SetXMLNFSe( XmlDocument docWKRadarRVINFe )
	{
		m_docWKRadarRVINFSe = docWKRadarRVINFe;
	}

	unsafe public void SetXMLNFSe( byte* cXML, int iTamanhoXML )
	{
		m_docWKRadarRVINFSe = new XmlDocument();
		m_docWKRadarRVINFSe.Load( MarshalHelper.MemoryStreamFromPointer( cXML, iTamanhoXML ) );
		// Keeps this instance reachable until the load from the raw pointer has finished.
		GC.KeepAlive( this );
	}
	//Conseguir o XML completo (index, retornos)
	//***********************
	// ---> Gera um Documento XML Completo do formato NFSe
	public XmlDocument Monta_WKRadarRVI()
	{
		XmlDocument docWKRadarRVI = new XmlDocument();
		docWKRadarRVI.PreserveWhitespace = true;
		docWKRadarRVI.LoadXml( m_docWKRadarRVINFSe.OuterXml );
		return docWKRadarRVI;
	}
	//***********************
	// ---> Gera um Documento XML preparado para assinatura de NFSe Tag autorizer
	public XmlDocument Monta_NFSeAutorizacao()
	{
		string sNode = m_sNodeAutorizacao;
		return ( GetNodeDocFromNFSe( sNode ) );
	}
	//***********************
	// ---> Gera um Documento XML preparado para assinatura de NFSe Tag cancellation
	protected XmlDocument Monta_NFSeCancelamento()
	{
		string sNode = m_sNodeCancelamento;
		return ( GetNodeDocFromNFSe( sNode ) );
	}
	//***********************
	protected string GetNodeAutorizacaoNFSe()
	{
		return ( m_sNodeAutorizacao );
	}
	//***********************
	protected string GetNodeCancelamentoNFSe()
	{
		return ( m_sNodeCancelamento );
	}

	/// <summary>
	/// Searches the stored returns, ordered by their DataHora attribute, and returns a standalone
	/// document for the first element named sNode. Returns null if sNode is null or empty, or if no
	/// return contains that element.
	/// </summary>
	protected XmlDocument GetNodeDocFromNFSe( string sNode )
	{
		if ( String.IsNullOrEmpty( sNode ) )
			return null;

		string stringRetAutorizacao;

		XmlNode nodeAutoriz = null;
		XPathNavigator navMain = m_docWKRadarRVINFSe.CreateNavigator();
		XPathExpression exprMain;

		exprMain = navMain.Compile( "/WKRadarNFSe/Retornos/RetornoNFSeXML" );
		XPathExpression exprSort;
		exprSort = navMain.Compile( "@DataHora" );

		// Sorting by DataHora fixes which return is picked when several contain the node. Changing
		// the comparer changes the result.
		exprMain.AddSort( exprSort, new DateTimeComparer() );
		XPathNodeIterator itMain = navMain.Select( exprMain );

		IEnumerator e = itMain.GetEnumerator();
		try
		{
			while ( e.MoveNext() )
			{
				stringRetAutorizacao = ( (XPathNavigator) e.Current ).InnerXml;
				// Skips returns that are not query responses when the flag is set.
				if ( m_bEhPrefeituraModerna && !stringRetAutorizacao.Contains( "ConsultarNfseResponse" ) )
					continue;
				// Namespaces are stripped so the bare tag name in sNode matches through
				// GetElementsByTagName.
				stringRetAutorizacao = NoNamespaceXmlTextWriter.StripNamespaces( stringRetAutorizacao );
				XmlDocument docRetAutorizacao = new XmlDocument();
				docRetAutorizacao.LoadXml( stringRetAutorizacao );
				// The XmlNodeList indexer gives null when nothing matches, so a return without the
				// tag moves the loop on rather than throwing.
				nodeAutoriz = docRetAutorizacao.GetElementsByTagName( sNode )[0];
				if ( nodeAutoriz != null )
					break;
			}
		}
		finally
		{
			// The enumerator is disposed even if parsing a return throws.
			IDisposable dis = e as IDisposable;
			if ( dis != null )
				dis.Dispose();
		}

		if ( nodeAutoriz == null )
			return null;

		XmlDocument docNativeAutoriz = null;
		docNativeAutoriz = new XmlDocument();
		// Whitespace is kept so the copied node's text is unchanged before signing.
		docNativeAutoriz.PreserveWhitespace = true;
		docNativeAutoriz.LoadXml( nodeAutoriz.OuterXml );
		XmlElement root = docNativeAutoriz.DocumentElement;
		XmlDeclaration xmldecl;
		// Adds an XML 1.0, utf-8 declaration ahead of the root, since the copied node alone
		// carries none.
		xmldecl = docNativeAutoriz.CreateXmlDeclaration( "1.0", "utf-8", null );
		docNativeAutoriz.InsertBefore( xmldecl, root );
		
		return( docNativeAutoriz );
	}
}

namespace msclr.interop
{
	/// <summary>
	/// Collects objects for release together. Dispose disposes every entry that implements
	/// IDisposable and skips the rest.
	/// </summary>
	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<Object> _clean_up_list = new LinkedList<Object>();
		public marshal_context()
		{
			
		}
		private void CleanUp()
		{
			LinkedList<Object>.Enumerator e = _clean_up_list.GetEnumerator();
			// An empty list disposes nothing.
			if ( e.MoveNext() )
			{
				do
				{
					IDisposable dis = e.Current as IDisposable;
					if ( dis != null )
					{
						dis.Dispose();
					}
				} while ( e.MoveNext() );
			}
		}
		#region " IDisposable Support "
		protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
		{
			if ( disposing )
			{
				CleanUp();
			}
		}
		public void Dispose()
		{
			Dispose( true );
			// Cleanup already ran, so finalization is not needed.
			GC.SuppressFinalize( this );
		}
		#endregion
	}
}

namespace NFSeNacional
{
	public class NFSeEnvioPedidoRegistroEvento
	{
		/// <summary>
		/// GZIP do XML de pedido de cancelamento de nota fiscal de serviço a enviar.
		/// </summary>
		public string pedidoRegistroEventoXmlGZipB64;
	}

	public class AlertaOuErro
	{
		/// <summary>
		/// Grupo de dados que descreve o alerta ou erro.
		/// </summary>
		public List<string> parametros;

		/// <summary>
		/// Código do erro do pedido.
		/// </summary>
		public string codigo;

		/// <summary>
		/// Descrição do alerta e/ou erro do pedido
		/// </summary>
		public string descricao;

		/// <summary>
		/// Descrição complementar do alerta e/ou erro do pedido.
		/// </summary>
		public string complemento;
	}
}

namespace NFSeNacional.Recepcao
{
	/// <summary>
	/// Grupo que descreve um Documento Fiscal
	/// </summary>
	public class DFe
	{
		/// <summary>
		/// Arquivo XML
		/// </summary>
		public string ArquivoXml;

		/// <summary>
		/// Chave de acesso do DF-e
		/// </summary>
		public string ChaveAcesso;

		/// <summary>
		/// Data e hora da emissão do documento
		/// </summary>
		public string DataHoraGeracao;

		/// <summary>
		/// Data e hora do armazenamento do documento na base de dados do Ambiente Nacional
		/// </summary>
		public string DataHoraRecebimento;

		/// <summary>
		/// Número Sequencial Único do DF-e
		/// </summary>
		public string NSU;

		/// <summary>
		/// Este diz se é NFSe, DFSe...
		/// </summary>
		public string TipoDocumento;

		/// <summary>
		/// CANC -> Cancelar NFSe, CANCSUBST -> Cancelar NFSe por substituição, REJ -> Rejeitar NFSe
		/// </summary>
		public string TipoEvento;
	}

	/// <summary>
	/// Grupo de dados que descreve os metadados da resposta do serviço de distribuição de DF-e de interesse.
	/// </summary>
	public class Resposta
	{
		/// <summary>
		/// Status do Processamento do Lote
		/// </summary>
		public string StatusProcessamento;

		/// <summary>
		/// Identificação de Ambiente
		/// </summary>
		public string TipoAmbiente;

		/// <summary>
		/// Versão do Aplicativo que processou o DF-e
		/// </summary>
		public string VersaoAplicativo;

		/// <summary>
		/// Data e hora de processamento do lote
		/// </summary>
		public string DataHoraProcessamento;

		/// <summary>
		/// Lista de documentos.
		/// </summary>
		public List<DFe> LoteDFe;

		/// <summary>
		/// Erros ocorridos durante o processamento.
		/// </summary>
		public List<AlertaOuErro> Erros;

		/// <summary>
		/// Alertas ocorridos durante o processamento.
		/// </summary>
		public List<AlertaOuErro> Alertas;
	}
}

namespace NFSeNacional
{
	/// <summary>
	/// Envio de Declaração de prestação de serviço a partir de 2023.
	/// </summary>
	public class NFSeEnvioDPS
	{
		/// <summary>
		/// GZIP do XML de declaração de prestação de serviço .
		/// </summary>
		public string dpsXmlGZipB64;
	}

	/// <summary>
	/// Retorno do serviço.
	/// </summary>
	public class NFSeRetorno
	{
		/// <summary>
		/// Tipo de ambiente
		/// </summary>
		public string tipoAmbiente;

		/// <summary>
		/// Versão do aplicativo.
		/// </summary>
		public string versaoAplicativo;

		/// <summary>
		/// Data de processamento.
		/// </summary>
		public string dataHoraProcessamento;
	}

	/// <summary>
	/// Retorno do serviço.
	/// </summary>
	public class NfseEvento
	{
		/// <summary>
		/// Chave de acesso
		/// </summary>
		public string chaveAcesso;

		/// <summary>
		/// Tipo da nota evento
		/// </summary>
		public string tipoEvento;

		/// <summary>
		/// Número do pedido de registro do evento.
		/// </summary>
		public string numeroPedidoRegistroEvento;

		/// <summary>
		/// Data e hora de recebimento.
		/// </summary>
		public string dataHoraRecebimento;

		/// <summary>
		/// Arquivo xml.
		/// </summary>
		public string arquivoXml;
	}
}


namespace NFSePrefeituraModerna
{
	public class Atividade
	{
		public String Codigo;

		public String CodigoCnae;

		public String CodigoLc116;
	}

	public class Endereco
	{
		public String Logradouro;

		public String Numero;

		public String Complemento;

		public String Bairro;

		public String Municipio;

		public String Cep;
	}

	public class Contato
	{
		public String Telefone;

		public String Email;

		public String InscricaoEstadual;

		public String InscricaoMunicipal;
	}

	public class Prestador
	{
		public String InscricaoMunicipal;

		public String Cnpj;

		public String RazaoSocial;

		public String NomeFantasia;

		public Endereco Endereco;

		public Contato Contato;

		public Prestador()
		{
			this.Endereco = new Endereco();
			this.Contato = new Contato();
		}
	}

	public class Tomador
	{
		public String TipoPessoa;

		public String NrDocumento;

		public String RazaoSocial;

		public Endereco Endereco;

		public Contato Contato;

		public Tomador()
		{
			this.Endereco = new Endereco();
			this.Contato = new Contato();
		}
	}

	public class Rps
	{
		public String Numero;

		public String Serie;

		public String Tipo;

		public String DataEmissao;
	}

	public class Servico
	{
		public String Unidade;

		public String Quantidade;

		public String Descricao;

		public String ValorUnitario;
	}

	public class Valores
	{
		public String ValorServicos;

		public String ValorDeducoes;

		public String ValorOutrasDeducoes;

		public String ValorPis;

		public String ValorCofins;

		public String ValorInss;

		public String ValorIr;

		public String ValorCsll;

		public String OutrasRetencoes;

		public String DescontoIncondicionado;

		public String DescontoCondicionado;

		public String BaseCalculo;

		public String Aliquota;

		public String ValorIss;

		public String ValorCredito;

		public String ValorTotalNota;
	}

	public class DadosNota
	{
		public String MunicipioPrestacao;

		public String NaturezaOperacao;

		public String IssRetido;

		public String Observacoes;

		public Atividade Atividade;

		public Prestador Prestador;

		public Tomador Tomador;

		public Rps Rps;

		public List<Servico> Servicos;

		public Valores Valores;

		public DadosNota()
		{
			this.Atividade = new Atividade();
			this.Prestador = new Prestador();
			this.Tomador = new Tomador();
			this.Rps = new Rps();
			Servicos = new List<Servico>();
			this.Valores = new Valores();
		}
	}

	public class NotaFiscal
	{
		public DadosNota DadosNota;

		public NotaFiscal()
		{
			this.DadosNota = new DadosNota();
		}
	}

	public class ErrorMessage
	{
		public String Kind;

		public String Code;

		public String Message;

		public String Detail;

		public String MessageDev;

		public String DetailDev;

		public List<String> DetailError;
	}

	public class NotaFiscalComErro
	{
		public ErrorMessage Message;

		public NotaFiscalComErro()
		{
			Message = new ErrorMessage();
		}
	}

	public class DadosNfse
	{
		public String Numero;

		public String Competencia;

		public String DataEmissao;

		public String DataCancelamento;

		public String Mensagem;
	}

	public class NotaFiscalSucesso
	{
		public DadosNfse DadosNfse;

		public NotaFiscalSucesso()
		{
			this.DadosNfse = new DadosNfse();
		}
	}

	public class DadosNfseConsulta
	{
		public String NumeroNfse;

		public String DataEmissao;

		public String Competencia;

		public String CodigoValidacao;

		public String LinkNfse;

		public String SituacaoNfse;

		public String MunicipioPrestacao;

		public String IssRetido;

		public String Observacoes;

		public Prestador Prestador;

		public Tomador Tomador;

		public Rps Rps;

		public List<Servico> Servicos;

		public Valores Valores;

		public DadosNfseConsulta()
		{
			this.Prestador = new Prestador();
			this.Tomador = new Tomador();
			this.Rps = new Rps();
			Servicos = new List<Servico>();
			this.Valores = new Valores();
		}
	}

	public class NotaFiscalConsulta
	{
		public DadosNfseConsulta DadosNfse;

		public NotaFiscalConsulta()
		{
			this.DadosNfse = new DadosNfseConsulta();
		}
	}

	public class Cancelamento
	{
		public String Motivo;
	}

	public class DadosNotaCancelamento
	{
		public String Numero;

		public Cancelamento Cancelamento;

		public Prestador Prestador;

		public DadosNotaCancelamento()
		{
			this.Cancelamento = new Cancelamento();
			this.Prestador = new Prestador();
		}
	}

	public class NotaFiscalCancelamento
	{
		public DadosNotaCancelamento DadosNota;

		public NotaFiscalCancelamento()
		{
			this.DadosNota = new DadosNotaCancelamento();
		}
	}
}
