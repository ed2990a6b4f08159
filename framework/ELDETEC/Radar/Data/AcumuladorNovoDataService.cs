/*
 * Reads and writes the company's accumulators in acumuladores.xml through a cache indexed by the
 * file's path, with one service instance shared by all callers. The nested assistant adds the
 * optional tipoValor on top of what its code-and-description base reads and writes. Busca returns
 * every record sorted by Codigo, Le fetches one by id, and Grava hands the record to the cache's
 * Save under its current Id.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Custom accumulators in acumuladores.xml: one &lt;acumulador id=".." codigo=".." descricao=".." tipoValor=".."/&gt; each.
	/// </summary>
	public class AcumuladorNovoDataService : RadarBaseDataService
	{
		private class AcumuladorCacheAssistant : CodigoDescricaoCacheAssistant<AcumuladorNovo>
		{
			protected override AcumuladorNovo Le(XmlNode node)
			{
				AcumuladorNovo acumulador = base.Le(node);
				// TipoValor is set here only when the attribute exists, so a file without it
				// leaves the value this override never touched.
				if (XmlDeserializer.HasAttribute(node, "tipoValor"))
					acumulador.TipoValor = XmlDeserializer.GetSafeEnumAttribute(node, "tipoValor", TipoValorEvento.Valor);
				return acumulador;
			}

			protected override void Grava(XmlNode node, AcumuladorNovo acumulador)
			{
				base.Grava(node, acumulador);
				// A null TipoValor writes no tipoValor attribute.
				if (acumulador.TipoValor.HasValue)
					XmlSerializer.UpdateAttribute(node, "tipoValor", acumulador.TipoValor.Value);
			}
		}

		private static AcumuladorNovoDataService instance;

		public static AcumuladorNovoDataService Instance
		{
			get { return instance ?? (instance = new AcumuladorNovoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AcumuladorNovoDataService()
		{
			// Root element acumuladores, one acumulador element per record, matched by its id
			// attribute.
			cache = new XmlObjectCacheAllControl(new AcumuladorCacheAssistant(), "acumuladores", "acumulador", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "acumuladores.xml");
		}

		public AcumuladorNovo[] Busca(AbreEmpresaResult empresa)
		{
			// Sorting by Codigo here gives callers the list in code order, whatever order the
			// cache returns.
			return ((AcumuladorNovo[])cache[LocalArquivo(empresa)].GetAll(typeof(AcumuladorNovo))).OrderBy(r => r.Codigo).ToArray();
		}

		public AcumuladorNovo Le(AbreEmpresaResult empresa, ushort id)
		{
			return (AcumuladorNovo)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>A new accumulator (Id 0) gets the next free id; a renumbered one keeps its id.</summary>
		public void Grava(AbreEmpresaResult empresa, AcumuladorNovo acumulador)
		{
			cache[LocalArquivo(empresa)].Save(acumulador.Id, acumulador);
		}
	}
}
