/*
 * Maps one output field, identified by TipoLinha and CampoFiscal, to an XML path. It also carries
 * alternative paths, an optional attribute, a default value and formatting rules, and it is
 * XML-serializable.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NorreVio.Classes.Xml
{
    [XmlRoot("CamposEF", Namespace = "", IsNullable = false)]
    [Serializable]
    public class CamposEF
    {
        /// <summary>
        /// Both constructors set the format strings and AtributoXML to empty and create the
        /// alternative path list, so callers can read their Length or enumerate them. ValorDefault
        /// stays null until it is set.
        /// </summary>
        public CamposEF()
        {
            Separadores = String.Empty;
            MascaraSaida = String.Empty;
            AtributoXML = String.Empty;
            CampoAltXml = new List<String>();
        }

        public CamposEF(Int32 tipoLinha, String campoXml, Int32 campoFiscal)
        {
            TipoLinha = tipoLinha;
            CampoXml = campoXml;
            CampoFiscal = campoFiscal;
            Separadores = String.Empty;
            MascaraSaida = String.Empty;
            AtributoXML = String.Empty;
            CampoAltXml = new List<String>();
        }

        #region Properties

        public Int32 TipoLinha { get; set; }

        public String CampoXml { get; set; }

        public Int32 CampoFiscal { get; set; }

        public String ValorDefault { get; set; }

        public String Separadores { get; set; }

        public String MascaraSaida { get; set; }

        /// <summary>
        /// Marks a field that is read from a repeating element and handled by InterpretaCampo1toN.
        /// </summary>
        public Boolean IsOneToN { get; set; }

        public Boolean VazioCasoZero { get; set; }

        public List<String> CampoAltXml { get; set; }

        public String AtributoXML { get; set; }
        #endregion

        #region Public methods

        /// <summary>
        /// Returns the value unchanged when Separadores is empty. Otherwise a MascaraCampo built
        /// from Separadores and the value produces the text for the MascaraSaida mask.
        /// </summary>
        public String FormatValue(String value)
        {
            if (Separadores == String.Empty)
            {
                return value;
            }
            String campo = String.Empty;
            MascaraCampo mascara = new MascaraCampo(Separadores, value);
            // Retorna o campo formatado.
            return mascara.ReplaceString(MascaraSaida);
        }
        #endregion
    }
}
