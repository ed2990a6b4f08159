/*
 * Reads and writes the apurações in the company's apuracoes.xml through one static cache, keyed by
 * file path and, inside a file, by idCalculo. The assistant's Le builds a FuncionariosApuradosList
 * from one apuracao node. Its Grava rewrites that node's funcionario children from the list.
 * EhInclusao always returns false, so the cache never treats a list as new, and each list is saved
 * and read under its IdCalculo. Every static method first resolves the company's file and then
 * goes to the cache for that file.
 */
using System;
using System.Linq;
using System.Xml;
using WK.Helpers;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The stored apurações in apuracoes.xml, one &lt;apuracao idCalculo&gt; per calculation: its
	/// &lt;funcionario id&gt;, their &lt;dia data&gt; and, in each day, &lt;situacao idSituacao horas
	/// idCustomExcedenteUtilizado/&gt;; after the days, the movements of the employee's bank of hours
	/// (&lt;movimentoBH data tipo horas saldo/&gt;).
	/// </summary>
	public class ApuracaoDataService : RadarBaseDataService
	{
		private class ApuracaoCacheAssistant : CacheAssistant<FuncionariosApuradosList>
		{
			protected override FuncionariosApuradosList Le(XmlNode node)
			{
				FuncionariosApuradosList lista = new FuncionariosApuradosList { IdCalculo = XmlDeserializer.GetSafeUintAttribute(node, "idCalculo") };
				foreach (XmlNode f in node.SelectNodes("funcionario"))
				{
					// The alterado attribute is written only when TemAlteracoes is true, so when
					// it is absent the flag means no changes.
					FuncionarioApurado funcionario = new FuncionarioApurado { IdFuncionario = XmlDeserializer.GetSafeUintAttribute(f, "id"), TemAlteracoes = XmlDeserializer.GetSafeBoolAttribute(f, "alterado") };
					foreach (XmlNode d in f.SelectNodes("dia"))
					{
						DiaApurado dia = new DiaApurado { Data = XmlDeserializer.GetSafeDateAttribute(d, "data") };
						foreach (XmlNode s in d.SelectNodes("situacao"))
							dia.SituacoesApuradas.Add(new SituacaoApurada
							{
								IdSituacao = XmlDeserializer.GetSafeUshortAttribute(s, "idSituacao"),
								Horas = TimeSpan.Parse(XmlDeserializer.GetSafeAttribute(s, "horas", "00:00")),
								IdCustomExcedenteUtilizado = XmlDeserializer.GetSafeAttribute(s, "idCustomExcedenteUtilizado", "")
							});
						funcionario.DiasApurados.Add(dia);
					}
					// Bank-of-hours movements can be negative, so their hours and balance are
					// parsed by Horas instead of TimeSpan.Parse.
					foreach (XmlNode m in f.SelectNodes("movimentoBH"))
						funcionario.MovimentosBancoDeHoras.Add(new MovimentoBancoDeHoras
						{
							Data = XmlDeserializer.GetSafeDateAttribute(m, "data"),
							Tipo = XmlDeserializer.GetSafeEnumAttribute(m, "tipo", TipoMovimentoBH.Credito),
							Horas = Horas(XmlDeserializer.GetSafeAttribute(m, "horas", "00:00")),
							Saldo = Horas(XmlDeserializer.GetSafeAttribute(m, "saldo", "00:00"))
						});
					lista.Add(funcionario);
				}
				return lista;
			}

			protected override void Grava(XmlNode node, FuncionariosApuradosList lista)
			{
				XmlSerializer.UpdateAttribute(node, "idCalculo", lista.IdCalculo);
				// The old funcionario children are removed before writing, so the node holds only
				// the employees now in the list.
				XmlSerializer.RemoveChildElements(node, "funcionario");
				foreach (FuncionarioApurado funcionario in lista)
				{
					XmlNode f = XmlSerializer.CreateChildElement(node, "funcionario");
					XmlSerializer.UpdateAttribute(f, "id", funcionario.IdFuncionario);
					if (funcionario.TemAlteracoes)
						XmlSerializer.UpdateAttribute(f, "alterado", true);
					foreach (DiaApurado dia in funcionario.DiasApurados)
					{
						XmlNode d = XmlSerializer.CreateChildElement(f, "dia");
						XmlSerializer.UpdateAttribute(d, "data", dia.Data.Date);
						foreach (SituacaoApurada situacao in dia.SituacoesApuradas)
						{
							XmlNode s = XmlSerializer.CreateChildElement(d, "situacao");
							XmlSerializer.UpdateAttribute(s, "idSituacao", situacao.IdSituacao);
							// Situation hours are written as hh:mm, which TimeSpan.Parse in Le
							// reads back.
							XmlSerializer.UpdateAttribute(s, "horas", situacao.Horas.ToString(@"hh\:mm"));
							XmlSerializer.UpdateAttribute(s, "idCustomExcedenteUtilizado", situacao.IdCustomExcedenteUtilizado ?? "");
						}
					}
					foreach (MovimentoBancoDeHoras movimento in funcionario.MovimentosBancoDeHoras)
					{
						XmlNode m = XmlSerializer.CreateChildElement(f, "movimentoBH");
						XmlSerializer.UpdateAttribute(m, "data", movimento.Data.Date);
						XmlSerializer.UpdateAttribute(m, "tipo", movimento.Tipo);
						// Movement hours and balances are written with TimeSpanToString and read
						// back by Horas.
						XmlSerializer.UpdateAttribute(m, "horas", TimeSpanHelper.TimeSpanToString(movimento.Horas));
						XmlSerializer.UpdateAttribute(m, "saldo", TimeSpanHelper.TimeSpanToString(movimento.Saldo));
					}
				}
			}

			/// <summary>
			/// A leading "-" makes the value negative, and the first two parts are read as hours
			/// and minutes. Example: "-12:30" gives 12h30 negated. The hours part is an int, so
			/// "30:15" gives 1 day 6:15. Text without ":" throws.
			/// </summary>
			private static TimeSpan Horas(string texto)
			{
				bool negativo = texto.StartsWith("-");
				string[] partes = texto.TrimStart('-').Split(':');
				TimeSpan valor = new TimeSpan(int.Parse(partes[0]), int.Parse(partes[1]), 0);
				return negativo ? valor.Negate() : valor;
			}

			// An apuração is stored under the id of its calculation.
			protected override bool EhInclusao(FuncionariosApuradosList lista)
			{
				return false;
			}

			protected override void SetId(FuncionariosApuradosList lista, long id)
			{
				throw new InvalidOperationException("A apuração é gravada pelo id do seu cálculo.");
			}
		}

		/// <summary>
		/// Root element "apuracoes", one "apuracao" element per entry, keyed by the "idCalculo"
		/// attribute.
		/// </summary>
		private static readonly XmlObjectCacheAllControl cache =
			new XmlObjectCacheAllControl(new ApuracaoCacheAssistant(), "apuracoes", "apuracao", "idCalculo");

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "apuracoes.xml");
		}

		public static FuncionariosApuradosList[] Busca(AbreEmpresaResult empresa)
		{
			// The lists are returned sorted by IdCalculo.
			return ((FuncionariosApuradosList[])cache[LocalArquivo(empresa)].GetAll(typeof(FuncionariosApuradosList))).OrderBy(l => l.IdCalculo).ToArray();
		}

		/// <summary>The apuração of the calculation, or null.</summary>
		public static FuncionariosApuradosList Le(AbreEmpresaResult empresa, uint idCalculo)
		{
			return (FuncionariosApuradosList)cache[LocalArquivo(empresa)].Get(idCalculo);
		}

		/// <summary>Stores the apuração under the id of its calculation (in place of the one there).</summary>
		public static void Grava(AbreEmpresaResult empresa, FuncionariosApuradosList lista)
		{
			// Saving under IdCalculo puts this list in place of any list stored for the same
			// calculation.
			cache[LocalArquivo(empresa)].Save(lista.IdCalculo, lista);
		}

		public static bool Exclui(AbreEmpresaResult empresa, uint idCalculo)
		{
			return cache[LocalArquivo(empresa)].Delete(idCalculo);
		}
	}
}
