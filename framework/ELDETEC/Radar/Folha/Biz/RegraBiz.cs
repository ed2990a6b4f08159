using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The payroll's calculation rules, in regras.xml beside the companies: one &lt;regra
	/// nome=".." descricao=".." grupo=".." tipoValor=".." tipoReferencia=".." converterDias=".."
	/// converterAvos=".." tipoMedia=".." tipoAdicional=".." habilitarValor=".."/&gt; each. The modules
	/// reach it by name (ReflectionHelper).
	/// </summary>
	public class RegraBiz : BaseBiz
	{
		public RegraBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The description of the rule with the name, or null when there is none.</summary>
		public RegraDescricao LeDescricao(string regra)
		{
			string arquivo = Path.Combine(RadarInstalacao.DiretorioDados, "regras.xml");
			if (string.IsNullOrEmpty(regra) || !File.Exists(arquivo))
				return null;
			XElement no = XDocument.Load(arquivo).Root.Elements("regra").FirstOrDefault(r => (string)r.Attribute("nome") == regra);
			if (no == null)
				return null;
			return new RegraDescricao
			{
				Nome = (string)no.Attribute("descricao") ?? regra,
				Classe = (string)no.Attribute("classe"),
				Grupo = Enum<TipoGrupoRegra>(no, "grupo"),
				TipoValorCalculado = Enum<TipoValorRegra>(no, "tipoValor"),
				TipoValorReferencia = Enum<TipoValorRegra>(no, "tipoReferencia"),
				ConverterReferenciaEmDias = (bool?)no.Attribute("converterDias") ?? false,
				ConverterReferenciaEmAvos = (bool?)no.Attribute("converterAvos") ?? false,
				TipoMedia = Enum<TipoMedia>(no, "tipoMedia"),
				TipoAdicional = Enum<TipoAdicional>(no, "tipoAdicional"),
				HabilitarCampoValor = (bool?)no.Attribute("habilitarValor") ?? false
			};
		}

		/// <summary>The description of the pay item's rule, or null.</summary>
		public RegraDescricao LeDescricao(Evento evento)
		{
			return LeDescricao(evento.Regra);
		}

		private static T Enum<T>(XElement no, string atributo) where T : struct
		{
			string valor = (string)no.Attribute(atributo);
			return valor == null ? default(T) : (T)System.Enum.Parse(typeof(T), valor);
		}
	}
}
