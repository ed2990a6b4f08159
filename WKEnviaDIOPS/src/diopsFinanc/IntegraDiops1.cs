namespace WKEnviaDIOPS.diopsFinanc
{
    #region Namespaces
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    #endregion
    [GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [WebServiceBinding(Name = "diopsFinanc_Binding", Namespace = "http://www.ans.gov.br/diops/ws")]
    public class diopsFinanc : SoapHttpClientProtocol
    {
        private System.Threading.SendOrPostCallback diopsFinanc_OperationOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public diopsFinanc()
        {
            this.Url = global::WKEnviaDIOPS.Properties.Settings.Default.WKEnviaDIOPS_diopsFinanc1_diopsFinanc;
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
		
		public new string Url
		{
			get
			{
				return base.Url;
			}
			set
			{
				if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
							&& (this.useDefaultCredentialsSetExplicitly == false)) 
							&& (this.IsLocalFileSystemWebService(value) == false)))
				{
					base.UseDefaultCredentials = false;
				}
				base.Url = value;
			}
		}
		
		public new bool UseDefaultCredentials
		{
			get
			{
				return base.UseDefaultCredentials;
			}
			set
			{
				base.UseDefaultCredentials = value;
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

        /// <remarks/>
        public event diopsFinanc_OperationCompletedEventHandler diopsFinanc_OperationCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",
            Use = System.Web.Services.Description.SoapBindingUse.Literal,
            ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("reciboFinanc",
            Namespace = "http://www.ans.gov.br/diops/ws")]
        public ct_reciboRecebimento diopsFinanc_Operation([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")] ct_diopsFinanc diopsFinanc) {
            object[] results = this.Invoke("diopsFinanc_Operation", new object[] {
                        diopsFinanc});
            return ((ct_reciboRecebimento)(results[0]));
        }

        /// <remarks/>
        public void diopsFinanc_OperationAsync(ct_diopsFinanc diopsFinanc) {
            this.diopsFinanc_OperationAsync(diopsFinanc, null);
        }

        /// <remarks/>
        public void diopsFinanc_OperationAsync(ct_diopsFinanc diopsFinanc, object userState) {
            if ((this.diopsFinanc_OperationOperationCompleted == null))
            {
                this.diopsFinanc_OperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OndiopsFinanc_OperationOperationCompleted);
            }
            this.InvokeAsync("diopsFinanc_Operation", new object[] {
                        diopsFinanc}, this.diopsFinanc_OperationOperationCompleted, userState);
        }

        private void OndiopsFinanc_OperationOperationCompleted(object arg)
        {
            if ((this.diopsFinanc_OperationCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.diopsFinanc_OperationCompleted(this, new diopsFinanc_OperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (((url == null) 
                        || (url == string.Empty)))
            {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0)))
            {
                return true;
            }
            return false;
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    [Serializable()]
    public class ct_diopsFinanc
    {
        
        private ct_identificadorMensagem identificadorField;
        
        private ct_balancete balanceteField;
        
        private ct_tipoAtivoVinc[] ativoVinculadoField;
        
        private lancFluxoCaixa[] fluxoCaixaField;
        
        private idadeSaldo idadeSaldoField;
        
        private lucroPrejuizo[] lucrosPrejuizosField;
        
        private informacoesSolvencia informacoesSolvenciaField;
        
        private intercambio intercambioField;
        
        private corresponsabilidade corresponsabilidadeField;
        
        private segProvEventosSinistrosLiq segProvEventosSinistrosLiqField;
        
        private ct_contratoEstipulado[] contratosEstipuladosField;
        
        private ct_epilogo epilogoField;
        
        /// <remarks/>
        public ct_identificadorMensagem identificador
        {
            get
            {
                return this.identificadorField;
            }
            set
            {
                this.identificadorField = value;
            }
        }
        
        /// <remarks/>
        public ct_balancete balancete
        {
            get
            {
                return this.balanceteField;
            }
            set
            {
                this.balanceteField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItem("ativoVinc", IsNullable = false)]
        public ct_tipoAtivoVinc[] ativoVinculado
        {
            get
            {
                return this.ativoVinculadoField;
            }
            set
            {
                this.ativoVinculadoField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItem("lancFluxoCaixa", IsNullable = false)]
        public lancFluxoCaixa[] fluxoCaixa
        {
            get
            {
                return this.fluxoCaixaField;
            }
            set
            {
                this.fluxoCaixaField = value;
            }
        }
        
        /// <remarks/>
        public idadeSaldo idadeSaldo
        {
            get
            {
                return this.idadeSaldoField;
            }
            set
            {
                this.idadeSaldoField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItem("lucroPrejuizo", IsNullable = false)]
        public lucroPrejuizo[] lucrosPrejuizos
        {
            get
            {
                return this.lucrosPrejuizosField;
            }
            set
            {
                this.lucrosPrejuizosField = value;
            }
        }
        
        /// <remarks/>
        public informacoesSolvencia informacoesSolvencia
        {
            get
            {
                return this.informacoesSolvenciaField;
            }
            set
            {
                this.informacoesSolvenciaField = value;
            }
        }
        
        /// <remarks/>
        public intercambio intercambio
        {
            get
            {
                return this.intercambioField;
            }
            set
            {
                this.intercambioField = value;
            }
        }
        
        /// <remarks/>
        public corresponsabilidade corresponsabilidade
        {
            get
            {
                return this.corresponsabilidadeField;
            }
            set
            {
                this.corresponsabilidadeField = value;
            }
        }
        
        /// <remarks/>
        public segProvEventosSinistrosLiq segProvEventosSinistrosLiq
        {
            get
            {
                return this.segProvEventosSinistrosLiqField;
            }
            set
            {
                this.segProvEventosSinistrosLiqField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItem("lancContratoEstipulado", IsNullable = false)]
        public ct_contratoEstipulado[] contratosEstipulados
        {
            get
            {
                return this.contratosEstipuladosField;
            }
            set
            {
                this.contratosEstipuladosField = value;
            }
        }
        
        /// <remarks/>
        public ct_epilogo epilogo
        {
            get
            {
                return this.epilogoField;
            }
            set
            {
                this.epilogoField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    [Serializable()]
    public class ct_identificadorMensagem
    {
        
        private string registroANSField;
        
        private string razaoSocialField;
        
        private string cNPJField;
        
        private System.DateTime periodoField;
        
        private st_transacao transacaoField;
        
        private string hashPwdField;
        
        private string apTransField;
        
        /// <remarks/>
        public string registroANS
        {
            get
            {
                return this.registroANSField;
            }
            set
            {
                this.registroANSField = value;
            }
        }
        
        /// <remarks/>
        public string razaoSocial
        {
            get
            {
                return this.razaoSocialField;
            }
            set
            {
                this.razaoSocialField = value;
            }
        }
        
        /// <remarks/>
        public string CNPJ
        {
            get
            {
                return this.cNPJField;
            }
            set
            {
                this.cNPJField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime periodo
        {
            get
            {
                return this.periodoField;
            }
            set
            {
                this.periodoField = value;
            }
        }
        
        /// <remarks/>
        public st_transacao transacao
        {
            get
            {
                return this.transacaoField;
            }
            set
            {
                this.transacaoField = value;
            }
        }
        
        /// <remarks/>
        public string hashPwd
        {
            get
            {
                return this.hashPwdField;
            }
            set
            {
                this.hashPwdField = value;
            }
        }
        
        /// <remarks/>
        public string apTrans
        {
            get
            {
                return this.apTransField;
            }
            set
            {
                this.apTransField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    [Serializable()]
    public class ct_reciboRecebimento
    {
        
        private ct_reciboRecebimentoIdentificacaoTransacao identificacaoTransacaoField;
        
        private string[] erroField;
        
        private ct_epilogo epilogoField;
        
        /// <remarks/>
        public ct_reciboRecebimentoIdentificacaoTransacao identificacaoTransacao
        {
            get
            {
                return this.identificacaoTransacaoField;
            }
            set
            {
                this.identificacaoTransacaoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("erro")]
        public string[] erro
        {
            get
            {
                return this.erroField;
            }
            set
            {
                this.erroField = value;
            }
        }
        
        /// <remarks/>
        public ct_epilogo epilogo
        {
            get
            {
                return this.epilogoField;
            }
            set
            {
                this.epilogoField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    [Serializable()]
    public class ct_reciboRecebimentoIdentificacaoTransacao
    {
        
        private st_transacao tipoTransacaoRecebidaField;
        
        private string sequencialTransacaoField;
        
        private System.DateTime dataRegistroTransacaoField;
        
        private string horaRegistroTransacaoField;
        
        /// <remarks/>
        public st_transacao tipoTransacaoRecebida
        {
            get
            {
                return this.tipoTransacaoRecebidaField;
            }
            set
            {
                this.tipoTransacaoRecebidaField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType = "integer")]
        public string sequencialTransacao
        {
            get
            {
                return this.sequencialTransacaoField;
            }
            set
            {
                this.sequencialTransacaoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime dataRegistroTransacao
        {
            get
            {
                return this.dataRegistroTransacaoField;
            }
            set
            {
                this.dataRegistroTransacaoField = value;
            }
        }
        
        /// <remarks/>
        public string horaRegistroTransacao
        {
            get
            {
                return this.horaRegistroTransacaoField;
            }
            set
            {
                this.horaRegistroTransacaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    [Serializable()]
    public class ct_epilogo
    {
        
        private string hashField;
        
        /// <remarks/>
        public string hash
        {
            get
            {
                return this.hashField;
            }
            set
            {
                this.hashField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    [Serializable()]
    public class ct_contratoEstipulado
    {
        
        private string registroOperadoraField;
        
        private double valorContratoEstipuladoField;
        
        /// <remarks/>
        public string registroOperadora
        {
            get
            {
                return this.registroOperadoraField;
            }
            set
            {
                this.registroOperadoraField = value;
            }
        }
        
        /// <remarks/>
        public double valorContratoEstipulado
        {
            get
            {
                return this.valorContratoEstipuladoField;
            }
            set
            {
                this.valorContratoEstipuladoField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    [Serializable()]
    public class ct_segProvEventosSinistrosLiq
    {
        
        private double eventoSinistrosAteField;
        
        private double eventoSinistrosPosField;
        
        /// <remarks/>
        public double EventoSinistrosAte
        {
            get
            {
                return this.eventoSinistrosAteField;
            }
            set
            {
                this.eventoSinistrosAteField = value;
            }
        }
        
        /// <remarks/>
        public double EventoSinistrosPos
        {
            get
            {
                return this.eventoSinistrosPosField;
            }
            set
            {
                this.eventoSinistrosPosField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    [Serializable()]
    public class ct_corresponsabilidade
    {
        
        private string registroOperadoraField;
        
        private double saldoIntercambioField;
        
        /// <remarks/>
        public string registroOperadora
        {
            get
            {
                return this.registroOperadoraField;
            }
            set
            {
                this.registroOperadoraField = value;
            }
        }
        
        /// <remarks/>
        public double saldoIntercambio
        {
            get
            {
                return this.saldoIntercambioField;
            }
            set
            {
                this.saldoIntercambioField = value;
            }
        }
    }
}
