/*
 * Keeps two caches per company: processes in processos.xml, and labor lawsuits in
 * processosTrabalhistas.xml. Each lawsuit refers to a process by id and lists its claimants as
 * employee, third-party and self-employed ids. Busca reads both files and swaps each lawsuit's
 * placeholder process, which has only its Id, for the full process when one matches. Month/year
 * validity dates are stored as text, and a missing date is kept as MesAno.MinValue. LimpaCache
 * drops both of the company's cache entries together.
 */
using System.Linq;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Os processos da empresa em processos.xml (&lt;processo id codigo descricao tipo inicio fim&gt;)
	/// e os processos trabalhistas em processosTrabalhistas.xml (&lt;processoTrabalhista id processo&gt;
	/// com um &lt;funcionario id&gt;, &lt;terceiro id&gt; ou &lt;autonomo id&gt; por reclamante).
	/// </summary>
	public class ProcessoTrabalhistaDataService : RadarBaseDataService
	{
		private class ProcessoCacheAssistant : CacheAssistant<Processo>
		{
			protected override Processo Le(XmlNode node)
			{
				// Le also reads indicativo, filial and the <suspensao> children, but Grava below
				// writes only id, codigo, descricao, tipo, inicio and fim.
				return new Processo
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					CodigoProcesso = XmlDeserializer.GetSafeAttribute(node, "codigo", ""),
					DescricaoProcesso = XmlDeserializer.GetSafeAttribute(node, "descricao", ""),
					TipoProcesso = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoProcesso.ProcessoTrabalhista),
					DataValidadeInicio = LeMesAno(node, "inicio"),
					DataValidadeFim = LeMesAno(node, "fim"),
					IndicativoProcesso = XmlDeserializer.GetSafeEnumAttribute(node, "indicativo", TipoIndicativoProcesso.Nenhum),
					IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "filial"),
					Suspensoes = node.SelectNodes("suspensao").Cast<XmlNode>().Select(n => new SuspensaoProcesso
					{
						Id = XmlDeserializer.GetSafeUshortAttribute(n, "id"),
						CodigoSuspensao = XmlDeserializer.GetSafeAttribute(n, "codigo", ""),
						TipoIndicativoSuspensaoExigibilidade = XmlDeserializer.GetSafeEnumAttribute(n, "indicativo", TipoIndicativoSuspensaoExigibilidade.LiminarMandadoSeguranca),
						DataDecisao = XmlDeserializer.GetSafeDateTimeAttribute(n, "dataDecisao"),
						DepositoMontanteIntegral = XmlDeserializer.GetSafeBoolAttribute(n, "depositoMontanteIntegral"),
						TipoSituacao = XmlDeserializer.GetSafeEnumAttribute(n, "situacao", TipoSituacaoSuspensao.Nenhum)
					}).ToList()
				};
			}

			protected override void Grava(XmlNode node, Processo processo)
			{
				XmlSerializer.UpdateAttribute(node, "id", processo.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", processo.CodigoProcesso ?? "");
				XmlSerializer.UpdateAttribute(node, "descricao", processo.DescricaoProcesso ?? "");
				XmlSerializer.UpdateAttribute(node, "tipo", processo.TipoProcesso);
				// GravaMesAno removes the attribute for a null or MinValue date instead of writing
				// it.
				GravaMesAno(node, "inicio", processo.DataValidadeInicio);
				GravaMesAno(node, "fim", processo.DataValidadeFim);
			}

			protected override bool EhInclusao(Processo processo)
			{
				return processo.Id == 0;
			}

			protected override void SetId(Processo processo, long id)
			{
				processo.Id = IdUshort(id, "processos");
			}
		}

		private class ProcessoTrabalhistaCacheAssistant : CacheAssistant<ProcessoTrabalhista>
		{
			protected override ProcessoTrabalhista Le(XmlNode node)
			{
				ProcessoTrabalhista processo = new ProcessoTrabalhista();
				processo.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				// Only the referenced process's Id is set here; Busca replaces this placeholder
				// with the full process.
				processo.Processo.Id = XmlDeserializer.GetSafeUshortAttribute(node, "processo");
				processo.IdsFuncionarios.AddRange(Ids(node, "funcionario"));
				processo.IdsTerceirosProcTrab.AddRange(Ids(node, "terceiro"));
				processo.IdsAutonomos.AddRange(Ids(node, "autonomo"));
				return processo;
			}

			private static uint[] Ids(XmlNode node, string elemento)
			{
				// Collects the id attribute of every child element with the given name, in
				// document order.
				return node.SelectNodes(elemento).Cast<XmlNode>().Select(n => XmlDeserializer.GetSafeUintAttribute(n, "id")).ToArray();
			}

			protected override void Grava(XmlNode node, ProcessoTrabalhista processo)
			{
				XmlSerializer.UpdateAttribute(node, "id", processo.Id);
				XmlSerializer.UpdateAttribute(node, "processo", processo.Processo.Id);
				GravaIds(node, "funcionario", processo.IdsFuncionarios);
				GravaIds(node, "terceiro", processo.IdsTerceirosProcTrab);
				GravaIds(node, "autonomo", processo.IdsAutonomos);
			}

			private static void GravaIds(XmlNode node, string elemento, System.Collections.Generic.IEnumerable<uint> ids)
			{
				// Existing children are removed before the list is rewritten, so ids dropped from
				// the list also disappear from the file.
				XmlSerializer.RemoveChildElements(node, elemento);
				foreach (uint id in ids)
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, elemento), "id", id);
			}

			protected override bool EhInclusao(ProcessoTrabalhista processo)
			{
				return processo.Id == 0;
			}

			protected override void SetId(ProcessoTrabalhista processo, long id)
			{
				processo.Id = IdUshort(id, "processos trabalhistas");
			}
		}

		internal static MesAno LeMesAno(XmlNode node, string nome)
		{
			MesAno mesAno;
			// A missing or unreadable value becomes MinValue. GravaMesAno treats MinValue as no
			// date, so a date absent from the file stays absent through a read and write.
			return MesAno.TryParse(XmlDeserializer.GetSafeAttribute(node, nome, ""), out mesAno) ? mesAno : MesAno.MinValue;
		}

		internal static void GravaMesAno(XmlNode node, string nome, MesAno mesAno)
		{
			// Null and MinValue both mean no date, so the attribute is removed rather than
			// written.
			if (mesAno == null || mesAno == MesAno.MinValue)
				XmlSerializer.RemoveAttribute(node, nome);
			else
				XmlSerializer.UpdateAttribute(node, nome, mesAno.ToString());
		}

		private static ProcessoTrabalhistaDataService instance;

		public static ProcessoTrabalhistaDataService Instance
		{
			get { return instance ?? (instance = new ProcessoTrabalhistaDataService()); }
		}

		private readonly XmlObjectCacheAllControl processos;

		private readonly XmlObjectCacheAllControl processosTrabalhistas;

		private ProcessoTrabalhistaDataService()
		{
			// The two caches have their own root elements and are looked up by separate file
			// paths, so each file is loaded and cached on its own.
			processos = new XmlObjectCacheAllControl(new ProcessoCacheAssistant(), "processos", "processo", "id");
			processosTrabalhistas = new XmlObjectCacheAllControl(new ProcessoTrabalhistaCacheAssistant(), "processosTrabalhistas", "processoTrabalhista", "id");
		}

		/// <summary>The company's lawsuits, each with its process read from processos.xml.</summary>
		public ProcessoTrabalhista[] Busca(AbreEmpresaResult empresa)
		{
			Processo[] todos = (Processo[])processos[ArquivoEmpresa(empresa, "processos.xml")].GetAll(typeof(Processo));
			ProcessoTrabalhista[] lista = (ProcessoTrabalhista[])processosTrabalhistas[ArquivoEmpresa(empresa, "processosTrabalhistas.xml")].GetAll(typeof(ProcessoTrabalhista));
			foreach (ProcessoTrabalhista processo in lista)
				processo.Processo = todos.FirstOrDefault(p => p.Id == processo.Processo.Id) ?? processo.Processo;
			return lista;
		}

		/// <summary>The company's processes (processos.xml), with their suspensions.</summary>
		public Processo[] BuscaProcessos(AbreEmpresaResult empresa)
		{
			// Returns the processes alone, without linking them to any lawsuit.
			return (Processo[])processos[ArquivoEmpresa(empresa, "processos.xml")].GetAll(typeof(Processo));
		}

		public void LimpaCache(AbreEmpresaResult empresa)
		{
			// Both entries for this company are dropped together, so the next read does not pair
			// fresh lawsuits with stale processes or the other way around.
			processos.Remove(ArquivoEmpresa(empresa, "processos.xml"));
			processosTrabalhistas.Remove(ArquivoEmpresa(empresa, "processosTrabalhistas.xml"));
		}
	}
}
