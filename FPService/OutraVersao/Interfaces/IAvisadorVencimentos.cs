/*
 * Contract for a channel that delivers a list of due-date occurrences.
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
