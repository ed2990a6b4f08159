/*
 * Maps employees' benefit holdings to and from XML elements through a cache keyed by id, one
 * element per holding with the dependants as child elements. Inicio goes through MesAno text, and
 * Termino is stored only when it has an end. The dependants are rebuilt from the list on every
 * save.
 */
using System;
using System.Xml;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Xml;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The benefits that employees hold, in beneficiosFuncionario.xml: one &lt;beneficioFuncionario
	/// id=".." idFuncionario=".." idBeneficio=".." idPlano=".."/&gt; each, with the holder's card
	/// (numero), inicio ("MM/yyyy"), termino (a date) and a &lt;dependente id nome numero idPlano/&gt;
	/// per dependant enrolled.
	/// </summary>
	public class BeneficioFuncionarioDataService : RadarBaseDataService
	{
		private class BeneficioFuncionarioCacheAssistant : CacheAssistant<BeneficioFuncionario>
		{
			protected override BeneficioFuncionario Le(XmlNode node)
			{
				BeneficioFuncionario beneficio = new BeneficioFuncionario
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario"),
					IdBeneficio = XmlDeserializer.GetSafeUshortAttribute(node, "idBeneficio"),
					IdPlano = XmlDeserializer.GetSafeUshortAttribute(node, "idPlano"),
					Numero = XmlDeserializer.GetSafeAttribute(node, "numero", "")
				};
				// An inicio that is missing or doesn't parse as a MesAno is skipped without error,
				// leaving Inicio as the new object holds it.
				MesAno inicio;
				if (MesAno.TryParse(XmlDeserializer.GetSafeAttribute(node, "inicio", ""), out inicio))
					beneficio.Inicio = inicio;
				// A termino that gives DateTime.MinValue is not assigned, so Termino keeps the new
				// object's value.
				DateTime termino = XmlDeserializer.GetSafeDateTimeAttribute(node, "termino");
				if (termino != DateTime.MinValue)
					beneficio.Termino = termino;
				// Each dependente child becomes one dependant, in document order.
				foreach (XmlNode d in node.SelectNodes("dependente"))
					beneficio.Dependentes.Add(new BeneficioDependente
					{
						Id = XmlDeserializer.GetSafeUintAttribute(d, "id"),
						Nome = XmlDeserializer.GetSafeAttribute(d, "nome", ""),
						Numero = XmlDeserializer.GetSafeAttribute(d, "numero", ""),
						IdPlano = XmlDeserializer.GetSafeUshortAttribute(d, "idPlano")
					});
				return beneficio;
			}

			protected override void Grava(XmlNode node, BeneficioFuncionario registro)
			{
				XmlSerializer.UpdateAttribute(node, "id", registro.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", registro.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "idBeneficio", registro.IdBeneficio);
				XmlSerializer.UpdateAttribute(node, "idPlano", registro.IdPlano);
				XmlSerializer.UpdateAttribute(node, "numero", registro.Numero);
				// Written as MesAno's ToString text, which reading parses back with
				// MesAno.TryParse; if the two stop agreeing, Inicio is quietly lost on the next
				// read.
				XmlSerializer.UpdateAttribute(node, "inicio", registro.Inicio.ToString());
				// DateTime.MaxValue is treated as no end and is stored as no termino attribute.
				if (registro.Termino != DateTime.MaxValue)
					XmlSerializer.UpdateAttribute(node, "termino", registro.Termino);
				else
					XmlSerializer.RemoveAttribute(node, "termino");
				// All old dependente children are removed first, so a saved holding has exactly
				// the dependants in its list and none left from earlier saves.
				XmlSerializer.RemoveChildElements(node, "dependente");
				foreach (BeneficioDependente dependente in registro.Dependentes)
				{
					XmlNode d = XmlSerializer.CreateChildElement(node, "dependente");
					XmlSerializer.UpdateAttribute(d, "id", dependente.Id);
					XmlSerializer.UpdateAttribute(d, "nome", dependente.Nome);
					XmlSerializer.UpdateAttribute(d, "numero", dependente.Numero);
					XmlSerializer.UpdateAttribute(d, "idPlano", dependente.IdPlano);
				}
			}

			/// <summary>
			/// An Id of 0 marks a new holding.
			/// </summary>
			protected override bool EhInclusao(BeneficioFuncionario registro)
			{
				return registro.Id == 0;
			}

			protected override void SetId(BeneficioFuncionario registro, long id)
			{
				registro.Id = (uint)id;
			}
		}

		private static BeneficioFuncionarioDataService instance;

		public static BeneficioFuncionarioDataService Instance
		{
			get { return instance ?? (instance = new BeneficioFuncionarioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private BeneficioFuncionarioDataService()
		{
			cache = new XmlObjectCacheAllControl(new BeneficioFuncionarioCacheAssistant(), "beneficiosFuncionario", "beneficioFuncionario", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "beneficiosFuncionario.xml");
		}

		public BeneficioFuncionario[] Busca(AbreEmpresaResult empresa)
		{
			// Unsorted, in the order the cache yields them.
			return (BeneficioFuncionario[])cache[LocalArquivo(empresa)].GetAll(typeof(BeneficioFuncionario));
		}

		/// <summary>A new one (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, BeneficioFuncionario beneficio)
		{
			cache[LocalArquivo(empresa)].Save(beneficio.Id, beneficio);
		}

		/// <summary>
		/// Returns what the cache's Delete reports for that id.
		/// </summary>
		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
