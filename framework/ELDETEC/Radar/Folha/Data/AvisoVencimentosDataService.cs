/*
 * Persists expiry notices of several concrete kinds in one avisosVencimento.xml per company,
 * mapping each notice's public properties to attributes by reflection rather than field by field.
 * Grava writes the runtime type name into tipo, and Le uses it to rebuild an object of that type
 * from the assembly and namespace of AvisoExame, so every kind must live there to be read back.
 * Busca and Grava go through a cache created in the private constructor and keyed by the company's
 * file path.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Avisos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The company's stored notices of expiries in avisosVencimento.xml: one &lt;aviso id tipo ..&gt;
	/// each, tipo naming the kind of notice (AvisoCNH, AvisoFerias, ...) and one attribute per value
	/// of the notice, named after it (idEmpregado, dataVencimento, lido, ...; tipoOcorrenciaVencimento
	/// by its number).
	/// </summary>
	public class AvisoVencimentosDataService : RadarBaseDataService
	{
		private class AvisoCacheAssistant : CacheAssistant<AvisoVencimento>
		{
			protected override AvisoVencimento Le(XmlNode node)
			{
				// For example, tipo="AvisoCNH" resolves to AvisoCNH in AvisoExame's namespace; an
				// unknown name throws, because throwOnError is true.
				Type tipo = typeof(AvisoExame).Assembly.GetType(typeof(AvisoExame).Namespace + "." + XmlDeserializer.GetSafeAttribute(node, "tipo", ""), true);
				AvisoVencimento aviso = (AvisoVencimento)Activator.CreateInstance(tipo);
				foreach (PropertyInfo propriedade in Propriedades(tipo))
				{
					// A property whose attribute is absent keeps the value that the parameterless
					// constructor gave it.
					if (!XmlDeserializer.HasAttribute(node, Nome(propriedade)))
						continue;
					string texto = XmlDeserializer.GetAttribute(node, Nome(propriedade));
					Type tipoValor = propriedade.PropertyType;
					// DateTime goes through the XML date reader, and enums parse by name or by
					// number, which is how the numeric tipoOcorrenciaVencimento is read back.
					// Everything else uses the type's converter with the invariant culture, so
					// numbers do not depend on the machine's locale.
					object valor = tipoValor == typeof(DateTime) ? XmlDeserializer.GetSafeDateTimeAttribute(node, Nome(propriedade))
						: tipoValor.IsEnum ? Enum.Parse(tipoValor, texto)
						: TypeDescriptor.GetConverter(tipoValor).ConvertFromString(null, CultureInfo.InvariantCulture, texto);
					propriedade.SetValue(aviso, valor, null);
				}
				return aviso;
			}

			protected override void Grava(XmlNode node, AvisoVencimento aviso)
			{
				// This is written first so that Le can find the concrete type again.
				XmlSerializer.UpdateAttribute(node, "tipo", aviso.GetType().Name);
				foreach (PropertyInfo propriedade in Propriedades(aviso.GetType()))
				{
					object valor = propriedade.GetValue(aviso, null);
					// The kind by its number: its names are aliases of one another.
					XmlSerializer.UpdateAttribute(node, Nome(propriedade), valor is TipoOcorrenciaVencimento ? (object)(int)valor : valor);
				}
			}

			private static PropertyInfo[] Propriedades(Type tipo)
			{
				return tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance);
			}

			private static string Nome(PropertyInfo propriedade)
			{
				// Only the first letter is lowered: IdEmpregado becomes idEmpregado, and
				// DataVencimento becomes dataVencimento.
				return char.ToLowerInvariant(propriedade.Name[0]) + propriedade.Name.Substring(1);
			}

			protected override bool EhInclusao(AvisoVencimento aviso)
			{
				return aviso.Id == 0;
			}

			protected override void SetId(AvisoVencimento aviso, long id)
			{
				// The cache's long id is cast to the uint Id.
				aviso.Id = (uint)id;
			}
		}

		private static AvisoVencimentosDataService instance;

		public static AvisoVencimentosDataService Instance
		{
			get { return instance ?? (instance = new AvisoVencimentosDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AvisoVencimentosDataService()
		{
			cache = new XmlObjectCacheAllControl(new AvisoCacheAssistant(), "avisosVencimento", "aviso", "id");
		}

		public AvisoVencimento[] Busca(AbreEmpresaResult empresa)
		{
			return (AvisoVencimento[])cache[ArquivoEmpresa(empresa, "avisosVencimento.xml")].GetAll(typeof(AvisoVencimento));
		}

		public void Grava(AbreEmpresaResult empresa, AvisoVencimento aviso)
		{
			cache[ArquivoEmpresa(empresa, "avisosVencimento.xml")].Save(aviso.Id, aviso);
		}
	}
}
