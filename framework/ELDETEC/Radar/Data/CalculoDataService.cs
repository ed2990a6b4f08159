/*
 * Maps the company's payroll calculations to and from XML elements in calculos.xml through a cache
 * keyed by id. Most fields are single attributes. Branches, call-ups and employees are stored as
 * comma-joined ids and read back by Ids, and payment exceptions are rebuilt as child elements on
 * each save. A few attributes are written only when they carry a value. Busca with a filter
 * narrows the full list in memory, and GravaSimplificado saves and then reloads the record.
 */
using System;
using System.Linq;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Calculations of the company in calculos.xml: &lt;calculos&gt; with one &lt;calculo id=".."&gt;
	/// per calculation (branches, call-ups and employees as lists of ids) and its payment
	/// exceptions in &lt;excecao tipo dataPagamento ids&gt; children.
	/// </summary>
	public class CalculoDataService : RadarBaseDataService
	{
		private class CalculoCacheAssistant : CacheAssistant<Calculo>
		{
			protected override Calculo Le(XmlNode node)
			{
				Calculo c = new Calculo();
				c.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				// Both competences go through LeCompetencia: an empty or missing attribute gives
				// Competencia.MinValue.
				c.Competencia = LeCompetencia(node, "competencia");
				c.CompetenciaCalculo = LeCompetencia(node, "competenciaCalculo");
				c.TipoFolha = XmlDeserializer.GetSafeEnumAttribute(node, "tipoFolha", TipoFolha.Nenhum);
				c.TipoMotivoComplementar = XmlDeserializer.GetSafeEnumAttribute(node, "motivoComplementar", TipoMotivoComplementar.NaoInformado);
				c.Sequencia = XmlDeserializer.GetSafeUshortAttribute(node, "sequencia");
				c.InicioFolha = XmlDeserializer.GetSafeDateAttribute(node, "inicioFolha");
				c.FinalFolha = XmlDeserializer.GetSafeDateAttribute(node, "finalFolha");
				c.InicioPonto = XmlDeserializer.GetSafeDateAttribute(node, "inicioPonto");
				c.FinalPonto = XmlDeserializer.GetSafeDateAttribute(node, "finalPonto");
				c.Pagamento = XmlDeserializer.GetSafeDateAttribute(node, "pagamento");
				c.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				c.Mensagem = XmlDeserializer.GetSafeAttribute(node, "mensagem", "");
				c.Simulado = XmlDeserializer.GetSafeBoolAttribute(node, "simulado");
				c.Intermitente = XmlDeserializer.GetSafeBoolAttribute(node, "intermitente");
				c.LiberarRadarWeb = XmlDeserializer.GetSafeBoolAttribute(node, "liberarRadarWeb");
				c.Adiantar13Aniversariantes = XmlDeserializer.GetSafeBoolAttribute(node, "adiantar13Aniversariantes");
				c.GeraProvisao = XmlDeserializer.GetSafeBoolAttribute(node, "geraProvisao");
				c.TemFolhasAlteradas = XmlDeserializer.GetSafeBoolAttribute(node, "folhasAlteradas");
				c.IdCalculoRef = XmlDeserializer.GetSafeUintAttribute(node, "idCalculoRef");
				c.TipoSituacaoCalculo = XmlDeserializer.GetSafeEnumAttribute(node, "situacao", TipoSituacaoCalculo.NaoCalculado);
				c.TipoFolhaGerada = XmlDeserializer.GetSafeEnumAttribute(node, "folhaGerada", TipoFolhaGerada.NaoGerada);
				c.IdeDmDev = XmlDeserializer.GetSafeAttribute(node, "ideDmDev", "");
				// Branch ids are parsed as uint and cast to ushort; call-ups and apuração
				// employees keep uint.
				c.Filiais = Ids(node, "filiais").Select(x => (ushort)x).ToList();
				c.Convocacoes = Ids(node, "convocacoes").ToList();
				// Employees go in through AdicionaFuncionario and come back out through
				// GetFuncionarios in Grava.
				c.AdicionaFuncionario(Ids(node, "funcionarios"));
				c.FuncionariosApuracao = Ids(node, "funcionariosApuracao").ToList();
				c.InicioApuracao = XmlDeserializer.GetSafeDateAttribute(node, "inicioApuracao");
				c.FinalApuracao = XmlDeserializer.GetSafeDateAttribute(node, "finalApuracao");
				// Each excecao child becomes one payment exception, its ids parsed like the branch
				// list.
				foreach (XmlNode filho in node.SelectNodes("excecao"))
				{
					ExcecaoPagamento e = new ExcecaoPagamento();
					e.TipoExcecao = XmlDeserializer.GetSafeEnumAttribute(filho, "tipo", TipoExcecaoPagamento.NaoInformado);
					e.DataPagamento = XmlDeserializer.GetSafeDateAttribute(filho, "dataPagamento");
					e.AdicionaIds(Ids(filho, "ids").Select(x => (ushort)x).ToArray());
					c.ExcecoesPagamento.Add(e);
				}
				return c;
			}

			protected override void Grava(XmlNode node, Calculo c)
			{
				XmlSerializer.UpdateAttribute(node, "id", c.Id);
				// Competences are written as their ToString text, which LeCompetencia parses back.
				XmlSerializer.UpdateAttribute(node, "competencia", c.Competencia.ToString());
				XmlSerializer.UpdateAttribute(node, "competenciaCalculo", c.CompetenciaCalculo.ToString());
				XmlSerializer.UpdateAttribute(node, "tipoFolha", c.TipoFolha);
				XmlSerializer.UpdateAttribute(node, "motivoComplementar", c.TipoMotivoComplementar);
				if (c.Sequencia != 0) XmlSerializer.UpdateAttribute(node, "sequencia", c.Sequencia);
				XmlSerializer.UpdateAttribute(node, "inicioFolha", c.InicioFolha);
				XmlSerializer.UpdateAttribute(node, "finalFolha", c.FinalFolha);
				XmlSerializer.UpdateAttribute(node, "inicioPonto", c.InicioPonto);
				XmlSerializer.UpdateAttribute(node, "finalPonto", c.FinalPonto);
				XmlSerializer.UpdateAttribute(node, "pagamento", c.Pagamento);
				XmlSerializer.UpdateAttribute(node, "descricao", c.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "mensagem", c.Mensagem ?? "");
				XmlSerializer.UpdateAttribute(node, "simulado", c.Simulado);
				XmlSerializer.UpdateAttribute(node, "intermitente", c.Intermitente);
				XmlSerializer.UpdateAttribute(node, "liberarRadarWeb", c.LiberarRadarWeb);
				XmlSerializer.UpdateAttribute(node, "adiantar13Aniversariantes", c.Adiantar13Aniversariantes);
				XmlSerializer.UpdateAttribute(node, "geraProvisao", c.GeraProvisao);
				// Only a true flag is stored; a false one removes the attribute.
				if (c.TemFolhasAlteradas)
					XmlSerializer.UpdateAttribute(node, "folhasAlteradas", true);
				else
					XmlSerializer.RemoveAttribute(node, "folhasAlteradas");
				XmlSerializer.UpdateAttribute(node, "idCalculoRef", c.IdCalculoRef);
				// situacao is the value the filtered Busca compares with Fechado.
				XmlSerializer.UpdateAttribute(node, "situacao", c.TipoSituacaoCalculo);
				XmlSerializer.UpdateAttribute(node, "folhaGerada", c.TipoFolhaGerada);
				XmlSerializer.UpdateAttribute(node, "ideDmDev", c.IdeDmDev ?? "");
				XmlSerializer.UpdateAttribute(node, "filiais", String.Join(",", c.Filiais));
				XmlSerializer.UpdateAttribute(node, "convocacoes", String.Join(",", c.Convocacoes));
				XmlSerializer.UpdateAttribute(node, "funcionarios", String.Join(",", c.GetFuncionarios()));
				// The time-keeping side (PNCalc): the employees of the apuração and the days it last covered.
				if (c.FuncionariosApuracao.Count > 0 || node.Attributes["funcionariosApuracao"] != null)
					XmlSerializer.UpdateAttribute(node, "funcionariosApuracao", String.Join(",", c.FuncionariosApuracao));
				// funcionariosApuracao, just above, is written when the list has ids or the
				// attribute already exists. Emptying the list therefore overwrites an old value
				// with an empty string, while a calculation that never had one gets no empty
				// attribute. The apuração dates are written only when DateTimeHelper.EhDataZerada
				// says the start is not zeroed; otherwise neither attribute is touched.
				if (!DateTimeHelper.EhDataZerada(c.InicioApuracao))
				{
					XmlSerializer.UpdateAttribute(node, "inicioApuracao", c.InicioApuracao);
					XmlSerializer.UpdateAttribute(node, "finalApuracao", c.FinalApuracao);
				}
				// Old excecao children are removed before the current list is written, so the
				// element holds exactly the calculation's exceptions.
				XmlSerializer.RemoveChildElements(node, "excecao");
				foreach (ExcecaoPagamento e in c.ExcecoesPagamento)
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "excecao");
					XmlSerializer.UpdateAttribute(filho, "tipo", e.TipoExcecao);
					XmlSerializer.UpdateAttribute(filho, "dataPagamento", e.DataPagamento);
					XmlSerializer.UpdateAttribute(filho, "ids", String.Join(",", e.GetIds()));
				}
			}

			/// <summary>
			/// An Id of 0 marks a new calculation.
			/// </summary>
			protected override bool EhInclusao(Calculo c)
			{
				return c.Id == 0;
			}

			protected override void SetId(Calculo c, long id)
			{
				c.Id = (uint)id;
			}

			/// <summary>
			/// Empty text gives Competencia.MinValue instead of calling Competencia.Parse.
			/// </summary>
			private static Competencia LeCompetencia(XmlNode node, string nome)
			{
				string texto = XmlDeserializer.GetSafeAttribute(node, nome, "");
				return texto.Length == 0 ? Competencia.MinValue : Competencia.Parse(texto);
			}

			/// <summary>
			/// Splits a comma list, dropping empty entries: "4,,9" gives [4, 9], an empty or
			/// missing attribute gives an empty array, and a non-numeric entry fails in uint.Parse.
			/// </summary>
			private static uint[] Ids(XmlNode node, string nome)
			{
				return XmlDeserializer.GetSafeAttribute(node, nome, "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(uint.Parse).ToArray();
			}
		}

		private static CalculoDataService instance;

		public static CalculoDataService Instance
		{
			get { return instance ?? (instance = new CalculoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private CalculoDataService()
		{
			cache = new XmlObjectCacheAllControl(new CalculoCacheAssistant(), "calculos", "calculo", "id");
		}

		/// <summary>
		/// The path of the company's calculos.xml; every public method here uses it as the cache
		/// key.
		/// </summary>
		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "calculos.xml");
		}

		public Calculo[] Busca(AbreEmpresaResult empresa)
		{
			return (Calculo[])cache[LocalArquivo(empresa)].GetAll(typeof(Calculo));
		}

		/// <summary>The calculations that meet the filter; closed ones only with ConsiderarApurados.</summary>
		public Calculo[] Busca(AbreEmpresaResult empresa, CalculoFiltro filtro)
		{
			// Loads every calculation through Busca(empresa) and applies the filter in memory.
			return Busca(empresa).Where(c => filtro.Atende(c) && (filtro.ConsiderarApurados || c.TipoSituacaoCalculo != TipoSituacaoCalculo.Fechado)).ToArray();
		}

		public Calculo Le(AbreEmpresaResult empresa, uint id)
		{
			return (Calculo)cache[LocalArquivo(empresa)].Get(id);
		}

		public void Grava(AbreEmpresaResult empresa, Calculo calculo)
		{
			cache[LocalArquivo(empresa)].Save(calculo.Id, calculo);
		}

		/// <summary>
		/// Saves the calculation's own record only (its pay sheets are left as they are), whatever
		/// its situation, and hands back the record as stored.
		/// </summary>
		public void GravaSimplificado(AbreEmpresaResult empresa, ref Calculo calculo)
		{
			// Grava runs first, and Le then reads by calculo.Id as it stands after the save,
			// replacing the caller's reference with what the cache returns.
			Grava(empresa, calculo);
			calculo = Le(empresa, calculo.Id);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Returns what the cache's Delete reports for that id.
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
