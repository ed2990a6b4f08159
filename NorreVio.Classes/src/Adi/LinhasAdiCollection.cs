/*
 * Holds layout lines in insertion order behind a non-generic ICollection, with a typed indexer and
 * Add. It can also filter its lines by record type into a new collection.
 */
using System;
using System.Collections;

namespace NorreVio.Classes.Adi
{
    public class LinhasAdiCollection : ICollection
    {
        ArrayList linhasAdi = new ArrayList();

        #region Properties

        #region ICollection Members
        public LinhaAdi this[int index]
        {
            get
            {
                return (LinhaAdi)this.linhasAdi[index];
            }
        }

        public void CopyTo(Array a, int index)
        {
            this.linhasAdi.CopyTo(a, index);
        }

        public int Count
        {
            get
            {
                return this.linhasAdi.Count;
            }
        }

        /// <summary>
        /// SyncRoot is the collection itself and IsSynchronized is false, so callers that share it
        /// across threads must lock on their own.
        /// </summary>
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
            return this.linhasAdi.GetEnumerator();
        }

        #endregion

        public void Add(LinhaAdi newItem)
        {
            this.linhasAdi.Add(newItem);
        }
        #endregion

        /// <summary>
        /// Keeps the original order and shares the same line objects. Passing -1 selects separator
        /// lines, and a type with no lines returns an empty collection.
        /// </summary>
        public LinhasAdiCollection GetLinhasTipo(int iTipoLinha)
        {
            LinhasAdiCollection retorno = new LinhasAdiCollection();
            foreach (LinhaAdi linhaAdi in linhasAdi)
            {
                if (linhaAdi.NumTipoLinha == iTipoLinha)
                {
                    retorno.Add(linhaAdi);
                }
            }
            return retorno;
        }
    }
}
