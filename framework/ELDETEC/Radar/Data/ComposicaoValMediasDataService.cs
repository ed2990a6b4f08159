/*
 * Keeps the values used for averages as a flat list of XML lines, each tagged with the employee it
 * belongs to. The private LinhaComposicao pairs an employee id with a ComposicaoValMedias so the
 * cache can store both in one element. Grava wraps the caller's object that way, and Busca groups
 * the stored lines back into one ComposicaoValMediasFuncionario per employee. Ids are unique
 * across the whole file, not per employee, so Exclui needs only the line id.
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
	/// A composição de valores para médias em composicaoValMedias.xml: um &lt;composicao id
	/// idFuncionario tipoFolha idRubrica competenciaInicial competenciaFinal referencia valor&gt; por linha.
	/// </summary>
	public class ComposicaoValMediasDataService : RadarBaseDataService
	{
		private class LinhaCacheAssistant : CacheAssistant<LinhaComposicao>
		{
			protected override LinhaComposicao Le(XmlNode node)
			{
				return new LinhaComposicao
				{
					IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario"),
					Composicao = new ComposicaoValMedias
					{
						Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
						TipoFolha = XmlDeserializer.GetSafeEnumAttribute(node, "tipoFolha", TipoFolha.Nenhum),
						IdRubrica = XmlDeserializer.GetSafeUshortAttribute(node, "idRubrica"),
						CompetenciaInicial = MesAno.Parse(XmlDeserializer.GetSafeAttribute(node, "competenciaInicial", "01/0001")),
						CompetenciaFinal = MesAno.Parse(XmlDeserializer.GetSafeAttribute(node, "competenciaFinal", "01/0001")),
						Referencia = XmlDeserializer.GetSafeDecimalAttribute(node, "referencia", 0),
						ValorCalculado = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0)
					}
				};
			}

			protected override void Grava(XmlNode node, LinhaComposicao linha)
			{
				ComposicaoValMedias c = linha.Composicao;
				XmlSerializer.UpdateAttribute(node, "id", c.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", linha.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "tipoFolha", c.TipoFolha);
				XmlSerializer.UpdateAttribute(node, "idRubrica", c.IdRubrica);
				XmlSerializer.UpdateAttribute(node, "competenciaInicial", c.CompetenciaInicial.ToString());
				XmlSerializer.UpdateAttribute(node, "competenciaFinal", c.CompetenciaFinal.ToString());
				XmlSerializer.UpdateAttribute(node, "referencia", c.Referencia);
				XmlSerializer.UpdateAttribute(node, "valor", c.ValorCalculado);
			}

			protected override bool EhInclusao(LinhaComposicao linha)
			{
				// New lines are told apart by the wrapped composition's Id, the same field SetId
				// fills in.
				return linha.Composicao.Id == 0;
			}

			protected override void SetId(LinhaComposicao linha, long id)
			{
				// SetId writes into the wrapped ComposicaoValMedias, which is the object passed to
				// Grava and not a copy. The long is cast straight to ushort.
				linha.Composicao.Id = (ushort)id;
			}
		}

		/// <summary>Uma linha guardada com o empregado a que pertence.</summary>
		private class LinhaComposicao
		{
			/// <summary>
			/// Not part of ComposicaoValMedias itself; it is kept beside the composition so each
			/// line can be stored in one element.
			/// </summary>
			public uint IdFuncionario;
			public ComposicaoValMedias Composicao;
		}

		private static ComposicaoValMediasDataService instance;

		public static ComposicaoValMediasDataService Instance
		{
			get { return instance ?? (instance = new ComposicaoValMediasDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ComposicaoValMediasDataService()
		{
			cache = new XmlObjectCacheAllControl(new LinhaCacheAssistant(), "composicoes", "composicao", "id");
		}

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "composicaoValMedias.xml");
		}

		/// <summary>As linhas de cada empregado, pelo Id do empregado.</summary>
		public ComposicaoValMediasFuncionario[] Busca(AbreEmpresaResult empresa)
		{
			return ((LinhaComposicao[])cache[Arquivo(empresa)].GetAll(typeof(LinhaComposicao)))
				.GroupBy(l => l.IdFuncionario)
				.OrderBy(g => g.Key)
				.Select(g =>
				{
					ComposicaoValMediasFuncionario f = new ComposicaoValMediasFuncionario { IdFuncionario = g.Key };
					f.ComposicaoValMedias.AddRange(g.Select(l => l.Composicao));
					return f;
				}).ToArray();
		}

		/// <summary>Uma linha nova (Id 0) recebe o próximo número livre.</summary>
		public void Grava(AbreEmpresaResult empresa, uint idFuncionario, ComposicaoValMedias composicao)
		{
			// A new wrapper is built on each call; only the composition object belongs to the
			// caller.
			LinhaComposicao linha = new LinhaComposicao { IdFuncionario = idFuncionario, Composicao = composicao };
			cache[Arquivo(empresa)].Save(composicao.Id, linha);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			// Deletes the line with this id, whichever employee it belongs to.
			return cache[Arquivo(empresa)].Delete(id);
		}
	}
}
