using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The employees' vacation periods in ferias.xml: one &lt;ferias id idFuncionario inicioAquisicao
	/// terminoAquisicao inicioConcessao terminoConcessao situacao diasSaldo/&gt; each.
	/// </summary>
	public class FeriasDataService : RadarBaseDataService
	{
		private class FeriasCacheAssistant : CacheAssistant<Ferias>
		{
			protected override Ferias Le(XmlNode node)
			{
				Ferias ferias = new Ferias
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario"),
					InicioAquisicao = XmlDeserializer.GetSafeDateAttribute(node, "inicioAquisicao"),
					TerminoAquisicao = XmlDeserializer.GetSafeDateAttribute(node, "terminoAquisicao"),
					InicioConcessao = XmlDeserializer.GetSafeDateAttribute(node, "inicioConcessao"),
					TerminoConcessao = XmlDeserializer.GetSafeDateAttribute(node, "terminoConcessao")
				};
				ferias.SituacaoFerias.TipoSituacaoFerias = XmlDeserializer.GetSafeEnumAttribute(node, "situacao", TipoSituacaoFerias.EmAberto);
				ferias.SituacaoFerias.NumeroDiasSaldo = XmlDeserializer.GetSafeDecimalAttribute(node, "diasSaldo", 0);
				return ferias;
			}

			protected override void Grava(XmlNode node, Ferias ferias)
			{
				XmlSerializer.UpdateAttribute(node, "id", ferias.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", ferias.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "inicioAquisicao", ferias.InicioAquisicao);
				XmlSerializer.UpdateAttribute(node, "terminoAquisicao", ferias.TerminoAquisicao);
				XmlSerializer.UpdateAttribute(node, "inicioConcessao", ferias.InicioConcessao);
				XmlSerializer.UpdateAttribute(node, "terminoConcessao", ferias.TerminoConcessao);
				XmlSerializer.UpdateAttribute(node, "situacao", ferias.SituacaoFerias.TipoSituacaoFerias);
				XmlSerializer.UpdateAttribute(node, "diasSaldo", ferias.SituacaoFerias.NumeroDiasSaldo);
			}

			protected override bool EhInclusao(Ferias ferias)
			{
				return ferias.Id == 0;
			}

			protected override void SetId(Ferias ferias, long id)
			{
				ferias.Id = (uint)id;
			}
		}

		private static FeriasDataService instance;

		public static FeriasDataService Instance
		{
			get { return instance ?? (instance = new FeriasDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private FeriasDataService()
		{
			cache = new XmlObjectCacheAllControl(new FeriasCacheAssistant(), "ferias", "ferias", "id");
		}

		/// <summary>The vacation periods that the filter accepts (all with none).</summary>
		public Ferias[] Busca(AbreEmpresaResult empresa, FeriasFiltro filtro)
		{
			Ferias[] ferias = (Ferias[])cache[ArquivoEmpresa(empresa, "ferias.xml")].GetAll(typeof(Ferias));
			return filtro == null ? ferias : ferias.Where(filtro.Atende).ToArray();
		}
	}
}
