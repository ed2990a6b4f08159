namespace NFSNFE.NFSeException {
    /// <summary>
    /// Classe de tratamento de Exceptions NFS-e.
    /// </summary>
    class GenericException : CNFSAUTOException {
        /// <summary>
        /// Only passes the message and return code to CNFSAUTOException; the subclasses below add
        /// no behaviour, so callers can tell error categories apart by catching the type.
        /// </summary>
        public GenericException(string sErro, int hrRetorno)
            : base(sErro, hrRetorno) {
        }
    }
    /// <summary>
    /// Classe de tratamento de Exceptions NFS-e e com Erro de Certificados Digitais.
    /// </summary>    
    class CertificadoDigitalException : GenericException {
        /// <summary>
        /// Derives from GenericException, so a catch of GenericException also catches certificate
        /// errors.
        /// </summary>
        public CertificadoDigitalException(string sErro, int hrRetorno)
            : base(sErro, hrRetorno) {
        }
    }
    /// <summary>
    /// Classe de tratamento de Exceptions NFS-e e com Erro de Assinatura Digital.
    /// </summary>
    class AssinaturaDigitalException : GenericException {
        /// <summary>
        /// Same constructor shape as the other categories; message and code pass through unchanged.
        /// </summary>
        public AssinaturaDigitalException(string sErro, int hrRetorno)
            : base(sErro, hrRetorno) {
        }
    }
    /// <summary>
    /// Classe de tratamento de Exceptions NFS-e e com Erro de Validaçăo do XML.
    /// </summary>
    class ValidacaoXmlException : GenericException {
        /// <summary>
        /// A catch for GenericException placed before this type's own catch would take these errors
        /// first.
        /// </summary>
        public ValidacaoXmlException(string sErro, int hrRetorno)
            : base(sErro, hrRetorno) {
        }
    }
    /// <summary>
    /// Classe de tratamento de Exceptions NFS-e e com Erro de controle.
    /// </summary>
    class ControleException : GenericException {
        public ControleException(string sErro, int hrRetorno)
            : base(sErro, hrRetorno) {
        }
    }
    /// <summary>
    /// Classe de tratamento de Exceptions NFS-e e com Erro de Status.
    /// </summary>
    class StatusException : GenericException {
        public StatusException(string sErro, int hrRetorno)
            : base(sErro, hrRetorno) {
        }
    }
    /// <summary>
    /// Classe de tratamento de Exceptions NFe e com Erro na montagem da Estrutura XML.
    /// </summary>
    class EstruturaException : GenericException {
        public EstruturaException(string sErro, int hrRetorno)
            : base(sErro, hrRetorno) {
        }
    }
}
