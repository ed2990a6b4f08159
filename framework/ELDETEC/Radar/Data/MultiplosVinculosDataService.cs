/*
 * Stores, for each person, the records of links with other paying sources and other companies, in
 * one XML file per company behind a singleton whose cache is keyed by file path. The private
 * assistant reads recolhimento elements into MultiplosVinculos.Recolhimento and
 * recolhimentoEmpresa elements into RecolhimentoMultiplosVinculosEmpresaRadar, adding both through
 * AdicionaRecolhimento. LePeriodo and GravaPeriodo handle the tipo and period attributes that both
 * kinds share. On saving, both kinds are removed and rewritten from the object's Recolhimentos and
 * RecolhimentosEmpresas.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The multiple links in multiplosVinculos.xml: one &lt;multiploVinculo id idVinculo
	/// tipoVinculo="Empregado|Terceiro"&gt; per person, with a &lt;recolhimento tipo="INSS|IRRF"
	/// competenciaInicial competenciaFinal numeroRPA idOutraEmpresa remuneracao aliquota valor
	/// fontePrincipal/&gt; per withholding of another paying source and a &lt;recolhimentoEmpresa tipo
	/// competenciaInicial competenciaFinal empresa idEmpregado guid/&gt; per line in another company.
	/// </summary>
	public class MultiplosVinculosDataService : RadarBaseDataService
	{
		private class MultiplosVinculosCacheAssistant : CacheAssistant<MultiplosVinculos>
		{
			protected override MultiplosVinculos Le(XmlNode node)
			{
				// TipoVinculo falls back to Empregado; it is stored by its description, as the
				// tipo of each withholding is.
				MultiplosVinculos mv = new MultiplosVinculos
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdVinculo = XmlDeserializer.GetSafeUintAttribute(node, "idVinculo"),
					TipoVinculo = XmlDeserializer.GetSafeEnumAttribute(node, "tipoVinculo", TipoVinculo.Empregado)
				};
				foreach (XmlNode r in node.SelectNodes("recolhimento"))
				{
					MultiplosVinculos.Recolhimento recolhimento = new MultiplosVinculos.Recolhimento();
					// LePeriodo fills the tipo and the two competencias shared by both kinds of
					// withholding.
					LePeriodo(r, recolhimento);
					recolhimento.NumeroRPA = XmlDeserializer.GetSafeUintAttribute(r, "numeroRPA");
					recolhimento.IdOutraEmpresa = XmlDeserializer.GetSafeUintAttribute(r, "idOutraEmpresa");
					// The monetary values fall back to 0 when read.
					recolhimento.ValorRemuneracao = XmlDeserializer.GetSafeDecimalAttribute(r, "remuneracao", 0);
					recolhimento.ValorAliquota = XmlDeserializer.GetSafeDecimalAttribute(r, "aliquota", 0);
					recolhimento.Valor = XmlDeserializer.GetSafeDecimalAttribute(r, "valor", 0);
					recolhimento.EhFontePagadoraPrincipal = XmlDeserializer.GetSafeBoolAttribute(r, "fontePrincipal");
					mv.AdicionaRecolhimento(recolhimento);
				}
				foreach (XmlNode r in node.SelectNodes("recolhimentoEmpresa"))
				{
					RecolhimentoMultiplosVinculosEmpresaRadar recolhimento = new RecolhimentoMultiplosVinculosEmpresaRadar();
					// The company-line record is passed to LePeriodo as a
					// MultiplosVinculos.Recolhimento, so the shared attributes are read the same
					// way.
					LePeriodo(r, recolhimento);
					recolhimento.Empresa = XmlDeserializer.GetSafeAttribute(r, "empresa", "");
					recolhimento.IdEmpregado = XmlDeserializer.GetSafeUintAttribute(r, "idEmpregado");
					System.Guid guid;
					// A guid that does not parse, including an absent one read as an empty string,
					// leaves the record's Guid as it was after construction.
					if (System.Guid.TryParse(XmlDeserializer.GetSafeAttribute(r, "guid", ""), out guid))
						recolhimento.Guid = guid;
					mv.AdicionaRecolhimento(recolhimento);
				}
				return mv;
			}

			private static void LePeriodo(XmlNode r, MultiplosVinculos.Recolhimento recolhimento)
			{
				recolhimento.TipoRecolhimento = XmlDeserializer.GetSafeEnumAttribute(r, "tipo", TipoRecolhimento.Todos);
				// An empty competencia, written by Texto for an unset one, is handed to
				// Competencia.Parse as is.
				recolhimento.CompetenciaInicial = Competencia.Parse(XmlDeserializer.GetSafeAttribute(r, "competenciaInicial", ""));
				recolhimento.CompetenciaFinal = Competencia.Parse(XmlDeserializer.GetSafeAttribute(r, "competenciaFinal", ""));
			}

			private static void GravaPeriodo(XmlNode r, MultiplosVinculos.Recolhimento recolhimento)
			{
				// The description is the name the kind is stored under (the kinds have several names).
				XmlSerializer.UpdateAttribute(r, "tipo", EnumHelper.GetDescricao(recolhimento.TipoRecolhimento));
				XmlSerializer.UpdateAttribute(r, "competenciaInicial", Texto(recolhimento.CompetenciaInicial));
				XmlSerializer.UpdateAttribute(r, "competenciaFinal", Texto(recolhimento.CompetenciaFinal));
			}

			private static string Texto(Competencia competencia)
			{
				// Null and Competencia.MinValue both become an empty attribute; any other
				// competencia is written with ToString.
				return competencia == null || competencia == Competencia.MinValue ? string.Empty : competencia.ToString();
			}

			protected override void Grava(XmlNode node, MultiplosVinculos mv)
			{
				XmlSerializer.UpdateAttribute(node, "id", mv.Id);
				XmlSerializer.UpdateAttribute(node, "idVinculo", mv.IdVinculo);
				XmlSerializer.UpdateAttribute(node, "tipoVinculo", EnumHelper.GetDescricao(mv.TipoVinculo));
				// Both child kinds are removed before writing, so withholdings taken out of the
				// object do not linger in the node.
				XmlSerializer.RemoveChildElements(node, "recolhimento");
				XmlSerializer.RemoveChildElements(node, "recolhimentoEmpresa");
				// Recolhimentos and RecolhimentosEmpresas are written as separate lists, and each
				// kind gets its own element name so Le can tell them apart.
				foreach (MultiplosVinculos.Recolhimento recolhimento in mv.Recolhimentos)
				{
					XmlNode r = XmlSerializer.CreateChildElement(node, "recolhimento");
					GravaPeriodo(r, recolhimento);
					XmlSerializer.UpdateAttribute(r, "numeroRPA", recolhimento.NumeroRPA);
					XmlSerializer.UpdateAttribute(r, "idOutraEmpresa", recolhimento.IdOutraEmpresa);
					XmlSerializer.UpdateAttribute(r, "remuneracao", recolhimento.ValorRemuneracao);
					XmlSerializer.UpdateAttribute(r, "aliquota", recolhimento.ValorAliquota);
					XmlSerializer.UpdateAttribute(r, "valor", recolhimento.Valor);
					XmlSerializer.UpdateAttribute(r, "fontePrincipal", recolhimento.EhFontePagadoraPrincipal);
				}
				foreach (RecolhimentoMultiplosVinculosEmpresaRadar recolhimento in mv.RecolhimentosEmpresas)
				{
					XmlNode r = XmlSerializer.CreateChildElement(node, "recolhimentoEmpresa");
					GravaPeriodo(r, recolhimento);
					XmlSerializer.UpdateAttribute(r, "empresa", recolhimento.Empresa ?? "");
					XmlSerializer.UpdateAttribute(r, "idEmpregado", recolhimento.IdEmpregado);
					// The Guid is written with ToString, whose default format Guid.TryParse in Le
					// accepts, so it reads back as the same value.
					XmlSerializer.UpdateAttribute(r, "guid", recolhimento.Guid.ToString());
				}
			}

			protected override bool EhInclusao(MultiplosVinculos mv)
			{
				return mv.Id == 0;
			}

			protected override void SetId(MultiplosVinculos mv, long id)
			{
				mv.Id = (uint)id;
			}
		}

		private static MultiplosVinculosDataService instance;

		public static MultiplosVinculosDataService Instance
		{
			get { return instance ?? (instance = new MultiplosVinculosDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private MultiplosVinculosDataService()
		{
			// The names are the root element, each record's element and the key attribute.
			cache = new XmlObjectCacheAllControl(new MultiplosVinculosCacheAssistant(), "multiplosVinculos", "multiploVinculo", "id");
		}

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "multiplosVinculos.xml");
		}

		public MultiplosVinculos[] Busca(AbreEmpresaResult empresa)
		{
			return (MultiplosVinculos[])cache[Arquivo(empresa)].GetAll(typeof(MultiplosVinculos));
		}

		/// <summary>Saves the record; a new one gets its id.</summary>
		public void Grava(AbreEmpresaResult empresa, MultiplosVinculos mv)
		{
			cache[Arquivo(empresa)].Save(mv.Id, mv);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[Arquivo(empresa)].Delete(id);
		}
	}
}
