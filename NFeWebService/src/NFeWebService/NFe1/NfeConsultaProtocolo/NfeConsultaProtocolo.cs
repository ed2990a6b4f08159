using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace NFeWebService.NFe1.NfeConsultaProtocolo;

[GeneratedCode("wsdl", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[WebServiceBinding(Name = "NfeConsultaSoap", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta")]
public class NfeConsulta : SoapHttpClientProtocol
{
	private SendOrPostCallback nfeConsultaNFOperationCompleted;

	private nfeConsultaNFCompletedEventHandler nfeConsultaNFCompletedEvent;

	public event nfeConsultaNFCompletedEventHandler nfeConsultaNFCompleted
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			nfeConsultaNFCompletedEvent = (nfeConsultaNFCompletedEventHandler)Delegate.Combine(nfeConsultaNFCompletedEvent, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			nfeConsultaNFCompletedEvent = (nfeConsultaNFCompletedEventHandler)Delegate.Remove(nfeConsultaNFCompletedEvent, value);
		}
	}

	[SpecialName]
	protected void raise_nfeConsultaNFCompleted(object value0, nfeConsultaNFCompletedEventArgs value1)
	{
		nfeConsultaNFCompletedEventHandler nfeConsultaNFCompletedEvent = this.nfeConsultaNFCompletedEvent;
		if (nfeConsultaNFCompletedEvent != null)
		{
			nfeConsultaNFCompletedEvent(value0, value1);
		}
	}

	public NfeConsulta(string endereco)
	{
		this.Url = endereco;
	}

	[SoapDocumentMethod("http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta/nfeConsultaNF", RequestNamespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta", ResponseNamespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	public string nfeConsultaNF(string nfeCabecMsg, string nfeDadosMsg)
	{
		checked
		{
			return (string)Invoke("nfeConsultaNF", new object[2]
			{
				nfeCabecMsg,
				nfeDadosMsg
			})[0];
		}
	}

	public IAsyncResult BeginnfeConsultaNF(string nfeCabecMsg, string nfeDadosMsg, AsyncCallback callback, object asyncState)
	{
		checked
		{
			return BeginInvoke("nfeConsultaNF", new object[2]
			{
				nfeCabecMsg,
				nfeDadosMsg
			}, callback, asyncState);
		}
	}

	public string EndnfeConsultaNF(IAsyncResult asyncResult)
	{
		return (string)EndInvoke(asyncResult)[0];
	}

	public void nfeConsultaNFAsync(string nfeCabecMsg, string nfeDadosMsg, object userState)
	{
		if (nfeConsultaNFOperationCompleted == null)
		{
			nfeConsultaNFOperationCompleted = OnnfeConsultaNFOperationCompleted;
		}
		checked
		{
			InvokeAsync("nfeConsultaNF", new object[2]
			{
				nfeCabecMsg,
				nfeDadosMsg
			}, nfeConsultaNFOperationCompleted, userState);
		}
	}

	public void nfeConsultaNFAsync(string nfeCabecMsg, string nfeDadosMsg)
	{
		nfeConsultaNFAsync(nfeCabecMsg, nfeDadosMsg, null);
	}

	private void OnnfeConsultaNFOperationCompleted(object arg)
	{
		InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
		raise_nfeConsultaNFCompleted(this, new nfeConsultaNFCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
	}

	public new void CancelAsync(object userState)
	{
		base.CancelAsync(userState);
	}
}
[GeneratedCode("wsdl", "2.0.50727.3038")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class nfeConsultaNFCompletedEventArgs : AsyncCompletedEventArgs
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

	internal nfeConsultaNFCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState)
	{
		this.results = results;
	}
}
