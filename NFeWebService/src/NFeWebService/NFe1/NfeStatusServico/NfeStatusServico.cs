using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace NFeWebService.NFe1.NfeStatusServico;

[GeneratedCode("wsdl", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[WebServiceBinding(Name = "NfeStatusServicoSoap", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico")]
public class NfeStatusServico : SoapHttpClientProtocol
{
	private SendOrPostCallback nfeStatusServicoNFOperationCompleted;

	private nfeStatusServicoNFCompletedEventHandler nfeStatusServicoNFCompletedEvent;

	public event nfeStatusServicoNFCompletedEventHandler nfeStatusServicoNFCompleted
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			nfeStatusServicoNFCompletedEvent = (nfeStatusServicoNFCompletedEventHandler)Delegate.Combine(nfeStatusServicoNFCompletedEvent, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			nfeStatusServicoNFCompletedEvent = (nfeStatusServicoNFCompletedEventHandler)Delegate.Remove(nfeStatusServicoNFCompletedEvent, value);
		}
	}

	[SpecialName]
	protected void raise_nfeStatusServicoNFCompleted(object value0, nfeStatusServicoNFCompletedEventArgs value1)
	{
		nfeStatusServicoNFCompletedEventHandler nfeStatusServicoNFCompletedEvent = this.nfeStatusServicoNFCompletedEvent;
		if (nfeStatusServicoNFCompletedEvent != null)
		{
			nfeStatusServicoNFCompletedEvent(value0, value1);
		}
	}

	public NfeStatusServico(string endereco)
	{
		this.Url = endereco;
	}

	[SoapDocumentMethod("http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico/nfeStatusServicoNF", RequestNamespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico", ResponseNamespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	public string nfeStatusServicoNF(string nfeCabecMsg, string nfeDadosMsg)
	{
		checked
		{
			return (string)Invoke("nfeStatusServicoNF", new object[2]
			{
				nfeCabecMsg,
				nfeDadosMsg
			})[0];
		}
	}

	public IAsyncResult BeginnfeStatusServicoNF(string nfeCabecMsg, string nfeDadosMsg, AsyncCallback callback, object asyncState)
	{
		checked
		{
			return BeginInvoke("nfeStatusServicoNF", new object[2]
			{
				nfeCabecMsg,
				nfeDadosMsg
			}, callback, asyncState);
		}
	}

	public string EndnfeStatusServicoNF(IAsyncResult asyncResult)
	{
		return (string)EndInvoke(asyncResult)[0];
	}

	public void nfeStatusServicoNFAsync(string nfeCabecMsg, string nfeDadosMsg, object userState)
	{
		if (nfeStatusServicoNFOperationCompleted == null)
		{
			nfeStatusServicoNFOperationCompleted = OnnfeStatusServicoNFOperationCompleted;
		}
		checked
		{
			InvokeAsync("nfeStatusServicoNF", new object[2]
			{
				nfeCabecMsg,
				nfeDadosMsg
			}, nfeStatusServicoNFOperationCompleted, userState);
		}
	}

	public void nfeStatusServicoNFAsync(string nfeCabecMsg, string nfeDadosMsg)
	{
		nfeStatusServicoNFAsync(nfeCabecMsg, nfeDadosMsg, null);
	}

	private void OnnfeStatusServicoNFOperationCompleted(object arg)
	{
		InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
		raise_nfeStatusServicoNFCompleted(this, new nfeStatusServicoNFCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
	}

	public new void CancelAsync(object userState)
	{
		base.CancelAsync(userState);
	}
}
[GeneratedCode("wsdl", "2.0.50727.3038")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class nfeStatusServicoNFCompletedEventArgs : AsyncCompletedEventArgs
{
	private object[] results;

	public string Result
	{
		get
		{
			RaiseExceptionIfNecessary();
			return (string)results[0];
		}
	}

	internal nfeStatusServicoNFCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState)
	{
		this.results = results;
	}
}
