/*
 * Stores each company's health-plan coparticipation lines in coparticipacoes.xml, read, saved and
 * deleted through one cache indexed by the path that Arquivo builds. The assistant reads a line's
 * attributes and then adds one BeneficioCalculadoValor for each "dependente" child. On write it
 * rebuilds those children from Dependentes. Ids are uint here, so SetId casts the long directly
 * instead of going through IdUshort as the ushort-keyed services do.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The employees' health plan coparticipations in coparticipacoes.xml: one &lt;coparticipacao
	/// id=".." idFuncionario=".." mesAno="MM/yyyy" idBeneficio=".." idPlano=".." valor=".."/&gt; per
	/// line, with a &lt;dependente idVinculo idPlano valor valorCalculado/&gt; per dependant's value.
	/// </summary>
	public class CoparticipacaoDataService : RadarBaseDataService
	{
		private class CoparticipacaoCacheAssistant : CacheAssistant<PlanoSaudeCoparticipacaoFuncionario>
		{
			protected override PlanoSaudeCoparticipacaoFuncionario Le(XmlNode node)
			{
				// IdVinculo is kept in the "idFuncionario" attribute and ValorCalculado in
				// "valor"; the attribute names differ from the properties, so renaming either side
				// breaks files already written.
				PlanoSaudeCoparticipacaoFuncionario c = new PlanoSaudeCoparticipacaoFuncionario
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdVinculo = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario"),
					MesAno = MesAno.Parse(XmlDeserializer.GetSafeAttribute(node, "mesAno", "")),
					IdBeneficio = XmlDeserializer.GetSafeUshortAttribute(node, "idBeneficio"),
					IdPlano = XmlDeserializer.GetSafeUshortAttribute(node, "idPlano"),
					ValorCalculado = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0)
				};
				// Dependants are added in document order, each with both its entered value and its
				// computed value.
				foreach (XmlNode d in node.SelectNodes("dependente"))
					c.AdicionaDependente(new BeneficioCalculadoValor
					{
						IdVinculo = XmlDeserializer.GetSafeUintAttribute(d, "idVinculo"),
						IdPlano = XmlDeserializer.GetSafeUshortAttribute(d, "idPlano"),
						Valor = XmlDeserializer.GetSafeDecimalAttribute(d, "valor", 0),
						ValorCalculado = XmlDeserializer.GetSafeDecimalAttribute(d, "valorCalculado", 0)
					});
				return c;
			}

			protected override void Grava(XmlNode node, PlanoSaudeCoparticipacaoFuncionario c)
			{
				XmlSerializer.UpdateAttribute(node, "id", c.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", c.IdVinculo);
				XmlSerializer.UpdateAttribute(node, "mesAno", c.MesAno.ToString());
				XmlSerializer.UpdateAttribute(node, "idBeneficio", c.IdBeneficio);
				XmlSerializer.UpdateAttribute(node, "idPlano", c.IdPlano);
				XmlSerializer.UpdateAttribute(node, "valor", c.ValorCalculado);
				// The existing "dependente" children are removed first, so a re-save replaces the
				// list instead of appending a second copy.
				XmlSerializer.RemoveChildElements(node, "dependente");
				foreach (BeneficioCalculadoValor dependente in c.Dependentes)
				{
					XmlNode d = XmlSerializer.CreateChildElement(node, "dependente");
					XmlSerializer.UpdateAttribute(d, "idVinculo", dependente.IdVinculo);
					XmlSerializer.UpdateAttribute(d, "idPlano", dependente.IdPlano);
					XmlSerializer.UpdateAttribute(d, "valor", dependente.Valor);
					XmlSerializer.UpdateAttribute(d, "valorCalculado", dependente.ValorCalculado);
				}
			}

			protected override bool EhInclusao(PlanoSaudeCoparticipacaoFuncionario c)
			{
				// Id 0 marks a line that has not been stored yet.
				return c.Id == 0;
			}

			protected override void SetId(PlanoSaudeCoparticipacaoFuncionario c, long id)
			{
				c.Id = (uint)id;
			}
		}

		private static CoparticipacaoDataService instance;

		public static CoparticipacaoDataService Instance
		{
			get { return instance ?? (instance = new CoparticipacaoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private CoparticipacaoDataService()
		{
			cache = new XmlObjectCacheAllControl(new CoparticipacaoCacheAssistant(), "coparticipacoes", "coparticipacao", "id");
		}

		/// <summary>
		/// One file per company, resolved through ArquivoEmpresa on every call.
		/// </summary>
		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "coparticipacoes.xml");
		}

		public PlanoSaudeCoparticipacaoFuncionario[] Busca(AbreEmpresaResult empresa)
		{
			return (PlanoSaudeCoparticipacaoFuncionario[])cache[Arquivo(empresa)].GetAll(typeof(PlanoSaudeCoparticipacaoFuncionario));
		}

		/// <summary>Saves the line; a new one gets its id.</summary>
		public void Grava(AbreEmpresaResult empresa, PlanoSaudeCoparticipacaoFuncionario coparticipacao)
		{
			// The key is the line's current Id, which is 0 when the line is new.
			cache[Arquivo(empresa)].Save(coparticipacao.Id, coparticipacao);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Returns whatever Delete reports for the id in this company's file.
			return cache[Arquivo(empresa)].Delete(id);
		}
	}
}
