/*
 * Keeps the company's GPS records in one XML file, gps.xml in the company's data directory, and
 * builds new ones from the payroll. Busca reads each gps element through the private Le(XElement)
 * and keeps those the filter accepts; the month lookup and BuscaSimplificado both start from
 * Busca. Grava rewrites the whole file: it picks an id, drops any element with that id and appends
 * the new element. GeraGuias sums the calculated sheets of a competência per branch (or per branch
 * and cost centre), prices the employer parts from the branch's GPS settings, subtracts free INSS
 * credits when asked and stores each guide through Grava.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The GPS the payroll generated (gps.xml: &lt;gps id competencia filial centroCusto tipo
	/// tipoEmpresa motivoComplementar valor/&gt;), numbered within each competência.
	/// </summary>
	public class GPSBiz : BaseBiz, IDisposable
	{
		public GPSBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The GPS of the month with the id, or null.</summary>
		public GPS Le(MesAno mesAno, uint id)
		{
			// Reads the whole file through Busca with a new GPSFiltro and also compares the month
			// of each guide's competência, so the id alone is not the key.
			return Busca(new GPSFiltro()).FirstOrDefault(g => g.Id == id && g.Competencia.ParaMesAno() == mesAno);
		}

		public GPS Le(Competencia competencia, uint id)
		{
			return Le(competencia.ParaMesAno(), id);
		}

		/// <summary>The keys of the GPS that the filter accepts (Emissão 2ª via lists them).</summary>
		public GPSIndice[] BuscaSimplificado(GPSFiltro filtro)
		{
			// Each GPSIndice is built from a fully parsed GPS, so the file is read completely even
			// for this short list.
			return Busca(filtro).Select(g => new GPSIndice(g)).ToArray();
		}

		/// <summary>Removes the GPS of the month with the id (gps.xml).</summary>
		public void Exclui(Competencia competencia, uint id)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "gps.xml";
			// With no file there is nothing to remove, and no file is created.
			if (!File.Exists(arquivo))
				return;
			XDocument documento = XDocument.Load(arquivo);
			// Both the id and the parsed competência must match; an element without an id
			// attribute makes the uint cast throw.
			documento.Root.Elements("gps").Where(e => (uint)e.Attribute("id") == id && Competencia.Parse((string)e.Attribute("competencia")) == competencia).Remove();
			documento.Save(arquivo);
		}

		/// <summary>Stores the GPS (a new one gets the next id), in place of the one of the same month, branch, cost centre and kind.</summary>
		public void Grava(GPS gps)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "gps.xml";
			// A missing file starts an empty document with the root gpss, which Save then creates.
			XDocument documento = File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("gpss"));
			// Matches a stored guide by competência, branch, cost centre, kind and
			// complementary-payroll reason; its id is used only when the incoming guide has none.
			GPS anterior = documento.Root.Elements("gps").Select(Le).FirstOrDefault(g => g.Competencia == gps.Competencia && g.IdFilial == gps.IdFilial
				&& g.IdCentroCusto == gps.IdCentroCusto && g.TipoGPS == gps.TipoGPS && g.MotivoFolhaComplementar == gps.MotivoFolhaComplementar);
			// A new guide takes the matching guide's id, else one more than the highest id in the
			// whole file: ids 1, 2 and 5 give 6, and an empty file gives 1 through DefaultIfEmpty.
			if (gps.Id == 0)
				gps.Id = anterior != null ? anterior.Id : documento.Root.Elements("gps").Select(e => (uint)e.Attribute("id")).DefaultIfEmpty(0u).Max() + 1;
			// Every element with the chosen id is removed, whatever its competência, so the append
			// below replaces instead of duplicating.
			documento.Root.Elements("gps").Where(e => (uint)e.Attribute("id") == gps.Id).Remove();
			// Only these values are written; the other GPS values that Le reads (diretores,
			// ocorrências, salário-família and the like) come back as 0 after a round trip.
			XElement elemento = new XElement("gps", new XAttribute("id", gps.Id), new XAttribute("competencia", gps.Competencia.ToString()),
				new XAttribute("filial", gps.IdFilial), new XAttribute("centroCusto", gps.IdCentroCusto), new XAttribute("tipo", gps.TipoGPS),
				new XAttribute("tipoEmpresa", gps.TipoGPSEmpresa), new XAttribute("motivoComplementar", gps.MotivoFolhaComplementar),
				new XAttribute("valor", gps.Valor), new XAttribute("valorSegurados", gps.ValorSegurados), new XAttribute("valorEmpresa", gps.ValorEmpresa),
				new XAttribute("valorSAT", gps.ValorSAT), new XAttribute("valorTerceiros", gps.ValorTerceiros), new XAttribute("valorCompensacao", gps.ValorCompensacao),
				new XAttribute("valorMulta", gps.ValorMulta));
			// A DateTime.MinValue payment date writes no attribute, and Le turns the missing
			// attribute back into DateTime.MinValue.
			if (gps.DataPagamento != DateTime.MinValue)
				elemento.Add(new XAttribute("pagamento", gps.DataPagamento.ToString("yyyy-MM-dd")));
			documento.Root.Add(elemento);
			documento.Save(arquivo);
		}

		/// <summary>
		/// The GPS of the competência per branch (or per branch and cost centre): of the calculations
		/// (not simulated) of the competência, the employees' INSS (segurados) and, on the INSS base, the
		/// company's part, the RAT (times the FAP) and the other entities' (terceiros) at the rates of the
		/// branch's GPS settings in force; less, when asked, the INSS credits of the branch still free
		/// (CmpINSSBiz), up to the social security part. The GPS are stored (gps.xml).
		/// </summary>
		public GPS[] GeraGuias(Competencia competencia, DateTime dataPagamento, bool porCentroCusto, bool calcularCompensacao, TipoGPSEmpresa tipoEmpresa)
		{
			return GeraGuias(competencia, dataPagamento, porCentroCusto, calcularCompensacao, tipoEmpresa, null);
		}

		/// <summary>The GPS of the competência of the employees given (null or none: all).</summary>
		public GPS[] GeraGuias(Competencia competencia, DateTime dataPagamento, bool porCentroCusto, bool calcularCompensacao, TipoGPSEmpresa tipoEmpresa, IEnumerable<uint> idsFuncionarios)
		{
			// An empty set stands for every employee, so a null or an empty list both select all.
			HashSet<uint> ids = idsFuncionarios == null ? new HashSet<uint>() : new HashSet<uint>(idsFuncionarios);
			// ToDictionary throws when two of these calculations share an Id.
			Dictionary<uint, ELDETEC.Radar.Objetos.Calculo> calculos = ELDETEC.Radar.Data.CalculoDataService.Instance.Busca(Empresa)
				.Where(c => !c.Simulado && c.Competencia == competencia).ToDictionary(c => c.Id);
			// Grouping by Id and taking the first keeps duplicate employee records from making
			// ToDictionary throw.
			Dictionary<uint, ELDETEC.Radar.Objetos.Funcionario> cadastro = ELDETEC.Radar.Data.FuncionarioDataService.Instance.Busca(Empresa)
				.GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			// Only sheets with cost centre 0, of a selected calculation and of a known employee,
			// are kept; the branch and cost centre grouped below come from the employee record,
			// not the sheet.
			var folhas = ELDETEC.Radar.Data.FolhaFuncionarioDataService.Instance.Busca(Empresa)
				.Where(f => f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo) && cadastro.ContainsKey(f.IdFuncionario) && (ids.Count == 0 || ids.Contains(f.IdFuncionario)))
				.Select(f => new ELDETEC.Radar.Folha.Biz.Relatorio.FolhaCalculadaRelatorio(calculos[f.IdCalculo], f, cadastro[f.IdFuncionario]))
				.ToList();
			List<GPS> guias = new List<GPS>();
			using (FilialFolhaBiz filialBiz = new FilialFolhaBiz(Empresa))
			using (CmpINSSBiz cmpINSSBiz = new CmpINSSBiz(Empresa))
			{
				// Without porCentroCusto the cost-centre key is 0, so there is one guide per
				// branch; the ordering makes guides be stored and returned by branch, then cost
				// centre.
				foreach (var grupo in folhas.GroupBy(f => new { f.Funcionario.IdFilial, IdCentroCusto = porCentroCusto ? f.Funcionario.IdCentroCusto : (ushort)0 })
					.OrderBy(g => g.Key.IdFilial).ThenBy(g => g.Key.IdCentroCusto))
				{
					FilialFolha filial = filialBiz.Le(grupo.Key.IdFilial);
					// A branch that Le does not find, or one with no settings for the month,
					// leaves the employer parts unset below, so the guide carries only the
					// employees' INSS.
					FilialFolha.GPSFilialFolhaHistorico historico = filial != null ? filial.GetGPSHistorico(competencia.ParaMesAno()) : null;
					decimal baseINSS = grupo.Sum(f => f.Base(ELDETEC.Radar.Objetos.TipoAcumulador.INSS));
					GPS gps = new GPS
					{
						Competencia = competencia,
						IdFilial = grupo.Key.IdFilial,
						IdCentroCusto = grupo.Key.IdCentroCusto,
						TipoGPS = TipoGPS.Principal,
						TipoGPSEmpresa = tipoEmpresa,
						DataPagamento = dataPagamento,
						ValorSegurados = grupo.Sum(f => f.Valor(ELDETEC.Radar.Objetos.TipoAcumulador.INSS))
					};
					if (historico != null)
					{
						gps.ValorEmpresa = Math.Round(baseINSS * historico.GPSEmpresa / 100m, 2);
						// Example: a base of 10,000 at 20% gives 2,000 for the company; RAT 2%
						// gives 200, times a FAP of 0.5 gives 100, and a FAP of 0 or less counts
						// as 1; terceiros at 5.8% give 580.
						gps.ValorSAT = Math.Round(baseINSS * historico.AliquotaRAT / 100m * (historico.FAP > 0 ? historico.FAP : 1m), 2);
						gps.ValorTerceiros = Math.Round(baseINSS * historico.AliquotaTerceiro / 100m, 2);
					}
					// Only this social security part can be offset by credits; terceiros stay
					// outside it.
					decimal previdencia = gps.ValorSegurados + gps.ValorEmpresa + gps.ValorSAT;
					if (calcularCompensacao)
					{
						// Credits of the branch up to the competência, with no cost centre or this
						// guide's; each adds only what is left after its recorded consumptions,
						// never less than 0.
						decimal livre = cmpINSSBiz.Busca(new CmpINSSFiltro { IdFilial = gps.IdFilial, CompetenciaFinal = competencia })
							.Where(c => c.IdCentroDeCusto == 0 || c.IdCentroDeCusto == gps.IdCentroCusto)
							.Sum(c => Math.Max(0m, c.ValorOriginal - c.ControleConsumos.Sum(k => k.ValorGPS)));
						// Example: 900 segurados plus 2,000 and 100 make 3,000; with 5,000 free,
						// 3,000 is compensated and the guide is worth only the 580 of terceiros.
						gps.ValorCompensacao = Math.Min(livre, previdencia);
					}
					gps.Valor = previdencia - gps.ValorCompensacao + gps.ValorTerceiros;
					// A guide worth nothing is neither stored nor returned.
					if (gps.Valor <= 0m)
						continue;
					// The guide's Id is 0 here, so Grava reuses the id of a stored guide with the
					// same key, replacing it, or takes the next free one.
					Grava(gps);
					guias.Add(gps);
				}
			}
			return guias.ToArray();
		}

		/// <summary>The GPS that the filter accepts.</summary>
		public GPS[] Busca(GPSFiltro filtro)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "gps.xml";
			// No file means no guides, not an error.
			if (!File.Exists(arquivo))
				return new GPS[0];
			return XDocument.Load(arquivo).Root.Elements("gps").Select(Le).Where(filtro.Atende).ToArray();
		}

		/// <summary>
		/// Missing attributes read as 0, Competencia.MinValue or DateTime.MinValue; id is cast
		/// without a fallback and must be present.
		/// </summary>
		private static GPS Le(XElement e)
		{
			return new GPS
			{
				Id = (uint)e.Attribute("id"),
				Competencia = Competencia.Parse((string)e.Attribute("competencia")),
				IdFilial = (ushort)((int?)e.Attribute("filial") ?? 0),
				IdCentroCusto = (ushort)((int?)e.Attribute("centroCusto") ?? 0),
				TipoGPS = Enum<TipoGPS>(e, "tipo"),
				TipoGPSEmpresa = Enum<TipoGPSEmpresa>(e, "tipoEmpresa"),
				MotivoFolhaComplementar = Enum<TipoMotivoComplementar>(e, "motivoComplementar"),
				Valor = (decimal?)e.Attribute("valor") ?? 0,
				ValorSegurados = (decimal?)e.Attribute("valorSegurados") ?? 0,
				ValorSeguradosDiretores = (decimal?)e.Attribute("valorSeguradosDiretores") ?? 0,
				ValorSeguradosContribuintes = (decimal?)e.Attribute("valorSeguradosContribuintes") ?? 0,
				ValorEmpresa = (decimal?)e.Attribute("valorEmpresa") ?? 0,
				ValorOcorrencias = (decimal?)e.Attribute("valorOcorrencias") ?? 0,
				ValorOcorrenciasCI = (decimal?)e.Attribute("valorOcorrenciasCI") ?? 0,
				ValorSAT = (decimal?)e.Attribute("valorSAT") ?? 0,
				ValorContribuicaoDiretores = (decimal?)e.Attribute("valorContribuicaoDiretores") ?? 0,
				ValorContribuicaoContribuintes = (decimal?)e.Attribute("valorContribuicaoContribuintes") ?? 0,
				ValorContribuicaoCooperativas = (decimal?)e.Attribute("valorContribuicaoCooperativas") ?? 0,
				ValorTerceiros = (decimal?)e.Attribute("valorTerceiros") ?? 0,
				ValorSalarioFamilia = (decimal?)e.Attribute("valorSalarioFamilia") ?? 0,
				ValorLicencaMaternidade = (decimal?)e.Attribute("valorLicencaMaternidade") ?? 0,
				ValorRetencaoFPAS = (decimal?)e.Attribute("valorRetencaoFPAS") ?? 0,
				ValorCompensacao = (decimal?)e.Attribute("valorCompensacao") ?? 0,
				IdFuncionario = (uint?)e.Attribute("funcionario") ?? 0,
				IdTerceiro = (ushort)((int?)e.Attribute("terceiro") ?? 0),
				Referencia = e.Attribute("referencia") != null ? Competencia.Parse((string)e.Attribute("referencia")) : Competencia.MinValue,
				DataPagamento = (DateTime?)e.Attribute("pagamento") ?? DateTime.MinValue,
				ValorMulta = (decimal?)e.Attribute("valorMulta") ?? 0
			};
		}

		private static T Enum<T>(XElement e, string nome) where T : struct
		{
			T valor;
			// Accepts an enum name or number; a missing or unparsable attribute gives default(T)
			// instead of an error.
			return System.Enum.TryParse((string)e.Attribute(nome), out valor) ? valor : default(T);
		}
	}
}
