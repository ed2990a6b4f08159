/*
 * Keeps, per company, how each cadastro may be accessed: a list of access types, a classification
 * mask and a flag for its own code. Each cadastro is stored as one formaAcesso element keyed by
 * its cadastro attribute. Le reads through a cache per file and falls back to a fresh FormasAcesso
 * when the cadastro has no element. Grava saves under formas.Cadastro, so nothing is written for
 * that fallback until Grava is called with it.
 */
using System;
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Formas de acesso dos cadastros em formasAcesso.xml: um &lt;formaAcesso cadastro=".."
	/// formas="Acesso_Manual,.." mascara=".." codigoProprio=".."/&gt; por cadastro.
	/// </summary>
	public class FormasAcessoDataService : RadarBaseDataService
	{
		private class FormasAcessoCacheAssistant : CacheAssistant<FormasAcesso>
		{
			protected override FormasAcesso Le(XmlNode node)
			{
				FormasAcesso formas = new FormasAcesso();
				formas.Cadastro = XmlDeserializer.GetAttribute(node, "cadastro");
				// The default passed here is the mask the FormasAcesso constructor already set, so
				// a missing attribute keeps that mask.
				formas.MascaraClassificacao = XmlDeserializer.GetSafeAttribute(node, "mascara", formas.MascaraClassificacao);
				formas.UtilizaCodigoProprio = XmlDeserializer.GetSafeBoolAttribute(node, "codigoProprio");
				// Empty pieces are dropped and each piece is trimmed, so "Acesso_Manual, " yields
				// one type. A name that is not a TipoFormaAcesso member makes Enum.Parse throw.
				// With no types, SetFormasAcesso is skipped and the object keeps its own default.
				string[] tipos = XmlDeserializer.GetSafeAttribute(node, "formas", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				if (tipos.Length > 0)
					formas.SetFormasAcesso(tipos.Select(t => (TipoFormaAcesso)Enum.Parse(typeof(TipoFormaAcesso), t.Trim())).ToArray());
				return formas;
			}

			protected override void Grava(XmlNode node, FormasAcesso formas)
			{
				XmlSerializer.UpdateAttribute(node, "cadastro", formas.Cadastro);
				// The enum names are joined with commas, the same form Le splits and parses back.
				XmlSerializer.UpdateAttribute(node, "formas", string.Join(",", formas.GetFormasAcesso().Select(f => f.ToString())));
				XmlSerializer.UpdateAttribute(node, "mascara", formas.MascaraClassificacao ?? "");
				XmlSerializer.UpdateAttribute(node, "codigoProprio", formas.UtilizaCodigoProprio);
			}

			// A chave é o nome do cadastro.
			protected override bool EhInclusao(FormasAcesso formas)
			{
				// No item is reported as new, because the key is the cadastro name handed to Save
				// rather than a generated number.
				return false;
			}

			protected override void SetId(FormasAcesso formas, long id)
			{
				// A numeric id is stored as text in the same field that serves as the key.
				formas.Cadastro = id.ToString();
			}
		}

		private static FormasAcessoDataService instance;

		public static FormasAcessoDataService Instance
		{
			get { return instance ?? (instance = new FormasAcessoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private FormasAcessoDataService()
		{
			cache = new XmlObjectCacheAllControl(new FormasAcessoCacheAssistant(), "formasAcesso", "formaAcesso", "cadastro");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "formasAcesso.xml");
		}

		/// <summary>
		/// A configuração do cadastro; sem configuração gravada, a padrão (automático, "99.99.99").
		/// </summary>
		public FormasAcesso Le(AbreEmpresaResult empresa, string cadastro)
		{
			// The fallback object is not added to the cache or the file; only a later Grava stores
			// it.
			return (FormasAcesso)cache[LocalArquivo(empresa)].Get(cadastro) ?? new FormasAcesso { Cadastro = cadastro };
		}

		public void Grava(AbreEmpresaResult empresa, FormasAcesso formas)
		{
			cache[LocalArquivo(empresa)].Save(formas.Cadastro, formas);
		}
	}
}
