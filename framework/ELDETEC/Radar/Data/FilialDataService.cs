/*
 * Keeps a company's branches in filiais.xml through a path-keyed cache. The assistant maps each
 * filial element and borrows CentroCustoDataService's address and phone helpers for the endereco
 * and telefone children. The service lists, reads by id and saves branches. LocalArquivo is
 * public, so other code can reach the same file the cache uses. Several attributes are written
 * only when they carry a value, and Le supplies fallbacks for them.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Filiais da empresa em filiais.xml: &lt;filiais&gt; com uma &lt;filial id=".."&gt; por
	/// registro; endereço e telefone em elementos filhos.
	/// </summary>
	public class FilialDataService : RadarBaseDataService
	{
		private class FilialCacheAssistant : CacheAssistant<Filial>
		{
			protected override Filial Le(XmlNode node)
			{
				Filial filial = new Filial();
				filial.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				filial.RazaoSocial = XmlDeserializer.GetSafeAttribute(node, "razaoSocial", "");
				filial.NomeFantasia = XmlDeserializer.GetSafeAttribute(node, "nomeFantasia", "");
				// A branch element without codigo takes its Id as its code, so <filial id="3">
				// reads with Codigo 3. Every save writes codigo, so this fallback only covers
				// elements that never had one.
				filial.Codigo = XmlDeserializer.HasAttribute(node, "codigo") ? XmlDeserializer.GetSafeUshortAttribute(node, "codigo") : filial.Id;
				filial.Inativa = XmlDeserializer.GetSafeBoolAttribute(node, "inativa");
				filial.CalcularAdto13Aniversariantes = XmlDeserializer.GetSafeBoolAttribute(node, "calcularAdto13Aniversariantes");
				filial.EfetuarLiberacaoCalculos = XmlDeserializer.GetSafeBoolAttribute(node, "efetuarLiberacaoCalculos");
				// A missing tipoPessoa counts as Juridica.
				filial.TipoPessoa = XmlDeserializer.GetSafeEnumAttribute(node, "tipoPessoa", TipoPessoa.Juridica);
				filial.CPF_CNPJ = XmlDeserializer.GetSafeAttribute(node, "inscricao", "");
				filial.CEI = XmlDeserializer.GetSafeAttribute(node, "cei", "");
				filial.IdTabelaFeriados = XmlDeserializer.GetSafeUshortAttribute(node, "idTabelaFeriados");
				filial.InicioeSocial = XmlDeserializer.GetSafeDateTimeAttribute(node, "inicioeSocial");
				// SelectSingleNode yields null when the child is absent, and the helper receives
				// that null together with the object to fill.
				CentroCustoDataService.LeEndereco(node.SelectSingleNode("endereco"), filial.Endereco);
				CentroCustoDataService.LeTelefone(node.SelectSingleNode("telefone"), filial.Telefone);
				return filial;
			}

			protected override void Grava(XmlNode node, Filial filial)
			{
				XmlSerializer.UpdateAttribute(node, "id", filial.Id);
				XmlSerializer.UpdateAttribute(node, "razaoSocial", filial.RazaoSocial ?? "");
				// An empty trade name, an empty CEI and a MinValue InicioeSocial are not written,
				// so reading such a branch back relies on the fallbacks in Le.
				if (!string.IsNullOrEmpty(filial.NomeFantasia)) XmlSerializer.UpdateAttribute(node, "nomeFantasia", filial.NomeFantasia);
				XmlSerializer.UpdateAttribute(node, "codigo", filial.Codigo);
				XmlSerializer.UpdateAttribute(node, "inativa", filial.Inativa);
				XmlSerializer.UpdateAttribute(node, "calcularAdto13Aniversariantes", filial.CalcularAdto13Aniversariantes);
				XmlSerializer.UpdateAttribute(node, "efetuarLiberacaoCalculos", filial.EfetuarLiberacaoCalculos);
				XmlSerializer.UpdateAttribute(node, "tipoPessoa", filial.TipoPessoa);
				XmlSerializer.UpdateAttribute(node, "inscricao", filial.CPF_CNPJ ?? "");
				if (!string.IsNullOrEmpty(filial.CEI))
					XmlSerializer.UpdateAttribute(node, "cei", filial.CEI);
				XmlSerializer.UpdateAttribute(node, "idTabelaFeriados", filial.IdTabelaFeriados);
				if (filial.InicioeSocial != System.DateTime.MinValue) XmlSerializer.UpdateAttribute(node, "inicioeSocial", filial.InicioeSocial);
				// Each child is removed before it is recreated, so one save leaves a single
				// endereco and a single telefone.
				XmlSerializer.RemoveChildElements(node, "endereco");
				CentroCustoDataService.GravaEndereco(XmlSerializer.CreateChildElement(node, "endereco"), filial.Endereco);
				XmlSerializer.RemoveChildElements(node, "telefone");
				CentroCustoDataService.GravaTelefone(XmlSerializer.CreateChildElement(node, "telefone"), filial.Telefone);
			}

			protected override bool EhInclusao(Filial filial)
			{
				// Id 0 marks a branch that has not been stored yet.
				return filial.Id == 0;
			}

			protected override void SetId(Filial filial, long id)
			{
				filial.Id = IdUshort(id, "filiais");
			}
		}

		private static FilialDataService instance;

		public static FilialDataService Instance
		{
			get { return instance ?? (instance = new FilialDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private FilialDataService()
		{
			cache = new XmlObjectCacheAllControl(new FilialCacheAssistant(), "filiais", "filial", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "filiais.xml");
		}

		public Filial[] Busca(AbreEmpresaResult empresa)
		{
			return (Filial[])cache[LocalArquivo(empresa)].GetAll(typeof(Filial));
		}

		public Filial Le(AbreEmpresaResult empresa, ushort id)
		{
			return (Filial)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>Saves the branch's record (a new one gets the next id).</summary>
		public void Grava(AbreEmpresaResult empresa, Filial filial)
		{
			cache[LocalArquivo(empresa)].Save(filial.Id, filial);
		}
	}
}
