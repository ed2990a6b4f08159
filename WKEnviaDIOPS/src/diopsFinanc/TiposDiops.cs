/*
 * Holds the XML serialization types for the DIOPS services. ct_conteudoDiops collects every
 * unmapped element, text node and attribute, so each empty subclass carries its part of the file
 * under its own type name without modelling the schema. st_transacao keeps its element's text as a
 * string. The delegate and event-args class carry the receipt of a completed asynchronous call to
 * a handler, throwing the call's error or cancellation instead when the receipt is read.
 */
namespace WKEnviaDIOPS.diopsFinanc
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Parts of the DIOPS file that the program only passes on: what is read (elements, text and
    /// attributes) is kept as it is, so the file is sent as it was read.
    /// </summary>
    public abstract class ct_conteudoDiops
    {
        /// <summary>
        /// With both attributes, child elements and text are gathered into this one array.
        /// </summary>
        [XmlAnyElement]
        [XmlText]
        public XmlNode[] Any { get; set; }

        /// <summary>
        /// Attributes not mapped to a property are collected here.
        /// </summary>
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr { get; set; }
    }

    /// <summary>
    /// Subclasses add no members; only the type name and namespace differ, which the serializer
    /// uses to match schema types.
    /// </summary>
    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class ct_balancete : ct_conteudoDiops { }

    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class ct_tipoAtivoVinc : ct_conteudoDiops { }

    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class lancFluxoCaixa : ct_conteudoDiops { }

    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class idadeSaldo : ct_conteudoDiops { }

    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class lucroPrejuizo : ct_conteudoDiops { }

    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class informacoesSolvencia : ct_conteudoDiops { }

    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class intercambio : ct_conteudoDiops { }

    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class corresponsabilidade : ct_conteudoDiops { }

    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class segProvEventosSinistrosLiq : ct_conteudoDiops { }

    /// <summary>The kind of transaction, kept as the text of the file (the receipt shows it).</summary>
    [XmlType(Namespace = "http://www.ans.gov.br/padroes/diops/schemas")]
    public class st_transacao
    {
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// Returns the raw text; it is null if Value was never set.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
    }

    public delegate void diopsFinanc_OperationCompletedEventHandler(object sender, diopsFinanc_OperationCompletedEventArgs e);

    public class diopsFinanc_OperationCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Filled by the asynchronous call; index 0 holds the receipt.
        /// </summary>
        private object[] results;

        internal diopsFinanc_OperationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ct_reciboRecebimento Result
        {
            get
            {
                // Throws before results are read: TargetInvocationException wrapping the call's
                // error, or InvalidOperationException if it was cancelled.
                this.RaiseExceptionIfNecessary();
                return ((ct_reciboRecebimento)(this.results[0]));
            }
        }
    }
}
