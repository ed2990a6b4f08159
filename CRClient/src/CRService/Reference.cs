/*
 * Defines the data contracts this client sends to and receives from its remote service. There is a
 * user-panel payload holding three arrays (agenda entries, highlights and video entries) and a
 * client-version record. Each class keeps private backing fields behind public data-member
 * properties and keeps unrecognised incoming members in ExtensionData. It raises PropertyChanged
 * only when a setter actually replaces its field. Strings and arrays are compared by reference in
 * the setters, while DateTime and bool are compared by value, so what counts as a change depends
 * on the member's type. No class validates or normalises values; whatever the serializer or a
 * caller supplies is stored as is.
 */
namespace CRClient.CRService {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DadosPainelUsuario", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class DadosPainelUsuario : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds members that the data contract serializer read but this class does not declare, so
        /// they are written back unchanged on the next serialization; NonSerialized keeps it out of
        /// binary formatter output.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets the binary formatter read payloads that lack this field, leaving it
        /// null; callers must expect a null array as well as an empty one.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private CRClient.CRService.CompromissoAgenda[] DadosCompromissoAgendaField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private CRClient.CRService.Destaque[] DadosDestaqueField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private CRClient.CRService.Youtube[] DadosYoutubeField;

        /// <summary>
        /// Browsable(false) hides it from property grids; the serializer reads and fills it through
        /// the IExtensibleDataObject interface, and assigning it never raises PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Change detection is by reference. Assigning the array instance already held raises
        /// nothing, and editing elements inside the current array raises nothing either. Only a
        /// different array instance or null triggers the "DadosCompromissoAgenda" notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CRClient.CRService.CompromissoAgenda[] DadosCompromissoAgenda {
            get {
                return this.DadosCompromissoAgendaField;
            }
            set {
                if ((object.ReferenceEquals(this.DadosCompromissoAgendaField, value) != true)) {
                    this.DadosCompromissoAgendaField = value;
                    this.RaisePropertyChanged("DadosCompromissoAgenda");
                }
            }
        }
        
        /// <summary>
        /// Follows the same reference rule. If the field holds one empty Destaque array and a
        /// second, separate empty array is assigned, the notification still fires, because two
        /// distinct instances are never ReferenceEquals.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CRClient.CRService.Destaque[] DadosDestaque {
            get {
                return this.DadosDestaqueField;
            }
            set {
                if ((object.ReferenceEquals(this.DadosDestaqueField, value) != true)) {
                    this.DadosDestaqueField = value;
                    this.RaisePropertyChanged("DadosDestaque");
                }
            }
        }

        /// <summary>
        /// The literal passed to RaisePropertyChanged must match the property name exactly, because
        /// listeners identify the changed property by this string; renaming the property without
        /// updating the literal leaves them watching a name that no longer fires.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CRClient.CRService.Youtube[] DadosYoutube {
            get {
                return this.DadosYoutubeField;
            }
            set {
                if ((object.ReferenceEquals(this.DadosYoutubeField, value) != true)) {
                    this.DadosYoutubeField = value;
                    this.RaisePropertyChanged("DadosYoutube");
                }
            }
        }
        
        /// <summary>
        /// Only the property setters raise this event; with no subscribers attached, changes happen
        /// silently.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate to a local first, so a handler removed on another thread between the
        /// null check and the call cannot cause a null dereference; with no subscribers it does
        /// nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CompromissoAgenda", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class CompromissoAgenda : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// This is null when the incoming data omits the member.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompromissoField;
        
        /// <summary>
        /// As a value type it cannot be null. If the payload omits it, it stays default(DateTime),
        /// which is DateTime.MinValue, so "no date" and a real minimum date look the same.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataCompromissoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Strings are compared by reference, not content. Assigning an equal string that is a
        /// different instance still raises "Compromisso", while assigning the same instance again
        /// does not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Compromisso {
            get {
                return this.CompromissoField;
            }
            set {
                if ((object.ReferenceEquals(this.CompromissoField, value) != true)) {
                    this.CompromissoField = value;
                    this.RaisePropertyChanged("Compromisso");
                }
            }
        }
        
        /// <summary>
        /// Uses DateTime.Equals, which compares ticks and ignores Kind. A UTC value and a local
        /// value with the same ticks therefore count as equal: the field keeps the old Kind and no
        /// notification is raised.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataCompromisso {
            get {
                return this.DataCompromissoField;
            }
            set {
                if ((this.DataCompromissoField.Equals(value) != true)) {
                    this.DataCompromissoField = value;
                    this.RaisePropertyChanged("DataCompromisso");
                }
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Destaque", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class Destaque : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// This is null when the incoming data omits the member.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextoDestaqueField;

        /// <summary>
        /// Stored as received; nothing here checks that it is a well-formed URL.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlDestaqueField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Same by-reference rule as the other strings: an equal but distinct string instance still
        /// counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TextoDestaque {
            get {
                return this.TextoDestaqueField;
            }
            set {
                if ((object.ReferenceEquals(this.TextoDestaqueField, value) != true)) {
                    this.TextoDestaqueField = value;
                    this.RaisePropertyChanged("TextoDestaque");
                }
            }
        }

        /// <summary>
        /// No URL parsing or validation happens on assignment, so consumers must handle null, empty
        /// or malformed values themselves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UrlDestaque {
            get {
                return this.UrlDestaqueField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlDestaqueField, value) != true)) {
                    this.UrlDestaqueField = value;
                    this.RaisePropertyChanged("UrlDestaque");
                }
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Youtube", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class Youtube : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Kept as an opaque string with no format or length check; null when the payload omits it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdVideoField;

        /// <summary>
        /// This is null when the incoming data omits the member.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VideoDescriptionField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Reassigning the same string instance raises nothing; any other instance, even with
        /// identical text, raises "IdVideo".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdVideo {
            get {
                return this.IdVideoField;
            }
            set {
                if ((object.ReferenceEquals(this.IdVideoField, value) != true)) {
                    this.IdVideoField = value;
                    this.RaisePropertyChanged("IdVideo");
                }
            }
        }

        /// <summary>
        /// Compared by reference like the other string members of this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VideoDescription {
            get {
                return this.VideoDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.VideoDescriptionField, value) != true)) {
                    this.VideoDescriptionField = value;
                    this.RaisePropertyChanged("VideoDescription");
                }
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DadosVersaoClient", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class DadosVersaoClient : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// As a bool it defaults to false when the payload omits it, so a missing flag cannot be
        /// told apart from an explicit false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeveVerificarField;

        /// <summary>
        /// Stored exactly as received; null when absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DownloadURLField;

        /// <summary>
        /// Kept as raw text; nothing here parses it into a version, so callers must parse it and
        /// handle null or malformed text.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileVersionField;
     
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Uses bool.Equals, so only a real flip between true and false raises "DeveVerificar";
        /// setting the same value again is silent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DeveVerificar {
            get {
                return this.DeveVerificarField;
            }
            set {
                if ((this.DeveVerificarField.Equals(value) != true)) {
                    this.DeveVerificarField = value;
                    this.RaisePropertyChanged("DeveVerificar");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison applies here too; replacing the URL with an identical but separate
        /// string still notifies listeners.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DownloadURL {
            get {
                return this.DownloadURLField;
            }
            set {
                if ((object.ReferenceEquals(this.DownloadURLField, value) != true)) {
                    this.DownloadURLField = value;
                    this.RaisePropertyChanged("DownloadURL");
                }
            }
        }

        /// <summary>
        /// Notifies on any new string instance, whether or not the version text itself differs.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileVersion {
            get {
                return this.FileVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.FileVersionField, value) != true)) {
                    this.FileVersionField = value;
                    this.RaisePropertyChanged("FileVersion");
                }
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
