/*
 * Reads a company's preliminary registrations from their XML file through a cache of file objects.
 * The nested assistant turns each element into an AdmissaoPreliminar and back, and the service's
 * single instance returns them as one array per company.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The preliminary registrations in admissoesPreliminares.xml: &lt;admissao id=".." cpf=".." nome=".."
	/// dataNascimento=".." dataAdmissao=".." efetivada=".."/&gt;.
	/// </summary>
	public class AdmissaoPreliminarDataService : RadarBaseDataService
	{
		/// <summary>
		/// Maps one admissao element to an object and back. Le and Grava use the same six attribute
		/// names, so renaming one on either side breaks the round trip. Absent attributes read as
		/// defaults, with cpf and nome as empty strings.
		/// </summary>
		private class AdmissaoCacheAssistant : CacheAssistant<AdmissaoPreliminar>
		{
			protected override AdmissaoPreliminar Le(XmlNode node)
			{
				return new AdmissaoPreliminar
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					Cpf = XmlDeserializer.GetSafeAttribute(node, "cpf", ""),
					Nome = XmlDeserializer.GetSafeAttribute(node, "nome", ""),
					DataNascimento = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataNascimento"),
					DataAdmissao = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataAdmissao"),
					Efetivada = XmlDeserializer.GetSafeBoolAttribute(node, "efetivada")
				};
			}

			protected override void Grava(XmlNode node, AdmissaoPreliminar admissao)
			{
				XmlSerializer.UpdateAttribute(node, "id", admissao.Id);
				XmlSerializer.UpdateAttribute(node, "cpf", admissao.Cpf);
				XmlSerializer.UpdateAttribute(node, "nome", admissao.Nome);
				XmlSerializer.UpdateAttribute(node, "dataNascimento", admissao.DataNascimento);
				XmlSerializer.UpdateAttribute(node, "dataAdmissao", admissao.DataAdmissao);
				XmlSerializer.UpdateAttribute(node, "efetivada", admissao.Efetivada);
			}

			protected override bool EhInclusao(AdmissaoPreliminar admissao)
			{
				// An Id of 0 marks a registration not yet stored; SetId then receives the id
				// assigned to it, narrowed to uint.
				return admissao.Id == 0;
			}

			protected override void SetId(AdmissaoPreliminar admissao, long id)
			{
				admissao.Id = (uint)id;
			}
		}

		private static AdmissaoPreliminarDataService instance;

		public static AdmissaoPreliminarDataService Instance
		{
			// Created on first access and reused afterwards.
			get { return instance ?? (instance = new AdmissaoPreliminarDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AdmissaoPreliminarDataService()
		{
			// The root element is admissoes, with one admissao per record, keyed by its id
			// attribute.
			cache = new XmlObjectCacheAllControl(new AdmissaoCacheAssistant(), "admissoes", "admissao", "id");
		}

		public AdmissaoPreliminar[] Busca(AbreEmpresaResult empresa)
		{
			return (AdmissaoPreliminar[])cache[ArquivoEmpresa(empresa, "admissoesPreliminares.xml")].GetAll(typeof(AdmissaoPreliminar));
		}
	}
}
