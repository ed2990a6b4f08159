using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;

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

		private static string Arquivo
		{
			get { return Path.Combine(RadarInstalacao.DiretorioDados, "regras.xml"); }
		}

		/// <summary>The rule of the name (null when there is none); a pay item of no rule (of typed value) has one of no group.</summary>
		public Regra Le(string nome)
		{
			return String.IsNullOrEmpty(nome) ? new Regra { Nome = String.Empty, Personalizada = false } : Busca().FirstOrDefault(r => r.Nome == nome);
		}

		/// <summary>Every rule, the shipped ones and the custom ones (personalizada="true"), by name.</summary>
		public Regra[] Busca()
		{
			if (!File.Exists(Arquivo))
				return new Regra[0];
			return XDocument.Load(Arquivo).Root.Elements("regra").Select(no => new Regra
			{
				Nome = (string)no.Attribute("nome"),
				Descricao = (string)no.Attribute("descricao") ?? "",
				Grupo = Enum<TipoGrupoRegra>(no, "grupo"),
				TipoValor = Enum<TipoValorRegra>(no, "tipoValor"),
				TipoMedia = Enum<TipoMedia>(no, "tipoMedia"),
				TipoAdicional = Enum<TipoAdicional>(no, "tipoAdicional"),
				HabilitarValor = (bool?)no.Attribute("habilitarValor") ?? false,
				Personalizada = (bool?)no.Attribute("personalizada") ?? false
			}).OrderBy(r => r.Nome).ToArray();
		}

		/// <summary>
		/// Checks and saves a custom rule beside the shipped ones; nomeAnterior is its name as stored
		/// (null for a new one). A group takes an average kind only when it is MediaPorEvento and an
		/// additional kind only when it is RendimentoPorTempo.
		/// </summary>
		public void Grava(Regra regra, string nomeAnterior)
		{
			regra.Nome = (regra.Nome ?? "").Trim();
			if (!regra.Personalizada)
				throw new WK.WKConsistenciaException("As regras do sistema não podem ser alteradas.");
			if (regra.Nome.Length == 0)
				throw new WK.WKConsistenciaException("Campo \"Nome\" deve ser informado.");
			if (regra.Grupo == TipoGrupoRegra.NaoAplica)
				throw new WK.WKConsistenciaException("Campo \"Grupo\" deve ser informado.");
			if ((regra.Grupo == TipoGrupoRegra.MediaPorEvento) != (regra.TipoMedia != TipoMedia.NaoAplica))
				throw new WK.WKConsistenciaException("O tipo de média é informado somente nas regras do grupo Média por rubrica, e nelas é obrigatório.");
			if (regra.Grupo != TipoGrupoRegra.RendimentoPorTempo && regra.TipoAdicional != TipoAdicional.NaoAplica)
				throw new WK.WKConsistenciaException("O tipo de adicional é informado somente nas regras do grupo Rendimento por tempo.");
			XDocument xml = XDocument.Load(Arquivo);
			XElement mesmoNome = xml.Root.Elements("regra").FirstOrDefault(r => string.Equals((string)r.Attribute("nome"), regra.Nome, StringComparison.OrdinalIgnoreCase));
			if (mesmoNome != null && !string.Equals((string)mesmoNome.Attribute("nome"), nomeAnterior, StringComparison.OrdinalIgnoreCase))
				throw new WK.WKConsistenciaException("Já existe uma regra com este nome.");
			XElement no = nomeAnterior == null ? null : xml.Root.Elements("regra").FirstOrDefault(r => (string)r.Attribute("nome") == nomeAnterior);
			if (no == null)
				xml.Root.Add(no = new XElement("regra"));
			no.SetAttributeValue("nome", regra.Nome);
			no.SetAttributeValue("descricao", regra.Descricao ?? "");
			no.SetAttributeValue("grupo", regra.Grupo);
			no.SetAttributeValue("tipoValor", regra.TipoValor);
			no.SetAttributeValue("tipoMedia", regra.TipoMedia == TipoMedia.NaoAplica ? null : (object)regra.TipoMedia);
			no.SetAttributeValue("tipoAdicional", regra.TipoAdicional == TipoAdicional.NaoAplica ? null : (object)regra.TipoAdicional);
			no.SetAttributeValue("habilitarValor", regra.HabilitarValor ? "true" : null);
			no.SetAttributeValue("personalizada", "true");
			xml.Save(Arquivo);
		}

		/// <summary>Deletes a custom rule; the shipped ones are refused.</summary>
		public void Exclui(Regra regra)
		{
			if (!regra.Personalizada)
				throw new WK.WKConsistenciaException("As regras do sistema não podem ser excluídas.");
			XDocument xml = XDocument.Load(Arquivo);
			xml.Root.Elements("regra").Where(r => (string)r.Attribute("nome") == regra.Nome).Remove();
			xml.Save(Arquivo);
		}

		private static T Enum<T>(XElement no, string atributo) where T : struct
		{
			string valor = (string)no.Attribute(atributo);
			return valor == null ? default(T) : (T)System.Enum.Parse(typeof(T), valor);
		}
	}
}
