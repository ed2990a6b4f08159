/*
 * Stores each employee's vacation periods in the company's ferias.xml, each period with the
 * vacations granted from it as calculo children and, inside each of these, suspensao children. The
 * assistant reads and writes the period's own attributes and its SituacaoFerias, and delegates
 * each calculo child to LeCalculo and GravaCalculo. Writing drops all calculo children and
 * recreates them from GetCalculosFerias, while some optional values are left out when they hold
 * their default. Busca lists the file's periods through the per-file cache and can narrow them
 * with a FeriasFiltro; Grava and Exclui save or delete by id.
 */
using System;
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The employees' vacation periods in ferias.xml: one &lt;ferias id idFuncionario inicioAquisicao
	/// terminoAquisicao inicioConcessao terminoConcessao situacao diasSaldo&gt; each, with a
	/// &lt;calculo&gt; for each vacation granted from it (its dates, calculation and figures) and
	/// its &lt;suspensao inicio termino/&gt;s.
	/// </summary>
	public class FeriasDataService : RadarBaseDataService
	{
		private class FeriasCacheAssistant : CacheAssistant<Ferias>
		{
			protected override Ferias Le(XmlNode node)
			{
				// The period's dates are read with GetSafeDateAttribute, those of each calculo
				// with GetSafeDateTimeAttribute.
				Ferias ferias = new Ferias
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario"),
					InicioAquisicao = XmlDeserializer.GetSafeDateAttribute(node, "inicioAquisicao"),
					TerminoAquisicao = XmlDeserializer.GetSafeDateAttribute(node, "terminoAquisicao"),
					InicioConcessao = XmlDeserializer.GetSafeDateAttribute(node, "inicioConcessao"),
					TerminoConcessao = XmlDeserializer.GetSafeDateAttribute(node, "terminoConcessao")
				};
				// situacao and diasSaldo go into the existing SituacaoFerias object, as EmAberto
				// and 0 when missing.
				ferias.SituacaoFerias.TipoSituacaoFerias = XmlDeserializer.GetSafeEnumAttribute(node, "situacao", TipoSituacaoFerias.EmAberto);
				ferias.SituacaoFerias.NumeroDiasSaldo = XmlDeserializer.GetSafeDecimalAttribute(node, "diasSaldo", 0);
				// Each calculo child is parsed by LeCalculo and added in document order.
				foreach (XmlNode filho in node.SelectNodes("calculo"))
					ferias.AdicionaCalculoFerias(LeCalculo(filho));
				return ferias;
			}

			protected override void Grava(XmlNode node, Ferias ferias)
			{
				// The period's attributes are written every time, unlike the optional ones of each
				// calculo.
				XmlSerializer.UpdateAttribute(node, "id", ferias.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", ferias.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "inicioAquisicao", ferias.InicioAquisicao);
				XmlSerializer.UpdateAttribute(node, "terminoAquisicao", ferias.TerminoAquisicao);
				XmlSerializer.UpdateAttribute(node, "inicioConcessao", ferias.InicioConcessao);
				XmlSerializer.UpdateAttribute(node, "terminoConcessao", ferias.TerminoConcessao);
				XmlSerializer.UpdateAttribute(node, "situacao", ferias.SituacaoFerias.TipoSituacaoFerias);
				XmlSerializer.UpdateAttribute(node, "diasSaldo", ferias.SituacaoFerias.NumeroDiasSaldo);
				// Old calculo children are removed before writing, so the node matches
				// GetCalculosFerias exactly; GravaCalculo then works on fresh nodes and never has
				// to clear suspensao children itself.
				XmlSerializer.RemoveChildElements(node, "calculo");
				foreach (CalculoFerias calculo in ferias.GetCalculosFerias())
					GravaCalculo(XmlSerializer.CreateChildElement(node, "calculo"), calculo);
			}

			/// <summary>
			/// Attribute names for the dates in GravaCalculo, in the same order as its datas array:
			/// index i of both must refer to the same date.
			/// </summary>
			private static readonly string[] Datas = { "dataInicio", "dataTermino", "inicioAbono", "terminoAbono", "dataRetorno", "dataPagamento" };

			/// <summary>
			/// Absent optional attributes read as their defaults: idFeriasColetivas through
			/// GetSafeUintAttribute, abonoAposFerias as false and origem as the enum's default
			/// value.
			/// </summary>
			private static CalculoFerias LeCalculo(XmlNode node)
			{
				CalculoFerias calculo = new CalculoFerias
				{
					Indice = XmlDeserializer.GetSafeUintAttribute(node, "indice"),
					IdCalculo = XmlDeserializer.GetSafeUintAttribute(node, "idCalculo"),
					IdFeriasColetivas = XmlDeserializer.GetSafeUintAttribute(node, "idFeriasColetivas"),
					DataInicio = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataInicio"),
					DataTermino = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataTermino"),
					DiasGozo = XmlDeserializer.GetSafeDecimalAttribute(node, "diasGozo", 0),
					DataInicioAbonoPecuniario = XmlDeserializer.GetSafeDateTimeAttribute(node, "inicioAbono"),
					DataTerminoAbonoPecuniario = XmlDeserializer.GetSafeDateTimeAttribute(node, "terminoAbono"),
					DiasAbonoPecuniario = XmlDeserializer.GetSafeDecimalAttribute(node, "diasAbono", 0),
					DataRetorno = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataRetorno"),
					DataPagamento = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataPagamento"),
					Adiantar13Salario = XmlDeserializer.GetSafeBoolAttribute(node, "adiantar13", false),
					Simulado = XmlDeserializer.GetSafeBoolAttribute(node, "simulado", false),
					CalculoMP927Ferias = XmlDeserializer.GetSafeBoolAttribute(node, "mp927", false),
					LiberarRadarWeb = XmlDeserializer.GetSafeBoolAttribute(node, "liberarRadarWeb", false),
					TipoOrigemRegistro = XmlDeserializer.GetSafeEnumAttribute(node, "origem", default(TipoOrigemRegistro)),
					TotalDiasAbonoInicioFerias = XmlDeserializer.GetSafeBoolAttribute(node, "abonoAposFerias", false),
					ValorFerias = XmlDeserializer.GetSafeDecimalAttribute(node, "ferias", 0),
					ValorMedias = XmlDeserializer.GetSafeDecimalAttribute(node, "medias", 0),
					ValorTerco = XmlDeserializer.GetSafeDecimalAttribute(node, "terco", 0),
					ValorAbono = XmlDeserializer.GetSafeDecimalAttribute(node, "abono", 0),
					ValorTercoAbono = XmlDeserializer.GetSafeDecimalAttribute(node, "tercoAbono", 0),
					ValorINSS = XmlDeserializer.GetSafeDecimalAttribute(node, "inss", 0),
					ValorIRRF = XmlDeserializer.GetSafeDecimalAttribute(node, "irrf", 0),
					TotalProventos = XmlDeserializer.GetSafeDecimalAttribute(node, "totalProventos", 0),
					TotalDescontos = XmlDeserializer.GetSafeDecimalAttribute(node, "totalDescontos", 0)
				};
				// Each suspensao child becomes a PeriodoSuspensao with its start and end dates,
				// added in document order.
				foreach (XmlNode suspensao in node.SelectNodes("suspensao"))
					calculo.AdicionaSuspensao(new PeriodoSuspensao { Inicio = XmlDeserializer.GetSafeDateAttribute(suspensao, "inicio"), Termino = XmlDeserializer.GetSafeDateAttribute(suspensao, "termino") });
				return calculo;
			}

			private static void GravaCalculo(XmlNode node, CalculoFerias calculo)
			{
				// indice and idCalculo are written every time, even when 0.
				XmlSerializer.UpdateAttribute(node, "indice", calculo.Indice);
				XmlSerializer.UpdateAttribute(node, "idCalculo", calculo.IdCalculo);
				// idFeriasColetivas is written only when non-zero, so a calculation not tied to a
				// collective vacation carries no such attribute.
				if (calculo.IdFeriasColetivas != 0)
					XmlSerializer.UpdateAttribute(node, "idFeriasColetivas", calculo.IdFeriasColetivas);
				DateTime[] datas = { calculo.DataInicio, calculo.DataTermino, calculo.DataInicioAbonoPecuniario, calculo.DataTerminoAbonoPecuniario, calculo.DataRetorno, calculo.DataPagamento };
				// Dates at DateTime.MinValue are treated as unset and skipped; a calculation whose
				// abono dates are both MinValue is stored without inicioAbono and terminoAbono.
				for (int i = 0; i < datas.Length; i++)
					if (datas[i] != DateTime.MinValue)
						XmlSerializer.UpdateAttribute(node, Datas[i], datas[i]);
				XmlSerializer.UpdateAttribute(node, "diasGozo", calculo.DiasGozo);
				XmlSerializer.UpdateAttribute(node, "diasAbono", calculo.DiasAbonoPecuniario);
				XmlSerializer.UpdateAttribute(node, "adiantar13", calculo.Adiantar13Salario);
				XmlSerializer.UpdateAttribute(node, "simulado", calculo.Simulado);
				XmlSerializer.UpdateAttribute(node, "mp927", calculo.CalculoMP927Ferias);
				XmlSerializer.UpdateAttribute(node, "liberarRadarWeb", calculo.LiberarRadarWeb);
				XmlSerializer.UpdateAttribute(node, "origem", calculo.TipoOrigemRegistro);
				// The flag is written only when true; LeCalculo reads a missing abonoAposFerias as
				// false, so the value survives a round trip.
				if (calculo.TotalDiasAbonoInicioFerias)
					XmlSerializer.UpdateAttribute(node, "abonoAposFerias", true);
				XmlSerializer.UpdateAttribute(node, "ferias", calculo.ValorFerias);
				XmlSerializer.UpdateAttribute(node, "medias", calculo.ValorMedias);
				XmlSerializer.UpdateAttribute(node, "terco", calculo.ValorTerco);
				XmlSerializer.UpdateAttribute(node, "abono", calculo.ValorAbono);
				XmlSerializer.UpdateAttribute(node, "tercoAbono", calculo.ValorTercoAbono);
				XmlSerializer.UpdateAttribute(node, "inss", calculo.ValorINSS);
				XmlSerializer.UpdateAttribute(node, "irrf", calculo.ValorIRRF);
				XmlSerializer.UpdateAttribute(node, "totalProventos", calculo.TotalProventos);
				XmlSerializer.UpdateAttribute(node, "totalDescontos", calculo.TotalDescontos);
				// Suspensions go under the new calculo node that Grava created for this
				// calculation.
				foreach (PeriodoSuspensao suspensao in calculo.GetSuspensoes())
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "suspensao");
					XmlSerializer.UpdateAttribute(filho, "inicio", suspensao.Inicio);
					XmlSerializer.UpdateAttribute(filho, "termino", suspensao.Termino);
				}
			}

			/// <summary>
			/// Id 0 marks a new period; SetId narrows the long id to the uint Id.
			/// </summary>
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
			// Root and record elements are both named ferias, keyed by id.
			cache = new XmlObjectCacheAllControl(new FeriasCacheAssistant(), "ferias", "ferias", "id");
		}

		/// <summary>The vacation periods that the filter accepts (all with none).</summary>
		public Ferias[] Busca(AbreEmpresaResult empresa, FeriasFiltro filtro)
		{
			Ferias[] ferias = (Ferias[])cache[ArquivoEmpresa(empresa, "ferias.xml")].GetAll(typeof(Ferias));
			// With a null filter every period is returned; otherwise only those for which
			// filtro.Atende returns true, in the cache's order.
			return filtro == null ? ferias : ferias.Where(filtro.Atende).ToArray();
		}

		/// <summary>Includes (Id 0: the next id) or replaces the period.</summary>
		public void Grava(AbreEmpresaResult empresa, Ferias ferias)
		{
			cache[ArquivoEmpresa(empresa, "ferias.xml")].Save(ferias.Id, ferias);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[ArquivoEmpresa(empresa, "ferias.xml")].Delete(id);
		}
	}
}
