using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace Folha
{
	/// <summary>
	/// The AUDESP's Folha Ordinária of a competência (TCE-SP, Fase III, Atos de Pessoal - Remuneração: the
	/// public schema AUDESP_FOLHA_ORDINARIA_AGENTE_PUBLICO): the descriptor (year, entity, municipality, month)
	/// and each employee with CPF paid in the competência's sheets (simulations, complementary and dissídio
	/// sheets left out: those are the Folha Suplementar) as an agente público with his pay items (Verbas:
	/// code, value, vencimento or desconto and the AUDESP's kind of item) and the gross, discount and net totals.
	/// </summary>
	internal class ArquivoAUDESP
	{
		private static readonly XNamespace rem = "http://www.tce.sp.gov.br/audesp/xml/remuneracao";
		private static readonly XNamespace gen = "http://www.tce.sp.gov.br/audesp/xml/generico";
		private static readonly XNamespace ap = "http://www.tce.sp.gov.br/audesp/xml/atospessoal";
		private static readonly XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";

		private readonly AbreEmpresaResult empresa;

		/// <param name="municipio">The AUDESP's code of the municipality (4 digits).</param>
		/// <param name="entidade">The AUDESP's code of the entity.</param>
		/// <param name="funcaoGoverno">The government function the agents work in (2 digits).</param>
		public ArquivoAUDESP(AbreEmpresaResult empresa, Competencia competencia, string municipio, int entidade, string funcaoGoverno)
		{
			this.empresa = empresa;
			Competencia = competencia;
			Municipio = municipio;
			Entidade = entidade;
			FuncaoGoverno = funcaoGoverno;
		}

		public Competencia Competencia { get; private set; }

		public string Municipio { get; private set; }

		public int Entidade { get; private set; }

		public string FuncaoGoverno { get; private set; }

		/// <summary>After Gera: the agents written and the employees paid left out for lack of CPF.</summary>
		public int Agentes { get; private set; }

		public List<string> SemCPF { get; } = new List<string>();

		/// <summary>Writes AUDESP_FOLHA_ORDINARIA_&lt;aaaa&gt;_&lt;mm&gt;.xml in the folder; its path (WKConsistenciaException: no payslip).</summary>
		public string Gera(string pasta)
		{
			Dictionary<uint, Calculo> calculos;
			Dictionary<uint, Funcionario> funcionarios;
			List<IGrouping<uint, FolhaFuncionario>> pagos = FolhasPagas(empresa, Competencia, out calculos, out funcionarios);

			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			Dictionary<ushort, Cargo> cargos = new CargoBiz(empresa).Busca().GroupBy(c => c.Id).ToDictionary(g => g.Key, g => g.First());
			XElement raiz = new XElement(rem + "FolhaOrdinariaAgentePublico",
				new XAttribute(XNamespace.Xmlns + "rem", rem), new XAttribute(XNamespace.Xmlns + "gen", gen), new XAttribute(XNamespace.Xmlns + "ap", ap),
				new XAttribute(XNamespace.Xmlns + "xsi", xsi),
				new XAttribute(xsi + "schemaLocation", rem.NamespaceName + " ../folhaordinaria/AUDESP_FOLHA_ORDINARIA_AGENTE_PUBLICO_" + Competencia.Ano + "_A.XSD"),
				new XElement(rem + "Descritor",
					new XElement(gen + "AnoExercicio", Competencia.Ano),
					new XElement(gen + "TipoDocumento", "Folha Ordinária"),
					new XElement(gen + "Entidade", Entidade),
					new XElement(gen + "Municipio", Municipio),
					new XElement(gen + "DataCriacaoXML", DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
					new XElement(gen + "MesExercicio", Competencia.Mes)));
			foreach (IGrouping<uint, FolhaFuncionario> folhas in pagos)
			{
				Funcionario funcionario = funcionarios[folhas.Key];
				string cpf = (funcionario.CPF ?? string.Empty).OnlyNumbers();
				if (cpf.Length != 11)
				{
					SemCPF.Add(funcionario.Codigo + " - " + funcionario.Nome);
					continue;
				}
				List<XElement> verbas = new List<XElement>();
				decimal bruto = 0m, descontos = 0m;
				foreach (FolhaFuncionario folha in folhas)
					foreach (EventoCalculado item in folha.GetEventosCalculados().Where(e => e.ValorCalculado != 0m && eventos.ContainsKey(e.IdEvento)))
					{
						Evento evento = eventos[item.IdEvento];
						if (evento.Tipo != TipoEvento.Provento && evento.Tipo != TipoEvento.Desconto)
							continue;
						bool desconto = evento.Tipo == TipoEvento.Desconto;
						short tipo = TipoVerba(evento, calculos[folha.IdCalculo].TipoFolha);
						if (desconto)
							descontos += item.ValorCalculado;
						else
							bruto += item.ValorCalculado;
						verbas.Add(new XElement(rem + "Verbas",
							new XElement(rem + "MunicipioVerbaRemuneratoria", Municipio),
							new XElement(rem + "EntidadeVerbaRemuneratoria", Entidade),
							new XElement(rem + "CodigoVerbaRemuneratoria", evento.Codigo),
							new XElement(rem + "Valor", Valor(item.ValorCalculado)),
							new XElement(rem + "Natureza", 2),
							new XElement(rem + "Especie", desconto ? 1 : 2),
							new XElement(rem + "TipoVerbaRemuneratoria", new XElement(rem + "CodigoTipoVerbaRemuneratoria", tipo)),
							tipo == 107 ? new XElement(rem + "QuantidadeHorasExtras", Valor(item.Referencia)) : null,
							tipo == 123 ? new XElement(rem + "QuantidadeDiasFerias", (int)item.Referencia) : null));
					}
				Cargo cargo;
				cargos.TryGetValue(funcionario.IdCargo, out cargo);
				DateTime demissao = funcionario.DataDemissao;
				raiz.Add(new XElement(rem + "IdentificacaoAgentePublico",
					new XElement(ap + "CPF", new XAttribute("Tipo", "02"), new XElement(gen + "Numero", cpf)),
					new XElement(ap + "Nome", funcionario.Nome),
					new XElement(ap + "MunicipioLotacao", Municipio),
					new XElement(ap + "EntidadeLotacao", Entidade),
					new XElement(ap + "CargoPolitico", 2),
					new XElement(ap + "FuncaoGoverno", FuncaoGoverno),
					// Without a position: an intern (1) or another occupation (6).
					cargo != null ? new XElement(ap + "CodigoCargo", cargo.CodigoUtilizado) : new XElement(ap + "OutraOcupacao", funcionario.Estagiario ? 1 : 6),
					new XElement(ap + "Matricula", funcionario.Codigo),
					// Active (1), or dismissed (5) up to the competência's end.
					new XElement(ap + "Situacao", demissao != DateTime.MinValue && demissao <= Competencia.DataFinal ? 5 : 1),
					new XElement(ap + "RegimeJuridico", 1),
					new XElement(ap + "PossuiAutorizRecebAcimaTeto", 2),
					new XElement(rem + "Valores",
						new XElement(rem + "totalGeralDaRemuneracaoBruta", Valor(bruto)),
						new XElement(rem + "totalGeralDeDescontos", Valor(descontos)),
						new XElement(rem + "totalGeralDaRemuneracaoLiquida", Valor(bruto - descontos)),
						verbas)));
				Agentes++;
			}

			Directory.CreateDirectory(pasta);
			string arquivo = Path.GetFullPath(Path.Combine(pasta, string.Format("AUDESP_FOLHA_ORDINARIA_{0:0000}_{1:00}.xml", Competencia.Ano, Competencia.Mes)));
			using (XmlWriter escritor = XmlWriter.Create(arquivo, new XmlWriterSettings { Encoding = Encoding.GetEncoding("ISO-8859-1"), Indent = true }))
				new XDocument(raiz).Save(escritor);
			return arquivo;
		}

		/// <summary>
		/// The competência's sheets paid, by employee in code order: those of the calculations not simulated (the
		/// complementary and dissídio ones left out), not by cost centre, with the calculations and employees they
		/// name (WKConsistenciaException: none). Coderp's file reads them too.
		/// </summary>
		internal static List<IGrouping<uint, FolhaFuncionario>> FolhasPagas(AbreEmpresaResult empresa, Competencia competencia,
			out Dictionary<uint, Calculo> calculos, out Dictionary<uint, Funcionario> funcionarios)
		{
			Dictionary<uint, Calculo> daCompetencia = CalculoDataService.Instance.Busca(empresa)
				.Where(c => !c.Simulado && c.Competencia == competencia && c.TipoFolha != TipoFolha.Complementar && c.TipoFolha != TipoFolha.Dissidio)
				.ToDictionary(c => c.Id);
			Dictionary<uint, Funcionario> todos = FuncionarioDataService.Instance.Busca(empresa).GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			List<IGrouping<uint, FolhaFuncionario>> pagos = FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto == 0 && daCompetencia.ContainsKey(f.IdCalculo) && todos.ContainsKey(f.IdFuncionario))
				.GroupBy(f => f.IdFuncionario).OrderBy(g => todos[g.Key].Codigo).ToList();
			if (pagos.Count == 0)
				throw new WKConsistenciaException(string.Format("Não há folhas calculadas na competência {0}.", competencia));
			calculos = daCompetencia;
			funcionarios = todos;
			return pagos;
		}

		/// <summary>
		/// The AUDESP's kind of a pay item: a 13th salary's provento 119, a vacation's 123, the salary 103,
		/// one for length of service 104, overtime 107, others 110; the INSS 200, the IRRF 204 (205 of a
		/// vacation, 206 of a 13th salary), other discounts 213.
		/// </summary>
		private static short TipoVerba(Evento evento, TipoFolha tipoFolha)
		{
			bool decimo = tipoFolha == TipoFolha.Decimo3 || tipoFolha == TipoFolha.Adiantamento13Salario;
			string regra = (evento.Regra ?? string.Empty).ToUpperInvariant();
			if (evento.Tipo == TipoEvento.Desconto)
			{
				if (regra == "INSS")
					return 200;
				if (regra == "IRRF")
					return (short)(tipoFolha == TipoFolha.Ferias ? 205 : decimo ? 206 : 204);
				return 213;
			}
			if (decimo)
				return 119;
			if (tipoFolha == TipoFolha.Ferias)
				return 123;
			if (regra == "SALARIO")
				return 103;
			if (evento.GrupoRegra == TipoGrupoRegra.RendimentoPorTempo)
				return 104;
			return (short)(regra.StartsWith("HEXTRA") || regra == "MEDIAHE" ? 107 : 110);
		}

		private static string Valor(decimal valor)
		{
			return valor.ToString("0.00", CultureInfo.InvariantCulture);
		}
	}
}
