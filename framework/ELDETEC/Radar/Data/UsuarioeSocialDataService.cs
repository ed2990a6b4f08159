/*
 * Keeps each user's eSocial panel settings in a per-company XML file, one record per user.
 * UsuarioCacheAssistant turns a usuario element into a UsuarioPainel, splitting the
 * comma-separated ordenacao and empresas attributes into lists, and joins them again when writing
 * the element back. Le looks the user up among all records and returns a copy. Grava saves the
 * panel object back through the same cache, which is keyed by the company's file path.
 */
using System;
using System.Linq;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.eSocial;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The users' eSocial settings in usuarioseSocial.xml: a &lt;usuario id=".." idUsuario=".."
	/// tipo="Painel" ambiente=".." versaoLeiaute=".." ordenacao="Campo,Campo" empresas="0001,0002" .../&gt;
	/// per user and program.
	/// </summary>
	public class UsuarioeSocialDataService : RadarBaseDataService
	{
		private class UsuarioCacheAssistant : CacheAssistant<UsuarioPainel>
		{
			protected override UsuarioPainel Le(XmlNode node)
			{
				UsuarioPainel usuario = new UsuarioPainel
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdUsuario = XmlDeserializer.GetSafeUshortAttribute(node, "idUsuario"),
					Ambiente = XmlDeserializer.GetSafeEnumAttribute(node, "ambiente", TipoIdentificacaoAmbiente.Producao),
					VersaoLeiaute = XmlDeserializer.GetSafeEnumAttribute(node, "versaoLeiaute", VersaoLeiauteeSocial.S_1_2),
					DemonstrarTotalizacoes = XmlDeserializer.GetSafeBoolAttribute(node, "demonstrarTotalizacoes"),
					DesconsiderarPendenciasIndevidas = XmlDeserializer.GetSafeBoolAttribute(node, "desconsiderarPendenciasIndevidas"),
					FiltrarPeloPeriodoAtual = XmlDeserializer.GetSafeBoolAttribute(node, "filtrarPeloPeriodoAtual"),
					DesconsiderarAberturaPendencias = XmlDeserializer.GetSafeBoolAttribute(node, "desconsiderarAberturaPendencias"),
					GerarRateioCC = XmlDeserializer.GetSafeBoolAttribute(node, "gerarRateioCC"),
					GerarCamposFacultativos = XmlDeserializer.GetSafeBoolAttribute(node, "gerarCamposFacultativos")
				};
				usuario.Ordenacao.AddRange(Lista(XmlDeserializer.GetSafeAttribute(node, "ordenacao", "")));
				usuario.Empresas.AddRange(Lista(XmlDeserializer.GetSafeAttribute(node, "empresas", "")));
				return usuario;
			}

			/// <summary>
			/// Splits on commas, drops empty pieces and trims the rest: "Nome, Data" gives "Nome"
			/// and "Data", and an empty attribute gives no entries. A piece made only of spaces is
			/// kept, because emptiness is checked before trimming, and it ends up as an empty
			/// string.
			/// </summary>
			private static string[] Lista(string texto)
			{
				return texto.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).ToArray();
			}

			protected override void Grava(XmlNode node, UsuarioPainel usuario)
			{
				XmlSerializer.UpdateAttribute(node, "id", usuario.Id);
				XmlSerializer.UpdateAttribute(node, "idUsuario", usuario.IdUsuario);
				// tipo is always written as Painel, and Le never reads it back.
				XmlSerializer.UpdateAttribute(node, "tipo", TipoUsuarioeSocial.Painel);
				XmlSerializer.UpdateAttribute(node, "ambiente", usuario.Ambiente);
				XmlSerializer.UpdateAttribute(node, "versaoLeiaute", usuario.VersaoLeiaute);
				// Joining with commas matches the split in Lista, so a list comes back unchanged
				// after a save and reload as long as no entry contains a comma.
				XmlSerializer.UpdateAttribute(node, "ordenacao", string.Join(",", usuario.Ordenacao));
				XmlSerializer.UpdateAttribute(node, "demonstrarTotalizacoes", usuario.DemonstrarTotalizacoes);
				XmlSerializer.UpdateAttribute(node, "desconsiderarPendenciasIndevidas", usuario.DesconsiderarPendenciasIndevidas);
				XmlSerializer.UpdateAttribute(node, "filtrarPeloPeriodoAtual", usuario.FiltrarPeloPeriodoAtual);
				XmlSerializer.UpdateAttribute(node, "desconsiderarAberturaPendencias", usuario.DesconsiderarAberturaPendencias);
				XmlSerializer.UpdateAttribute(node, "gerarRateioCC", usuario.GerarRateioCC);
				XmlSerializer.UpdateAttribute(node, "gerarCamposFacultativos", usuario.GerarCamposFacultativos);
				XmlSerializer.UpdateAttribute(node, "empresas", string.Join(",", usuario.Empresas));
			}

			/// <summary>
			/// A zero Id marks a user's first save; SetId casts the number it is handed to uint.
			/// </summary>
			protected override bool EhInclusao(UsuarioPainel usuario)
			{
				return usuario.Id == 0;
			}

			protected override void SetId(UsuarioPainel usuario, long id)
			{
				usuario.Id = (uint)id;
			}
		}

		private static UsuarioeSocialDataService instance;

		public static UsuarioeSocialDataService Instance
		{
			get { return instance ?? (instance = new UsuarioeSocialDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private UsuarioeSocialDataService()
		{
			cache = new XmlObjectCacheAllControl(new UsuarioCacheAssistant(), "usuarios", "usuario", "id");
		}

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "usuarioseSocial.xml");
		}

		/// <summary>A copy of the user's settings for the program (the panel, the only one that keeps them), or null.</summary>
		public UsuarioeSocial Le(AbreEmpresaResult empresa, ushort idUsuario, TipoUsuarioeSocial tipo)
		{
			// Loads every record and takes the first whose IdUsuario matches, so if two records
			// share a user, the one GetAll returns first wins.
			UsuarioPainel salvo = ((UsuarioPainel[])cache[Arquivo(empresa)].GetAll(typeof(UsuarioPainel))).FirstOrDefault(u => u.IdUsuario == idUsuario);
			return salvo == null ? null : salvo.Copia();
		}

		/// <summary>Saves the settings (a user's first ones get their number).</summary>
		public void Grava(AbreEmpresaResult empresa, UsuarioeSocial usuario, TipoUsuarioeSocial tipo)
		{
			// The explicit cast throws InvalidCastException for any UsuarioeSocial that is not a
			// UsuarioPainel, so only UsuarioPainel instances can be saved.
			UsuarioPainel painel = (UsuarioPainel)usuario;
			cache[Arquivo(empresa)].Save(painel.Id, painel);
		}
	}
}
