using System;

#region Namespace InsightIA
namespace InsightIA
{
    /// <summary>
    /// Abstração dos dados de Input para a requisição do InsightIA
    /// </summary>
    public class DadosInputInsightsIACLI
    {
        public String PromptIA;
        public String PersonaIA;
        /// <summary>
        /// Identifies the customer the insight request is made for.
        /// </summary>
        public Int32 CodigoCliente;
    }
    /// <summary>
    /// Abstração dos dados de Response para a requisição do InsightIA
    /// </summary>
    public class DadosResponseInsightsIACLI
    {
        /// <summary>
        /// Lower-case name, so the JSON property reads "insightIA".
        /// </summary>
        public String insightIA;
    }
}
#endregion Namespace InsightIA
