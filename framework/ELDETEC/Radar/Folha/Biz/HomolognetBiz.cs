/*
 * Builds one Homolognet XML file per selected employee and keeps each rubrica's Homolognet code
 * for the open company (RadarInstance.EmpresaAtual). GeraArquivo loads the terminations, the
 * branches, every payslip and the external codes once, then matches them per employee in memory.
 * Employees who cannot be exported are reported as occurrences, and the loop goes on to the next
 * one. GravaRubricasExternas checks every code before it writes any of them.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The Homolognet files of the open company: for each employee chosen with a termination in the dates,
	/// an XML file (HOMOLOGNET_cpf.xml) with the employer, the employee, the termination's dates and motive
	/// and the pay items of its payslip (with the Homolognet's code of those that have one). An employee without termination or CPF is an occurrence.
	/// </summary>
	public class HomolognetBiz
	{
		public void GeraArquivo(out OcorrenciaCollection ocorrencias, FiltroHomolognet filtro)
		{
			ocorrencias = new OcorrenciaCollection();
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			// The folder is checked before any data is read, so a bad folder stops the method
			// before any file is written.
			if (string.IsNullOrEmpty(filtro.LocalArquivo) || !Directory.Exists(filtro.LocalArquivo))
				throw new WKConsistenciaException("O local dos arquivos deve ser uma pasta existente.");
			// An empty final date becomes DateTime.MaxValue, so the search then has no upper limit
			// on the dismissal date.
			RescisaoFiltro busca = new RescisaoFiltro
			{
				DataInicial = filtro.DemissaoInicial,
				DataFinal = filtro.DemissaoFinal == DateTime.MinValue ? DateTime.MaxValue : filtro.DemissaoFinal
			};
			busca.AdicionaFuncionario(filtro.EmpregadosSelecionados.ToArray());
			Rescisao[] rescisoes;
			using (RescisaoBiz biz = new RescisaoBiz(empresa))
				rescisoes = biz.Busca(busca);
			// The employer is the branch with the lowest code. Without any branch, the CNPJ is
			// left empty and the company's own name is used.
			Filial matriz = new FilialBiz(empresa).Busca().OrderBy(f => f.Codigo).FirstOrDefault();
			FolhaFuncionario[] folhas = FolhaFuncionarioDataService.Instance.Busca(empresa);
			RubricaExternaHomolognet[] externas = BuscaRubricasExternas();
			foreach (uint id in filtro.EmpregadosSelecionados)
			{
				// An id that no longer matches an employee is skipped without an occurrence.
				Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, id);
				if (funcionario == null)
					continue;
				string nome = funcionario.Codigo + " - " + funcionario.Nome;
				// When the range holds several terminations, the one with the latest dismissal
				// date is used.
				Rescisao rescisao = rescisoes.Where(r => r.IdFuncionario == id).OrderBy(r => r.DataDemissao).LastOrDefault();
				if (rescisao == null)
				{
					ocorrencias.Add(new OcorrenciaException("Não tem rescisão no período informado.", nome));
					continue;
				}
				if (string.IsNullOrEmpty(funcionario.CPF))
				{
					ocorrencias.Add(new OcorrenciaException("O CPF não está informado.", nome));
					continue;
				}
				// The payslip of the termination's calculation with IdCentroCusto 0 is chosen.
				// Without it, the rubricas element is empty and proventos and descontos are 0.
				FolhaFuncionario folha = folhas.FirstOrDefault(f => f.IdCalculo == rescisao.IdCalculo && f.IdFuncionario == id && f.IdCentroCusto == 0);
				XElement rubricas = new XElement("rubricas");
				// A homolognet attribute is added to a rubrica when an external code is stored for
				// its event.
				if (folha != null)
					foreach (EventoCalculado item in folha.GetEventosCalculados())
						rubricas.Add(new XElement("rubrica", new XAttribute("evento", item.IdEvento), new XAttribute("referencia", item.Referencia),
							new XAttribute("valor", item.ValorCalculado), externas.Where(r => r.IdEvento == item.IdEvento).Select(r => new XAttribute("homolognet", r.Codigo))));
				// Dates are written as yyyy-MM-dd, and the motive is padded to two digits (motive
				// 2 is written as "02").
				XDocument documento = new XDocument(new XElement("homolognet",
					new XElement("empregador", new XAttribute("cnpj", matriz != null ? matriz.CPF_CNPJ : string.Empty), new XAttribute("nome", matriz != null ? matriz.RazaoSocial : empresa.Nome)),
					new XElement("empregado", new XAttribute("cpf", funcionario.CPF), new XAttribute("pis", funcionario.PisPasep ?? string.Empty), new XAttribute("nome", funcionario.Nome),
						new XAttribute("admissao", funcionario.DataAdmissao.ToString("yyyy-MM-dd"))),
					new XElement("rescisao", new XAttribute("demissao", rescisao.DataDemissao.ToString("yyyy-MM-dd")), new XAttribute("pagamento", rescisao.DataPagamento.ToString("yyyy-MM-dd")),
						new XAttribute("motivo", rescisao.CodigoMotivo.ToString("00")), new XAttribute("diasAvisoPrevio", rescisao.DiasAvisoPrevio),
						new XAttribute("proventos", folha != null ? folha.TotalProventos : 0m), new XAttribute("descontos", folha != null ? folha.TotalDescontos : 0m), rubricas)));
				// The file is named after the CPF, and an existing file with that name is
				// replaced.
				documento.Save(Path.Combine(filtro.LocalArquivo, "HOMOLOGNET_" + funcionario.CPF + ".xml"));
			}
		}

		/// <summary>The Homolognet's rubricas of the open company's rubricas (Rescisões > Homolognet > Rubricas Externas).</summary>
		public RubricaExternaHomolognet[] BuscaRubricasExternas()
		{
			return RubricaExternaHomolognetDataService.Instance.Busca(RadarInstance.EmpresaAtual);
		}

		/// <summary>Keeps the Homolognet's code of each rubrica given (an empty code takes it out); a code must be numeric.</summary>
		public void GravaRubricasExternas(RubricaExternaHomolognet[] rubricas)
		{
			// All codes are validated first, so a code such as "12a" rejects the whole batch
			// before anything is saved.
			RubricaExternaHomolognet invalida = rubricas.FirstOrDefault(r => !string.IsNullOrEmpty(r.Codigo) && !r.Codigo.All(char.IsDigit));
			if (invalida != null)
				throw new WKConsistenciaException(string.Format("O código da rubrica no Homolognet deve ser numérico ('{0}').", invalida.Codigo));
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			foreach (RubricaExternaHomolognet rubrica in rubricas)
			{
				// An empty code removes the event's stored mapping instead of saving an empty one.
				if (string.IsNullOrEmpty(rubrica.Codigo))
					RubricaExternaHomolognetDataService.Instance.Exclui(empresa, rubrica.IdEvento);
				else
					RubricaExternaHomolognetDataService.Instance.Grava(empresa, rubrica);
			}
		}
	}
}
