/*
 * Contract for a processor that turns employees into due-date occurrences and reports whether it
 * is enabled.
 */
using System.Collections.Generic;
using FPService.Dominio;
using ELDETEC.Radar.Objetos;

namespace FPService.Interfaces
{
	public interface IProcessadorVencimentos
	{
		IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios);

		bool ProcessamentoAtivado();
	}
}
