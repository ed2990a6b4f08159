namespace OBTANOR.FENSAVIA {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="chaveSegurancaResponse", Namespace="http://boundaries.ejbaswebservice.business.brisalix.fensavia.gov.br/")]
    public partial class chaveSegurancaResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.String chaveSegurancaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String chaveSeguranca {
            get {
                return this.chaveSegurancaField;
            }
            set {
                this.chaveSegurancaField = value;
                this.RaisePropertyChanged("chaveSeguranca");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="chaveSeguranca", Namespace="http://boundaries.ejbaswebservice.business.brisalix.fensavia.gov.br/")]
    public partial class chaveSeguranca : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string siglaSistemaField;
        
        private string login_usuarioField;
        
        private string grupoAcessoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string siglaSistema {
            get {
                return this.siglaSistemaField;
            }
            set {
                this.siglaSistemaField = value;
                this.RaisePropertyChanged("siglaSistema");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string login_usuario {
            get {
                return this.login_usuarioField;
            }
            set {
                this.login_usuarioField = value;
                this.RaisePropertyChanged("login_usuario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string grupoAcesso {
            get {
                return this.grupoAcessoField;
            }
            set {
                this.grupoAcessoField = value;
                this.RaisePropertyChanged("grupoAcesso");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="inserirResponse", Namespace="http://boundaries.ejbaswebservice.business.brisalix.fensavia.gov.br/")]
    public partial class inserirResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int servicoInserirField;
        
        private sbyte acaoField;
        
        private bool acaoFieldSpecified;
        
        private int tamMsgRespField;
        
        private byte[] respMsgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int servicoInserir {
            get {
                return this.servicoInserirField;
            }
            set {
                this.servicoInserirField = value;
                this.RaisePropertyChanged("servicoInserir");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte acao {
            get {
                return this.acaoField;
            }
            set {
                this.acaoField = value;
                this.RaisePropertyChanged("acao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acaoSpecified {
            get {
                return this.acaoFieldSpecified;
            }
            set {
                this.acaoFieldSpecified = value;
                this.RaisePropertyChanged("acaoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tamMsgResp {
            get {
                return this.tamMsgRespField;
            }
            set {
                this.tamMsgRespField = value;
                this.RaisePropertyChanged("tamMsgResp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] respMsg {
            get {
                return this.respMsgField;
            }
            set {
                this.respMsgField = value;
                this.RaisePropertyChanged("respMsg");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="inserir", Namespace="http://boundaries.ejbaswebservice.business.brisalix.fensavia.gov.br/")]
    public partial class inserir : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string h_sigla_sistemaField;
        
        private string h_login_usuarioField;
        
        private string h_grupo_acessoField;
        
        private string h_senha_acessoField;
        
        private int servicoInserirField;
        
        private sbyte acaoField;
        
        private bool acaoFieldSpecified;
        
        private int tamMsgReqField;
        
        private byte[] requestMsgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string h_sigla_sistema {
            get {
                return this.h_sigla_sistemaField;
            }
            set {
                this.h_sigla_sistemaField = value;
                this.RaisePropertyChanged("h_sigla_sistema");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string h_login_usuario {
            get {
                return this.h_login_usuarioField;
            }
            set {
                this.h_login_usuarioField = value;
                this.RaisePropertyChanged("h_login_usuario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string h_grupo_acesso {
            get {
                return this.h_grupo_acessoField;
            }
            set {
                this.h_grupo_acessoField = value;
                this.RaisePropertyChanged("h_grupo_acesso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string h_senha_acesso {
            get {
                return this.h_senha_acessoField;
            }
            set {
                this.h_senha_acessoField = value;
                this.RaisePropertyChanged("h_senha_acesso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int servicoInserir {
            get {
                return this.servicoInserirField;
            }
            set {
                this.servicoInserirField = value;
                this.RaisePropertyChanged("servicoInserir");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte acao {
            get {
                return this.acaoField;
            }
            set {
                this.acaoField = value;
                this.RaisePropertyChanged("acao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acaoSpecified {
            get {
                return this.acaoFieldSpecified;
            }
            set {
                this.acaoFieldSpecified = value;
                this.RaisePropertyChanged("acaoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tamMsgReq {
            get {
                return this.tamMsgReqField;
            }
            set {
                this.tamMsgReqField = value;
                this.RaisePropertyChanged("tamMsgReq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] requestMsg {
            get {
                return this.requestMsgField;
            }
            set {
                this.requestMsgField = value;
                this.RaisePropertyChanged("requestMsg");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="alterarResponse", Namespace="http://boundaries.ejbaswebservice.business.brisalix.fensavia.gov.br/")]
    public partial class alterarResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int servicoAtualizarField;
        
        private sbyte acaoField;
        
        private bool acaoFieldSpecified;
        
        private int tamMsgRespField;
        
        private byte[] respMsgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int servicoAtualizar {
            get {
                return this.servicoAtualizarField;
            }
            set {
                this.servicoAtualizarField = value;
                this.RaisePropertyChanged("servicoAtualizar");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte acao {
            get {
                return this.acaoField;
            }
            set {
                this.acaoField = value;
                this.RaisePropertyChanged("acao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acaoSpecified {
            get {
                return this.acaoFieldSpecified;
            }
            set {
                this.acaoFieldSpecified = value;
                this.RaisePropertyChanged("acaoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tamMsgResp {
            get {
                return this.tamMsgRespField;
            }
            set {
                this.tamMsgRespField = value;
                this.RaisePropertyChanged("tamMsgResp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] respMsg {
            get {
                return this.respMsgField;
            }
            set {
                this.respMsgField = value;
                this.RaisePropertyChanged("respMsg");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="alterar", Namespace="http://boundaries.ejbaswebservice.business.brisalix.fensavia.gov.br/")]
    public partial class alterar : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string h_sigla_sistemaField;
        
        private string h_login_usuarioField;
        
        private string h_grupo_acessoField;
        
        private string h_senha_acessoField;
        
        private int servicoAtualizarField;
        
        private sbyte acaoField;
        
        private bool acaoFieldSpecified;
        
        private int tamMsgReqField;
        
        private byte[] requestMsgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string h_sigla_sistema {
            get {
                return this.h_sigla_sistemaField;
            }
            set {
                this.h_sigla_sistemaField = value;
                this.RaisePropertyChanged("h_sigla_sistema");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string h_login_usuario {
            get {
                return this.h_login_usuarioField;
            }
            set {
                this.h_login_usuarioField = value;
                this.RaisePropertyChanged("h_login_usuario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string h_grupo_acesso {
            get {
                return this.h_grupo_acessoField;
            }
            set {
                this.h_grupo_acessoField = value;
                this.RaisePropertyChanged("h_grupo_acesso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string h_senha_acesso {
            get {
                return this.h_senha_acessoField;
            }
            set {
                this.h_senha_acessoField = value;
                this.RaisePropertyChanged("h_senha_acesso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int servicoAtualizar {
            get {
                return this.servicoAtualizarField;
            }
            set {
                this.servicoAtualizarField = value;
                this.RaisePropertyChanged("servicoAtualizar");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte acao {
            get {
                return this.acaoField;
            }
            set {
                this.acaoField = value;
                this.RaisePropertyChanged("acao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acaoSpecified {
            get {
                return this.acaoFieldSpecified;
            }
            set {
                this.acaoFieldSpecified = value;
                this.RaisePropertyChanged("acaoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tamMsgReq {
            get {
                return this.tamMsgReqField;
            }
            set {
                this.tamMsgReqField = value;
                this.RaisePropertyChanged("tamMsgReq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] requestMsg {
            get {
                return this.requestMsgField;
            }
            set {
                this.requestMsgField = value;
                this.RaisePropertyChanged("requestMsg");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace OBTANOR.FENSAVIA {
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://boundaries.ejbaswebservice.business.brisalix.fensavia.gov.br/", ConfigurationName="FENSAVIA.EjbAsWebserviceScdServiceBean")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface EjbAsWebserviceScdServiceBean {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        OBTANOR.FENSAVIA.inserirResponse inserir(OBTANOR.FENSAVIA.inserir request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        OBTANOR.FENSAVIA.chaveSegurancaResponse chaveSeguranca(OBTANOR.FENSAVIA.chaveSeguranca request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        OBTANOR.FENSAVIA.alterarResponse alterar(OBTANOR.FENSAVIA.alterar request);
    }
}
