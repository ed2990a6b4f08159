/*
 * Reads and writes per-employee transit-voucher entries, one XML file per company, through a
 * singleton whose cache is keyed by file path. The private assistant maps each lancamento element
 * to a LancamentoValeTransporte and hands its vouchers to LeVales and GravaVales. Those two are
 * internal and take the shared base type, so the collective-entry service stores its vouchers the
 * same way. A voucher is either fixed, with one quantity, or variable, with a quantity per
 * weekday, and the tipo attribute decides which subclass is built on reading.
 */
using System;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Lançamentos de vale-transporte dos empregados em lancamentosValeTransporte.xml:
	/// &lt;lancamento id idFuncionario&gt; por empregado, os vales em &lt;vale tipo linha inicio termino
	/// deslocamento coletivo&gt;, com quantidade (Fixo) ou segunda...domingo (Variavel).
	/// </summary>
	public class LancamentoValeTransporteDataService : RadarBaseDataService
	{
		private class LancamentoValeTransporteCacheAssistant : CacheAssistant<LancamentoValeTransporte>
		{
			protected override LancamentoValeTransporte Le(XmlNode node)
			{
				LancamentoValeTransporte lancamento = new LancamentoValeTransporte();
				lancamento.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				lancamento.IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario");
				LeVales(node, lancamento);
				return lancamento;
			}

			protected override void Grava(XmlNode node, LancamentoValeTransporte lancamento)
			{
				XmlSerializer.UpdateAttribute(node, "id", lancamento.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", lancamento.IdFuncionario);
				GravaVales(node, lancamento);
			}

			protected override bool EhInclusao(LancamentoValeTransporte lancamento)
			{
				return lancamento.Id == 0;
			}

			protected override void SetId(LancamentoValeTransporte lancamento, long id)
			{
				lancamento.Id = (uint)id;
			}
		}

		/// <summary>Reads the &lt;vale&gt; children of the node into the entry.</summary>
		internal static void LeVales(XmlNode node, LancamentoValeTransporteBase lancamento)
		{
			foreach (XmlNode v in node.SelectNodes("vale"))
			{
				ValeTransporte vale;
				// Only a tipo equal to Fixo yields a fixed voucher; any other value builds a
				// variable one and reads the seven weekday attributes, so tipo="Variavel" with
				// segunda="2" and sabado="0" gives QuantidadeSegunda 2 and QuantidadeSabado 0.
				if (XmlDeserializer.GetSafeEnumAttribute(v, "tipo", TipoLancamentoValeTransporte.Fixo) == TipoLancamentoValeTransporte.Fixo)
					vale = new ValeTransporteFixo { QuantidadeFixo = XmlDeserializer.GetSafeUshortAttribute(v, "quantidade") };
				else
					vale = new ValeTransporteVariavel
					{
						QuantidadeSegunda = XmlDeserializer.GetSafeUshortAttribute(v, "segunda"),
						QuantidadeTerca = XmlDeserializer.GetSafeUshortAttribute(v, "terca"),
						QuantidadeQuarta = XmlDeserializer.GetSafeUshortAttribute(v, "quarta"),
						QuantidadeQuinta = XmlDeserializer.GetSafeUshortAttribute(v, "quinta"),
						QuantidadeSexta = XmlDeserializer.GetSafeUshortAttribute(v, "sexta"),
						QuantidadeSabado = XmlDeserializer.GetSafeUshortAttribute(v, "sabado"),
						QuantidadeDomingo = XmlDeserializer.GetSafeUshortAttribute(v, "domingo")
					};
				// These attributes are shared by both subclasses and are set after the
				// type-specific quantities.
				vale.IdLinhaTransporte = XmlDeserializer.GetSafeUshortAttribute(v, "linha");
				vale.InicioVigencia = XmlDeserializer.GetSafeDateAttribute(v, "inicio");
				vale.TerminoVigencia = XmlDeserializer.GetSafeDateAttribute(v, "termino");
				vale.TipoDeslocamento = XmlDeserializer.GetSafeEnumAttribute(v, "deslocamento", TipoDeslocamento.Nenhum);
				vale.IdLancamentoColetivo = XmlDeserializer.GetSafeUintAttribute(v, "coletivo");
				// Vouchers are added to the entry's collection in document order; nothing already
				// in it is cleared here.
				lancamento.ValesTransporte.Add(vale);
			}
		}

		/// <summary>Writes the entry's vouchers as &lt;vale&gt; children of the node.</summary>
		internal static void GravaVales(XmlNode node, LancamentoValeTransporteBase lancamento)
		{
			// Existing vale children are removed first so the node ends up with exactly the
			// entry's current vouchers.
			XmlSerializer.RemoveChildElements(node, "vale");
			foreach (ValeTransporte vale in lancamento.GetValesTransporte())
			{
				XmlNode v = XmlSerializer.CreateChildElement(node, "vale");
				// LeVales picks the subclass from this attribute, so it must agree with the
				// quantities written below for the voucher to read back as the same kind.
				XmlSerializer.UpdateAttribute(v, "tipo", vale.GetTipoLancamentoValeTransporte());
				XmlSerializer.UpdateAttribute(v, "linha", vale.IdLinhaTransporte);
				XmlSerializer.UpdateAttribute(v, "inicio", vale.InicioVigencia);
				// An unset end date (DateTime.MinValue) is left out of the element rather than
				// written.
				if (vale.TerminoVigencia != DateTime.MinValue)
					XmlSerializer.UpdateAttribute(v, "termino", vale.TerminoVigencia);
				XmlSerializer.UpdateAttribute(v, "deslocamento", vale.TipoDeslocamento);
				// Vouchers whose IdLancamentoColetivo is 0 carry no coletivo attribute.
				if (vale.IdLancamentoColetivo != 0)
					XmlSerializer.UpdateAttribute(v, "coletivo", vale.IdLancamentoColetivo);
				ValeTransporteFixo fixo = vale as ValeTransporteFixo;
				if (fixo != null)
				{
					XmlSerializer.UpdateAttribute(v, "quantidade", fixo.QuantidadeFixo);
					// A fixed voucher needs only its single quantity, so the weekday attributes
					// are skipped.
					continue;
				}
				// Every voucher that is not ValeTransporteFixo must be ValeTransporteVariavel; any
				// other subclass makes this cast throw InvalidCastException.
				ValeTransporteVariavel variavel = (ValeTransporteVariavel)vale;
				XmlSerializer.UpdateAttribute(v, "segunda", variavel.QuantidadeSegunda);
				XmlSerializer.UpdateAttribute(v, "terca", variavel.QuantidadeTerca);
				XmlSerializer.UpdateAttribute(v, "quarta", variavel.QuantidadeQuarta);
				XmlSerializer.UpdateAttribute(v, "quinta", variavel.QuantidadeQuinta);
				XmlSerializer.UpdateAttribute(v, "sexta", variavel.QuantidadeSexta);
				XmlSerializer.UpdateAttribute(v, "sabado", variavel.QuantidadeSabado);
				XmlSerializer.UpdateAttribute(v, "domingo", variavel.QuantidadeDomingo);
			}
		}

		private static LancamentoValeTransporteDataService instance;

		public static LancamentoValeTransporteDataService Instance
		{
			get { return instance ?? (instance = new LancamentoValeTransporteDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private LancamentoValeTransporteDataService()
		{
			// The names are the root element, each entry's element and the key attribute.
			cache = new XmlObjectCacheAllControl(new LancamentoValeTransporteCacheAssistant(), "lancamentosValeTransporte", "lancamento", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "lancamentosValeTransporte.xml");
		}

		public LancamentoValeTransporte[] Busca(AbreEmpresaResult empresa)
		{
			return (LancamentoValeTransporte[])cache[LocalArquivo(empresa)].GetAll(typeof(LancamentoValeTransporte));
		}

		/// <summary>A new entry (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, LancamentoValeTransporte lancamento)
		{
			cache[LocalArquivo(empresa)].Save(lancamento.Id, lancamento);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
