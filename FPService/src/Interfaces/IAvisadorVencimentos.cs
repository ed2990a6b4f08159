/*
 * Contract for components that issue notices for a list of occurrences.
 */
using System.Collections.Generic;
using FPService.Dominio;

namespace FPService.Interfaces
{
    public interface IAvisadorVencimentos
    {
        void Avisar(IList<Ocorrencia> ocorrencias);
    }
}
