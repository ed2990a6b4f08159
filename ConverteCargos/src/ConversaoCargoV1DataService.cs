using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using WK.Xml;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;

namespace ConverteCargos
{
	/// <summary>
	/// Reads the company's cargos in the layout before version 5.6: cargos.xml with one
	/// &lt;cargo id tipo formaAcesso codigoReduzido codigoProprio classificacao descricao cbo&gt; per
	/// record, tipo and formaAcesso as the numbers of TipoCargoV1 and TipoFormaAcessoV1. After the
	/// conversion that file is kept as cargosV1.xml.
	/// </summary>
	public class ConversaoCargoV1DataService : RadarBaseDataService
	{
		/// <summary>
		/// The old file as the conversion keeps it; while it exists the company counts as converted.
		/// </summary>
		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "cargosV1.xml");
		}

		/// <summary>The file that holds the cargos in the old layout before the conversion.</summary>
		private static string ArquivoCargos(AbreEmpresaResult empresa)
		{
			return CargoDataService.LocalArquivo(empresa);
		}

		/// <summary>
		/// The old cargos in file order; none when the company has no cargos file.
		/// </summary>
		public CargoV1[] Busca(AbreEmpresaResult empresa)
		{
			List<CargoV1> cargos = new List<CargoV1>();
			if (!File.Exists(ArquivoCargos(empresa)))
				return cargos.ToArray();

			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(ArquivoCargos(empresa));
			foreach (XmlNode node in xmlDoc.DocumentElement.SelectNodes("cargo"))
			{
				CargoV1 cargo = new CargoV1();
				cargo.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				cargo.Tipo = (TipoCargoV1)XmlDeserializer.GetSafeEnumAttribute(node, "tipo", typeof(TipoCargoV1));
				cargo.FormaAcesso = (TipoFormaAcessoV1)XmlDeserializer.GetSafeEnumAttribute(node, "formaAcesso", typeof(TipoFormaAcessoV1));
				cargo.CodigoReduzido = XmlDeserializer.GetSafeAttribute(node, "codigoReduzido", "");
				cargo.CodigoProprio = XmlDeserializer.GetSafeAttribute(node, "codigoProprio", "");
				cargo.Classificacao = XmlDeserializer.GetSafeAttribute(node, "classificacao", "");
				cargo.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				cargo.CodigoCBO = XmlDeserializer.GetSafeAttribute(node, "cbo", "");
				cargos.Add(cargo);
			}
			return cargos.ToArray();
		}

		/// <summary>
		/// Moves the old file to LocalArquivo, leaving the place of cargos.xml to the new layout; a
		/// company without cargos gets an empty one there, so that it too counts as converted.
		/// </summary>
		public void GuardaArquivo(AbreEmpresaResult empresa)
		{
			if (File.Exists(ArquivoCargos(empresa)))
				File.Move(ArquivoCargos(empresa), LocalArquivo(empresa));
			else
				File.WriteAllText(LocalArquivo(empresa), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<cargos />\r\n");
		}

		/// <summary>
		/// Puts the kept old file back as cargos.xml (a conversion that failed).
		/// </summary>
		public void RestauraArquivo(AbreEmpresaResult empresa)
		{
			File.Move(LocalArquivo(empresa), ArquivoCargos(empresa));
		}
	}
}
