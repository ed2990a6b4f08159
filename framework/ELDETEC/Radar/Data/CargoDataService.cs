/*
 * Stores a company's positions in an XML file, each with a dated occupational-risk history and its
 * dated versions. The nested assistant maps a cargo element to a Cargo and back. LeDados and
 * GravaDados handle the attributes shared by a position and its HistoricoCargo versions, so both
 * use the same attribute names. Grava rebuilds the riscos and historicos children from scratch on
 * every save. The service locates the company's file and hands each operation to the cache entry
 * for that path.
 */
using System;
using System.Linq;
using System.Xml;
using WK.Objetos;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Cargos da empresa em cargos.xml: &lt;cargos&gt; com um &lt;cargo id=".."&gt; por registro; os
	/// riscos ocupacionais e as versões do cargo ficam em elementos filhos.
	/// </summary>
	public class CargoDataService : RadarBaseDataService
	{
		private class CargoCacheAssistant : CacheAssistant<Cargo>
		{
			protected override Cargo Le(XmlNode node)
			{
				Cargo cargo = new Cargo();
				LeDados(node, cargo);
				// Each risco holds a date and a comma-separated list. RemoveEmptyEntries drops
				// blanks, so "3,,12" gives [3, 12] and a missing list gives no values, while a
				// non-numeric entry makes int.Parse throw.
				foreach (XmlNode risco in node.SelectNodes("riscos/risco"))
				{
					cargo.RiscosOcupacionais.AdicionaHistorico(new HistoricoValoresInt
					{
						DataRegistro = XmlDeserializer.GetSafeDateTimeAttribute(risco, "data"),
						Valores = XmlDeserializer.GetSafeAttribute(risco, "valores", "")
							.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList()
					});
				}
				foreach (XmlNode h in node.SelectNodes("historicos/historico"))
				{
					HistoricoCargo historico = new HistoricoCargo();
					LeDados(h, historico);
					// Version elements carry no id attribute because Grava removes it, so each
					// version takes the parent's Id after LeDados has run.
					historico.Id = cargo.Id;
					historico.IdHistorico = XmlDeserializer.GetSafeUshortAttribute(h, "idHistorico");
					historico.Inicio = XmlDeserializer.GetSafeDateTimeAttribute(h, "inicio");
					cargo.Historicos.Add(historico);
				}
				return cargo;
			}

			private static void LeDados(XmlNode node, Cargo cargo)
			{
				cargo.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				cargo.CodigoUtilizado = XmlDeserializer.GetSafeAttribute(node, "codigo", "");
				cargo.CodigoProprio = XmlDeserializer.GetSafeAttribute(node, "codigoProprio", "");
				cargo.Classificacao = XmlDeserializer.GetSafeAttribute(node, "classificacao", "");
				cargo.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				cargo.Tipo = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoCargo.Cargo);
				cargo.CodigoCBO = XmlDeserializer.GetSafeAttribute(node, "cbo", "");
				cargo.DescricaoAtividades = XmlDeserializer.GetSafeAttribute(node, "atividades", "");
			}

			private static void GravaDados(XmlNode node, Cargo cargo)
			{
				XmlSerializer.UpdateAttribute(node, "id", cargo.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", cargo.CodigoUtilizado ?? "");
				GravaOpcional(node, "codigoProprio", cargo.CodigoProprio);
				XmlSerializer.UpdateAttribute(node, "classificacao", cargo.Classificacao ?? "");
				XmlSerializer.UpdateAttribute(node, "descricao", cargo.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "tipo", cargo.Tipo);
				GravaOpcional(node, "cbo", cargo.CodigoCBO);
				GravaOpcional(node, "atividades", cargo.DescricaoAtividades);
			}

			/// <summary>
			/// Optional texts are stored only when present: a null or empty value removes the
			/// attribute, and Le reads a missing one back through its default.
			/// </summary>
			private static void GravaOpcional(XmlNode node, string nome, string valor)
			{
				if (string.IsNullOrEmpty(valor))
					XmlSerializer.RemoveAttribute(node, nome);
				else
					XmlSerializer.UpdateAttribute(node, nome, valor);
			}

			protected override void Grava(XmlNode node, Cargo cargo)
			{
				GravaDados(node, cargo);

				// Both child groups are deleted and rebuilt so the element always matches the
				// object and nothing is appended twice; each wrapper is written only when it has
				// content.
				XmlSerializer.RemoveChildElements(node, "riscos");
				if (cargo.RiscosOcupacionais.TemValor)
				{
					XmlNode riscos = XmlSerializer.CreateChildElement(node, "riscos");
					foreach (HistoricoValoresInt item in cargo.RiscosOcupacionais.Itens)
					{
						XmlNode risco = XmlSerializer.CreateChildElement(riscos, "risco");
						XmlSerializer.UpdateAttribute(risco, "data", item.DataRegistro);
						// The values are joined with commas, so [3, 12] becomes "3,12", the form
						// that Le splits again.
						XmlSerializer.UpdateAttribute(risco, "valores", string.Join(",", item.Valores));
					}
				}

				XmlSerializer.RemoveChildElements(node, "historicos");
				if (cargo.Historicos.Count > 0)
				{
					XmlNode historicos = XmlSerializer.CreateChildElement(node, "historicos");
					foreach (HistoricoCargo historico in cargo.GetHistoricos())
					{
						XmlNode h = XmlSerializer.CreateChildElement(historicos, "historico");
						// The version gets the parent's Id before GravaDados writes it as id. That
						// attribute is removed right after, since the parent element already holds
						// the id.
						historico.Id = cargo.Id;
						GravaDados(h, historico);
						XmlSerializer.RemoveAttribute(h, "id");
						XmlSerializer.UpdateAttribute(h, "idHistorico", historico.IdHistorico);
						XmlSerializer.UpdateAttribute(h, "inicio", historico.Inicio);
					}
				}
			}

			protected override bool EhInclusao(Cargo cargo)
			{
				return cargo.Id == 0;
			}

			protected override void SetId(Cargo cargo, long id)
			{
				// The long id goes through IdUshort from the base class to become the ushort Id,
				// rather than through a plain cast.
				cargo.Id = IdUshort(id, "cargos");
			}
		}

		private static CargoDataService instance;

		public static CargoDataService Instance
		{
			// Single instance, created on first access.
			get { return instance ?? (instance = new CargoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private CargoDataService()
		{
			cache = new XmlObjectCacheAllControl(new CargoCacheAssistant(), "cargos", "cargo", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			// Public, so code outside this class can get the file path.
			return ArquivoEmpresa(empresa, "cargos.xml");
		}

		public Cargo[] Busca(AbreEmpresaResult empresa)
		{
			return (Cargo[])cache[LocalArquivo(empresa)].GetAll(typeof(Cargo));
		}

		public Cargo Le(AbreEmpresaResult empresa, ushort id)
		{
			return (Cargo)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>
		/// Um cargo novo (Id 0) recebe o próximo id livre.
		/// </summary>
		public void Grava(AbreEmpresaResult empresa, ref Cargo cargo)
		{
			cache[LocalArquivo(empresa)].Save(cargo.Id, cargo);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
