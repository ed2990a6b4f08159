/*
 * Builds the six due-date processors as new instances on each call, all sharing the same company
 * and payroll settings. AvisosVencimentos runs them concurrently, so their order in this array
 * does not fix the order in which notices go out.
 */
using System.Collections.Generic;
using FPService.Interfaces;
using FPService.Servicos.Processadores;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Factories
{
	public static class ProcessadorFactory
	{
		public static IEnumerable<IProcessadorVencimentos> CriarProcessadoresDisponiveis(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
		{
			return new IProcessadorVencimentos[]
			{
				new ProcessadorAtestados(empresa, propriedadesFolha),
				new ProcessadorCNHs(empresa, propriedadesFolha),
				new ProcessadorCarteirasEstrangeiras(empresa, propriedadesFolha),
				new ProcessadorContratos(empresa,  propriedadesFolha),
				new ProcessadorExamesMedicos(empresa, propriedadesFolha),
				new ProcessadorFerias(empresa,  propriedadesFolha),
			};
		}
	}
}
