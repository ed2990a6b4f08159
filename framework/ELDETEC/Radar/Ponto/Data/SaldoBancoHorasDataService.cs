/*
 * Keeps employees' opening bank-of-hours balances in a company's saldosBancoHoras.xml through a
 * per-file XML cache. The nested assistant stores each balance as signed "HH:mm" text. Busca
 * returns the balances ordered by employee, then by date.
 */
using System;
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The employees' opening balances of the bank of hours in saldosBancoHoras.xml: a &lt;saldo id
	/// idFuncionario data saldo ("HH:mm", "-HH:mm" when owed)/&gt; each.
	/// </summary>
	public class SaldoBancoHorasDataService : RadarBaseDataService
	{
		private class SaldoBancoHorasCacheAssistant : CacheAssistant<SaldoBancoHoras>
		{
			protected override SaldoBancoHoras Le(XmlNode node)
			{
				return new SaldoBancoHoras
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario"),
					Data = XmlDeserializer.GetSafeDateAttribute(node, "data"),
					Saldo = TimeSpan.Parse(XmlDeserializer.GetSafeAttribute(node, "saldo", "00:00"))
				};
			}

			protected override void Grava(XmlNode node, SaldoBancoHoras saldo)
			{
				XmlSerializer.UpdateAttribute(node, "id", saldo.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", saldo.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "data", saldo.Data.Date);
				// The sign and the magnitude are written separately because the hh\:mm format has
				// no sign. For example, -1 h 30 min gives "-" plus the Duration "01:30", which is
				// "-01:30". Seconds are dropped.
				XmlSerializer.UpdateAttribute(node, "saldo", (saldo.Saldo < TimeSpan.Zero ? "-" : "") + saldo.Saldo.Duration().ToString(@"hh\:mm"));
			}

			protected override bool EhInclusao(SaldoBancoHoras saldo)
			{
				// Id 0 marks a new balance; SetId stores the cache's id as a uint.
				return saldo.Id == 0;
			}

			protected override void SetId(SaldoBancoHoras saldo, long id)
			{
				saldo.Id = (uint)id;
			}
		}

		private static SaldoBancoHorasDataService instance;

		public static SaldoBancoHorasDataService Instance
		{
			get { return instance ?? (instance = new SaldoBancoHorasDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private SaldoBancoHorasDataService()
		{
			cache = new XmlObjectCacheAllControl(new SaldoBancoHorasCacheAssistant(), "saldosBancoHoras", "saldo", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "saldosBancoHoras.xml");
		}

		public SaldoBancoHoras[] Busca(AbreEmpresaResult empresa)
		{
			return ((SaldoBancoHoras[])cache[LocalArquivo(empresa)].GetAll(typeof(SaldoBancoHoras))).OrderBy(m => m.IdFuncionario).ThenBy(m => m.Data).ToArray();
		}

		/// <summary>A new balance (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, SaldoBancoHoras saldo)
		{
			cache[LocalArquivo(empresa)].Save(saldo.Id, saldo);
		}
	}
}
