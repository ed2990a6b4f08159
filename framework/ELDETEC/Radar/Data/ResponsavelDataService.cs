/*
 * Keeps each company's responsible parties in its responsaveis.xml, one flat <responsavel> element
 * per record. Address, phone and fax are spread over separate attributes. The assistant rebuilds
 * the nested Endereco and Telefone objects on read, flattens them on write, and stores the four
 * declaration fields as plain integers. The service resolves the company's file and forwards list,
 * save and delete calls, with Id 0 marking a new record.
 */
using System.Globalization;
using System.Xml;
using WK.Objetos;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Responsáveis da empresa em responsaveis.xml: &lt;responsaveis&gt; com um
	/// &lt;responsavel id=".."&gt; por registro; as declarações são gravadas como números
	/// (a soma dos valores de TipoDocumento).
	/// </summary>
	public class ResponsavelDataService : RadarBaseDataService
	{
		/// <summary>
		/// Converts between one element and a Responsavel; the attribute names in Le and Grava must
		/// stay paired.
		/// </summary>
		private class ResponsavelCacheAssistant : CacheAssistant<Responsavel>
		{
			protected override Responsavel Le(XmlNode node)
			{
				// Every field is read into freshly built Endereco, Telefone and fax Telefone
				// objects, so a loaded record never has them null. The fax has no extension
				// attribute.
				return new Responsavel
				{
					Id = LeUint(node, "id"),
					Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo"),
					Nome = XmlDeserializer.GetSafeAttribute(node, "nome", ""),
					TipoInscricao = XmlDeserializer.GetSafeEnumAttribute(node, "tipoInscricao", TipoInscricao.Nenhum),
					NumeroInscricao = XmlDeserializer.GetSafeAttribute(node, "inscricao", ""),
					Endereco = new Endereco
					{
						TipoLogradouro = XmlDeserializer.GetSafeEnumAttribute(node, "tipoLogradouro", TipoLogradouro.Nenhum),
						Logradouro = XmlDeserializer.GetSafeAttribute(node, "logradouro", ""),
						Numero = LeUint(node, "numero"),
						Complemento = XmlDeserializer.GetSafeAttribute(node, "complemento", ""),
						Bairro = XmlDeserializer.GetSafeAttribute(node, "bairro", ""),
						IdCidade = LeUint(node, "cidade"),
						CEP = LeUint(node, "cep")
					},
					Telefone = new Telefone
					{
						DDD = XmlDeserializer.GetSafeUshortAttribute(node, "ddd"),
						Numero = LeUint(node, "telefone"),
						Ramal = LeUint(node, "ramal")
					},
					Fax = new Telefone
					{
						DDD = XmlDeserializer.GetSafeUshortAttribute(node, "dddFax"),
						Numero = LeUint(node, "fax")
					},
					NomeContato = XmlDeserializer.GetSafeAttribute(node, "contato", ""),
					EmailContato = XmlDeserializer.GetSafeAttribute(node, "email", ""),
					InscricaoContato = XmlDeserializer.GetSafeAttribute(node, "cpfContato", ""),
					NascimentoContato = XmlDeserializer.GetSafeDateTimeAttribute(node, "nascimentoContato"),
					CoordenadorEstagio = XmlDeserializer.GetSafeBoolAttribute(node, "coordenadorEstagio"),
					ResponsavelEnvio = (TipoDocumento)XmlDeserializer.GetSafeIntAttribute(node, "envio"),
					PrincipalResponsavelEnvio = (TipoDocumento)XmlDeserializer.GetSafeIntAttribute(node, "principalEnvio"),
					ResponsavelInformacao = (TipoDocumento)XmlDeserializer.GetSafeIntAttribute(node, "informacao"),
					PrincipalResponsavelInformacao = (TipoDocumento)XmlDeserializer.GetSafeIntAttribute(node, "principalInformacao")
				};
			}

			/// <summary>
			/// Reads an attribute as uint with invariant culture and gives 0 for a missing, empty,
			/// non-numeric, negative or too-large value; for example "42" gives 42, while "4a" or
			/// "-1" gives 0.
			/// </summary>
			private static uint LeUint(XmlNode node, string nome)
			{
				uint valor;
				return uint.TryParse(XmlDeserializer.GetSafeAttribute(node, nome, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor) ? valor : 0;
			}

			/// <summary>
			/// Reads through Endereco, Telefone and Fax, so all three must be set before saving;
			/// null strings are written as empty.
			/// </summary>
			protected override void Grava(XmlNode node, Responsavel r)
			{
				XmlSerializer.UpdateAttribute(node, "id", r.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", r.Codigo);
				XmlSerializer.UpdateAttribute(node, "nome", r.Nome ?? "");
				XmlSerializer.UpdateAttribute(node, "tipoInscricao", r.TipoInscricao);
				XmlSerializer.UpdateAttribute(node, "inscricao", r.NumeroInscricao ?? "");
				XmlSerializer.UpdateAttribute(node, "tipoLogradouro", r.Endereco.TipoLogradouro);
				XmlSerializer.UpdateAttribute(node, "logradouro", r.Endereco.Logradouro ?? "");
				XmlSerializer.UpdateAttribute(node, "numero", r.Endereco.Numero);
				XmlSerializer.UpdateAttribute(node, "complemento", r.Endereco.Complemento ?? "");
				XmlSerializer.UpdateAttribute(node, "bairro", r.Endereco.Bairro ?? "");
				XmlSerializer.UpdateAttribute(node, "cidade", r.Endereco.IdCidade);
				XmlSerializer.UpdateAttribute(node, "cep", r.Endereco.CEP);
				XmlSerializer.UpdateAttribute(node, "ddd", r.Telefone.DDD);
				XmlSerializer.UpdateAttribute(node, "telefone", r.Telefone.Numero);
				XmlSerializer.UpdateAttribute(node, "ramal", r.Telefone.Ramal);
				XmlSerializer.UpdateAttribute(node, "dddFax", r.Fax.DDD);
				XmlSerializer.UpdateAttribute(node, "fax", r.Fax.Numero);
				XmlSerializer.UpdateAttribute(node, "contato", r.NomeContato ?? "");
				XmlSerializer.UpdateAttribute(node, "email", r.EmailContato ?? "");
				XmlSerializer.UpdateAttribute(node, "cpfContato", r.InscricaoContato ?? "");
				XmlSerializer.UpdateAttribute(node, "nascimentoContato", r.NascimentoContato);
				XmlSerializer.UpdateAttribute(node, "coordenadorEstagio", r.CoordenadorEstagio);
				// The declarations are cast to int so they are stored as numbers, which Le reads
				// back with GetSafeIntAttribute and casts. For example, members numbered 2 and 8
				// together are written as 10.
				XmlSerializer.UpdateAttribute(node, "envio", (int)r.ResponsavelEnvio);
				XmlSerializer.UpdateAttribute(node, "principalEnvio", (int)r.PrincipalResponsavelEnvio);
				XmlSerializer.UpdateAttribute(node, "informacao", (int)r.ResponsavelInformacao);
				XmlSerializer.UpdateAttribute(node, "principalInformacao", (int)r.PrincipalResponsavelInformacao);
			}

			protected override bool EhInclusao(Responsavel r)
			{
				return r.Id == 0;
			}

			protected override void SetId(Responsavel r, long id)
			{
				r.Id = (uint)id;
			}
		}

		private static ResponsavelDataService instance;

		public static ResponsavelDataService Instance
		{
			// Created on first access and shared by every caller.
			get { return instance ?? (instance = new ResponsavelDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ResponsavelDataService()
		{
			// Record elements sit under <responsaveis> and are keyed by their id attribute.
			cache = new XmlObjectCacheAllControl(new ResponsavelCacheAssistant(), "responsaveis", "responsavel", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "responsaveis.xml");
		}

		public Responsavel[] Busca(AbreEmpresaResult empresa)
		{
			return (Responsavel[])cache[LocalArquivo(empresa)].GetAll(typeof(Responsavel));
		}

		/// <summary>
		/// Um responsável novo (Id 0) recebe o próximo id livre.
		/// </summary>
		public void Grava(AbreEmpresaResult empresa, ref Responsavel responsavel)
		{
			// The ref parameter is not reassigned in this method; the record is passed to Save as
			// it is.
			cache[LocalArquivo(empresa)].Save(responsavel.Id, responsavel);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Returns whatever the cache's Delete reports for that id.
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
