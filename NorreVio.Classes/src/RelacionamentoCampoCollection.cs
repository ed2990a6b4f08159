/*
 * Holds the field values of one output record in order, each pairing a layout field line with its
 * mapping entry and value. InterpretaXmlNode fills it through Add. MontaLinhas turns it into one
 * text line with ToString, which drops the whole record when a mandatory field is empty.
 */
using System;
using System.Collections;
using System.Diagnostics;
using NorreVio.Classes.Xml;
using NorreVio.Classes.Adi;

namespace NorreVio.Classes
{
    public class RelacionamentoCampoCollection : ICollection
    {
        ArrayList relacionamentos = new ArrayList();

        #region Properties

        #region ICollection Members
        public RelacionamentoCampo this[int index]
        {
            get
            {
                return (RelacionamentoCampo)this.relacionamentos[index];
            }
        }

        public void CopyTo(Array a, int index)
        {
            this.relacionamentos.CopyTo(a, index);
        }

        public int Count
        {
            get
            {
                return this.relacionamentos.Count;
            }
        }

        public object SyncRoot
        {
            get
            {
                return this;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return false;
            }
        }
        #endregion

        #endregion

        #region Métodos

        #region ICollection Members
        public IEnumerator GetEnumerator()
        {
            return this.relacionamentos.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Writes a trace line for mapped fields only. Entries added for fields without a mapping
        /// entry have a null CampoFiscal and are stored without tracing.
        /// </summary>
        public void Add(RelacionamentoCampo newItem)
        {
            if (newItem.CampoFiscal != null)
                Trace.WriteLine(newItem.NumTipoLinha.ToString() + " - " + newItem.CampoFiscal.CampoXml + " - " + newItem.Valor);
            this.relacionamentos.Add(newItem);
        }

        /// <summary>
        /// True when any field line marked mandatory has an empty value. A null value does not
        /// count as empty.
        /// </summary>
        public Boolean PossuiObrigatorioVazio()
        {
            foreach (RelacionamentoCampo campo in this.relacionamentos)
            {
                if ( (campo.LinhaNoAdi is CampoLinhaAdi) && ((CampoLinhaAdi)campo.LinhaNoAdi).Obrigatorio && (campo.Valor == String.Empty))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches on five mapping properties. CampoAltXml lists are compared by reference, so
        /// separate lists with equal contents do not match. A null argument, or entries without a
        /// mapping, give false.
        /// </summary>
        public bool Exist(CamposEF campoEF)
        {
            if (campoEF == null) return false;
                
            foreach (RelacionamentoCampo campo in this.relacionamentos)
            {
                if(campo.CampoFiscal != null)
                    if ((campo.CampoFiscal.CampoFiscal == campoEF.CampoFiscal)
                        && (campo.CampoFiscal.TipoLinha == campoEF.TipoLinha)
                        && (campo.CampoFiscal.ValorDefault == campoEF.ValorDefault)
                        && (campo.CampoFiscal.CampoXml == campoEF.CampoXml)
                        && (campo.CampoFiscal.CampoAltXml == campoEF.CampoAltXml))
                        return true;
            }
            return false;
        }

        /// <summary>
        /// The first entry contributes only its record type wrapped in the delimiter, not its
        /// value. Example: separator ';', delimiter '"', type 1 and later values x and y give
        /// "1";"x";"y". Every entry must hold a CampoLinhaAdi, or the cast throws.
        /// </summary>
        public String ToString(Layout layout, Char cSeparador, Char cDelimitador)
        {
            // Define valores iniciais para a linha de retorno.
            String retorno = String.Empty;
            
            foreach (RelacionamentoCampo relacionamento in this.relacionamentos)
            {
                CampoLinhaAdi campoAdi = (CampoLinhaAdi)relacionamento.LinhaNoAdi;
                if (retorno == String.Empty)
                {
                    retorno += cDelimitador;
                    retorno += campoAdi.NumTipoLinha;
                    retorno += cDelimitador;
                }
                else
                {
                    // caso o campo seja vazio e o layout.memoria seja diferente do layout.tipolinha 
                    // E Obrigatorio retorna String.Empty o que que dizer que o processamento daquela
                    // linha teve problemas.


                    if ((campoAdi.Memoria != campoAdi.NumTipoLinha)
                        && campoAdi.Obrigatorio 
                        && relacionamento.Valor == String.Empty)
                    {
                        // An empty result tells MontaLinhas to skip the whole record.
                        return String.Empty;    
                    }
                    retorno += cSeparador;
                    retorno += cDelimitador;
                    retorno += relacionamento.Valor;
                    retorno += cDelimitador;
                }
            }
            return retorno;
        }
        #endregion
    }
}
