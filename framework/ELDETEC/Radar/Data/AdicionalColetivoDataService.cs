/*
 * Stores the company's collective additionals in adicionaisColetivos.xml through a cache indexed
 * by the file's path, with one service instance shared by all callers. The nested assistant turns
 * each adicionalColetivo element into an AdicionalColetivo and back, including the list of
 * employee ids kept in its funcionario children. Busca returns every record unsorted, Grava passes
 * one to the cache's Save under its Id, and Exclui deletes by id and returns the cache's answer.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Collective additionals in adicionaisColetivos.xml: &lt;adicionaisColetivos&gt; with an
	/// &lt;adicionalColetivo id mesAno adicional inicio termino&gt; each, its employees in
	/// &lt;funcionario id/&gt; children.
	/// </summary>
	public class AdicionalColetivoDataService : RadarBaseDataService
	{
		private class AdicionalColetivoCacheAssistant : CacheAssistant<AdicionalColetivo>
		{
			protected override AdicionalColetivo Le(XmlNode node)
			{
				AdicionalColetivo adicional = new AdicionalColetivo
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					MesAno = MesAno.Parse(XmlDeserializer.GetSafeAttribute(node, "mesAno", "01/0001")),
					IdAdicional = XmlDeserializer.GetSafeUshortAttribute(node, "adicional"),
					Inicio = XmlDeserializer.GetSafeDateTimeAttribute(node, "inicio"),
					Termino = XmlDeserializer.GetSafeDateTimeAttribute(node, "termino")
				};
				// Employee ids are added in the order of the funcionario children in the document.
				foreach (XmlNode f in node.SelectNodes("funcionario"))
					adicional.Funcionarios.Add(XmlDeserializer.GetSafeUintAttribute(f, "id"));
				return adicional;
			}

			protected override void Grava(XmlNode node, AdicionalColetivo adicional)
			{
				XmlSerializer.UpdateAttribute(node, "id", adicional.Id);
				XmlSerializer.UpdateAttribute(node, "mesAno", adicional.MesAno.ToString());
				XmlSerializer.UpdateAttribute(node, "adicional", adicional.IdAdicional);
				XmlSerializer.UpdateAttribute(node, "inicio", adicional.Inicio);
				// A Termino of DateTime.MinValue writes no termino attribute.
				if (adicional.Termino != System.DateTime.MinValue)
					XmlSerializer.UpdateAttribute(node, "termino", adicional.Termino);
				// The old funcionario children are removed first, so an employee dropped from the
				// list leaves no stale id; each remaining id then gets a fresh child.
				XmlSerializer.RemoveChildElements(node, "funcionario");
				foreach (uint id in adicional.Funcionarios)
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "funcionario"), "id", id);
			}

			/// <summary>
			/// Id 0 marks the record as new.
			/// </summary>
			protected override bool EhInclusao(AdicionalColetivo adicional)
			{
				return adicional.Id == 0;
			}

			/// <summary>
			/// Stores the id it is given, cast from long to uint.
			/// </summary>
			protected override void SetId(AdicionalColetivo adicional, long id)
			{
				adicional.Id = (uint)id;
			}
		}

		private static AdicionalColetivoDataService instance;

		public static AdicionalColetivoDataService Instance
		{
			get { return instance ?? (instance = new AdicionalColetivoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AdicionalColetivoDataService()
		{
			// Root element adicionaisColetivos, one adicionalColetivo element per record, matched
			// by its id attribute.
			cache = new XmlObjectCacheAllControl(new AdicionalColetivoCacheAssistant(), "adicionaisColetivos", "adicionalColetivo", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "adicionaisColetivos.xml");
		}

		public AdicionalColetivo[] Busca(AbreEmpresaResult empresa)
		{
			return (AdicionalColetivo[])cache[LocalArquivo(empresa)].GetAll(typeof(AdicionalColetivo));
		}

		public void Grava(AbreEmpresaResult empresa, AdicionalColetivo adicional)
		{
			cache[LocalArquivo(empresa)].Save(adicional.Id, adicional);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
