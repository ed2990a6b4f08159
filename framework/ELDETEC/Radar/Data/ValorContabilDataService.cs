using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Valores contábeis da empresa em valoresContabeis.xml: um &lt;valorContabil id=".." codigo=".." descricao=".." inativo=".."/&gt; cada, com
	/// os eventos que o compõem numa contabilização (eventos="1,2") e terceiros="true" quando é o dos pagamentos a terceiros.
	/// </summary>
	public class ValorContabilDataService : RadarBaseDataService
	{
		private class ValorContabilCacheAssistant : CodigoDescricaoCacheAssistant<ValorContabil>
		{
			protected override ValorContabil Le(XmlNode node)
			{
				ValorContabil valor = base.Le(node);
				valor.Inativo = XmlDeserializer.GetSafeBoolAttribute(node, "inativo");
				valor.Eventos = XmlDeserializer.GetSafeAttribute(node, "eventos", "").Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries).Select(ushort.Parse).ToList();
				valor.PagtoTerceiros = XmlDeserializer.GetSafeBoolAttribute(node, "terceiros");
				return valor;
			}

			protected override void Grava(XmlNode node, ValorContabil valor)
			{
				base.Grava(node, valor);
				XmlSerializer.UpdateAttribute(node, "inativo", valor.Inativo);
				// Written only where set, as FPVlrCon's window edits neither.
				if (valor.Eventos.Count > 0)
					XmlSerializer.UpdateAttribute(node, "eventos", string.Join(",", valor.Eventos));
				if (valor.PagtoTerceiros)
					XmlSerializer.UpdateAttribute(node, "terceiros", true);
			}
		}

		private static ValorContabilDataService instance;

		public static ValorContabilDataService Instance
		{
			get { return instance ?? (instance = new ValorContabilDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ValorContabilDataService()
		{
			cache = new XmlObjectCacheAllControl(new ValorContabilCacheAssistant(), "valoresContabeis", "valorContabil", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "valoresContabeis.xml");
		}

		public ValorContabil[] Busca(AbreEmpresaResult empresa)
		{
			return ((ValorContabil[])cache[LocalArquivo(empresa)].GetAll(typeof(ValorContabil))).OrderBy(v => v.Codigo).ToArray();
		}

		/// <summary>Um valor novo (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, ValorContabil valor)
		{
			cache[LocalArquivo(empresa)].Save(valor.Id, valor);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
