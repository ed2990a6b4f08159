using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace NFeWebService.NFe1.NfeConsultaCadastro;

[GeneratedCode("wsdl", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[WebServiceBinding(Name = "CadConsultaCadastroSoap", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro")]
public class CadConsultaCadastro : SoapHttpClientProtocol
{
	private SendOrPostCallback consultaCadastroOperationCompleted;

	private consultaCadastroCompletedEventHandler consultaCadastroCompletedEvent;

	public event consultaCadastroCompletedEventHandler consultaCadastroCompleted
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			consultaCadastroCompletedEvent = (consultaCadastroCompletedEventHandler)Delegate.Combine(consultaCadastroCompletedEvent, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			consultaCadastroCompletedEvent = (consultaCadastroCompletedEventHandler)Delegate.Remove(consultaCadastroCompletedEvent, value);
		}
	}

	[SpecialName]
	protected void raise_consultaCadastroCompleted(object value0, consultaCadastroCompletedEventArgs value1)
	{
		consultaCadastroCompletedEventHandler consultaCadastroCompletedEvent = this.consultaCadastroCompletedEvent;
		if (consultaCadastroCompletedEvent != null)
		{
			consultaCadastroCompletedEvent(value0, value1);
		}
	}

	public CadConsultaCadastro(string endereco)
	{
		this.Url = endereco;
	}

	[SoapDocumentMethod("http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro/consultaCadastro", RequestNamespace = "http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro", ResponseNamespace = "http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	public string consultaCadastro(string nfeCabecMsg, string nfeDadosMsg)
	{
		checked
		{
			return (string)Invoke("consultaCadastro", new object[2]
			{
				nfeCabecMsg,
				nfeDadosMsg
			})[0];
		}
	}

	public IAsyncResult BeginconsultaCadastro(string nfeCabecMsg, string nfeDadosMsg, AsyncCallback callback, object asyncState)
	{
		checked
		{
			return BeginInvoke("consultaCadastro", new object[2]
			{
				nfeCabecMsg,
				nfeDadosMsg
			}, callback, asyncState);
		}
	}

	public string EndconsultaCadastro(IAsyncResult asyncResult)
	{
		return (string)EndInvoke(asyncResult)[0];
	}

	public void consultaCadastroAsync(string nfeCabecMsg, string nfeDadosMsg, object userState)
	{
		if (consultaCadastroOperationCompleted == null)
		{
			consultaCadastroOperationCompleted = OnconsultaCadastroOperationCompleted;
		}
		checked
		{
			InvokeAsync("consultaCadastro", new object[2]
			{
				nfeCabecMsg,
				nfeDadosMsg
			}, consultaCadastroOperationCompleted, userState);
		}
	}

	public void consultaCadastroAsync(string nfeCabecMsg, string nfeDadosMsg)
	{
		consultaCadastroAsync(nfeCabecMsg, nfeDadosMsg, null);
	}

	private void OnconsultaCadastroOperationCompleted(object arg)
	{
		InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
		raise_consultaCadastroCompleted(this, new consultaCadastroCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
	}

	public new void CancelAsync(object userState)
	{
		base.CancelAsync(userState);
	}
}
[GeneratedCode("wsdl", "2.0.50727.3038")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class consultaCadastroCompletedEventArgs : AsyncCompletedEventArgs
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

	internal consultaCadastroCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState)
	{
		this.results = results;
	}
}
