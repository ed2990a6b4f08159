using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ELDETEC.Radar.Relatorio.Leiaute
{
	/// <summary>
	/// The session of a layout's generator that documents fill in steps: AbreLeiaute chooses the
	/// model, Adiciona gives the records (of one company or many), SetNumeroPrintCopies the copies of
	/// each, Visualiza writes them all through
	/// the generator (IGeradorLeiaute.Gera), Finaliza ends the session.
	/// </summary>
	public static class GeradorLeiauteExtensoes
	{
		private class Sessao
		{
			public string Modelo = string.Empty;
			public AbreEmpresaResult Empresa;
			public int Copias = 1;
			public readonly List<IDictionary<string, string>> Registros = new List<IDictionary<string, string>>();
		}

		private static readonly ConditionalWeakTable<IGeradorLeiaute, Sessao> sessoes = new ConditionalWeakTable<IGeradorLeiaute, Sessao>();

		public static void AbreLeiaute(this IGeradorLeiaute gerador, string modelo)
		{
			sessoes.GetOrCreateValue(gerador).Modelo = modelo ?? string.Empty;
		}

		/// <summary>The copies of each record the document writes (less than one: one).</summary>
		public static void SetNumeroPrintCopies(this IGeradorLeiaute gerador, int copias)
		{
			sessoes.GetOrCreateValue(gerador).Copias = copias < 1 ? 1 : copias;
		}

		/// <summary>Adds the records of the company to the document.</summary>
		public static void Adiciona(this IGeradorLeiaute gerador, AbreEmpresaResult empresa, IEnumerable<IDictionary<string, string>> registros)
		{
			Sessao sessao = sessoes.GetOrCreateValue(gerador);
			if (sessao.Empresa == null)
				sessao.Empresa = empresa;
			sessao.Registros.AddRange(registros);
		}

		/// <summary>The records added so far.</summary>
		public static IList<IDictionary<string, string>> Registros(this IGeradorLeiaute gerador)
		{
			return sessoes.GetOrCreateValue(gerador).Registros.ToList();
		}

		/// <summary>Writes (shows) the records added in the model chosen; returns the file written, if any.</summary>
		public static string Visualiza(this IGeradorLeiaute gerador)
		{
			Sessao sessao = sessoes.GetOrCreateValue(gerador);
			IList<IDictionary<string, string>> registros = sessao.Copias <= 1 ? (IList<IDictionary<string, string>>)sessao.Registros
				: sessao.Registros.SelectMany(r => Enumerable.Repeat(r, sessao.Copias)).ToList();
			return gerador.Gera(sessao.Empresa ?? RadarInstance.EmpresaAtual, sessao.Modelo, registros);
		}

		/// <summary>Ends the session: the model and the records are let go.</summary>
		public static void Finaliza(this IGeradorLeiaute gerador)
		{
			sessoes.Remove(gerador);
		}
	}
}
