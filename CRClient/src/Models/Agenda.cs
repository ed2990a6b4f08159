/*
 * Holds a list of CompromissoAgenda entries that starts empty, so callers can add to it without a
 * null check.
 */
using System.Collections.Generic;

namespace CRClient.Models
{
    public class Agenda
    {
        public Agenda()
        {
            this.CompromissosAgenda = new List<CompromissoAgenda>();
        }

        public List<CompromissoAgenda> CompromissosAgenda { get; set; }
    }
}
