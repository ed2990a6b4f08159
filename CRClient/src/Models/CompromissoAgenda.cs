/*
 * Agenda entry that pairs a text with a date, starting as an empty string and DateTime.MinValue.
 */
using System;

namespace CRClient.Models
{
    public class CompromissoAgenda
    {
        public CompromissoAgenda()
        {
            Compromisso = string.Empty;
            DataCompromisso = DateTime.MinValue;
        }
        
        public string Compromisso { get; set; }

        public DateTime DataCompromisso { get; set; }

        /// <summary>
        /// Keeps only day and month, so 5 March gives 05/03 and the year is dropped.
        /// </summary>
        public string DataCompromissoFormatada => DataCompromisso.ToString("dd/MM");
    }
}
