using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WK.Importacao;

namespace ELDETEC.Radar.Importacao
{
	/// <summary>
	/// Layout de uma função de importação/exportação ("CargoImp", "CargoExp" ...), lido de
	/// &lt;pasta de dados&gt;/Importacao/&lt;funcao&gt;.xml:
	/// &lt;layout tipoObjeto=".." tipoBiz=".."&gt; &lt;campo codigo="1" descricao=".." propriedade=".."
	/// tipo=".." tipoItem=".."&gt; (subcampos de um grupo) &lt;/campo&gt; &lt;/layout&gt;; importacao=".." names
	/// the class that imports it.
	/// </summary>
	public sealed class LayoutImportacao
	{
		private LayoutImportacao(string funcao, string tipoObjeto, string tipoBiz, CampoDisponivelReflection[] campos)
		{
			Funcao = funcao;
			TipoObjeto = tipoObjeto;
			TipoBiz = tipoBiz;
			Campos = campos;
		}

		public string Funcao { get; private set; }

		public string TipoObjeto { get; private set; }

		public string TipoBiz { get; private set; }

		public CampoDisponivelReflection[] Campos { get; private set; }

		/// <summary>
		/// The module's class that imports this layout, "Classe, Programa" (the program's .exe beside
		/// this one), as its dialog's ImportacaoType; empty for RadarImportacaoReflection. Read by the
		/// unattended imports (ImportacaoAutomatica).
		/// </summary>
		public string TipoImportacao { get; private set; }

		/// <summary>
		/// The values every record of the function takes (&lt;fixo propriedade=".." valor=".."/&gt;):
		/// the kind of third party that TerceiroAlimentacaoImp imports, ...
		/// </summary>
		public Dictionary<string, string> Fixos { get; private set; }

		public static string GetArquivo(string funcao)
		{
			return Path.Combine(Path.Combine(RadarInstalacao.DiretorioDados, "Importacao"), funcao + ".xml");
		}

		public static LayoutImportacao Le(string funcao)
		{
			string arquivo = GetArquivo(funcao);
			if (!File.Exists(arquivo))
				throw new ImportacaoException(string.Format("Layout '{0}' não encontrado em {1}.", funcao, arquivo));
			XElement raiz = XDocument.Load(arquivo).Root;
			return new LayoutImportacao(funcao, (string)raiz.Attribute("tipoObjeto"), (string)raiz.Attribute("tipoBiz"),
				LeCampos(raiz))
			{
				TipoImportacao = (string)raiz.Attribute("importacao"),
				Fixos = raiz.Elements("fixo").ToDictionary(e => (string)e.Attribute("propriedade"), e => (string)e.Attribute("valor"))
			};
		}

		private static CampoDisponivelReflection[] LeCampos(XElement pai)
		{
			List<CampoDisponivelReflection> campos = new List<CampoDisponivelReflection>();
			foreach (XElement e in pai.Elements("campo"))
			{
				string tipo = (string)e.Attribute("tipo");
				campos.Add(new CampoDisponivelReflection(ushort.Parse((string)e.Attribute("codigo")),
					(string)e.Attribute("descricao"), (string)e.Attribute("propriedade"),
					string.IsNullOrEmpty(tipo) ? null : Type.GetType(tipo, true),
					(string)e.Attribute("tipoItem"), LeCampos(e)));
			}
			return campos.ToArray();
		}
	}
}
