using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Ponto.Objetos.REPs;

namespace ELDETEC.Radar.Ponto.Biz.IntegRep
{
	/// <summary>
	/// Talks to the company's REPs over the network (the REP's Endereco, "host:porta", over HTTP):
	/// GET /afd?inicio=yyyyMMdd&amp;fim=yyyyMMdd gives the AFD of the punches of those days (its
	/// header, type 1, and a type 3 line per punch), GET /eventos (same days) the REP's own log, a
	/// line "E;yyyyMMddHHmm;código;descrição" per event and "F;PIS" per employee it holds.
	/// </summary>
	public class GerenciadorReps
	{
		private readonly AbreEmpresaResult empresa;

		public GerenciadorReps(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		/// <summary>
		/// Reads the REP's punches from inicio to fim and imports them into the employees' punches
		/// (by PIS; one already there or of a PIS without employee is left out, with its occurrence);
		/// logs gets the REP's own log of those days.
		/// </summary>
		public ResultadoImportacaoAfd ColetaMarcacoesRep(Rep rep, DateTime inicio, DateTime fim, out IList<LogRep> logs)
		{
			if (String.IsNullOrEmpty(rep.Endereco))
				throw new WKConsistenciaException(String.Format("O endereço do REP {0} - {1} não está cadastrado.", rep.Codigo, rep.Descricao));
			string periodo = String.Format("inicio={0:yyyyMMdd}&fim={1:yyyyMMdd}", inicio, fim);
			string[] afd = Le(rep, "afd?" + periodo);
			string cabecalho = afd.FirstOrDefault(l => l.Length >= 204 && l[9] == '1');
			if (cabecalho == null || cabecalho.Substring(187, 17) != rep.NumeroRep)
				throw new WKConsistenciaException(String.Format("O REP em {0} não é o REP {1} ({2}).", rep.Endereco, rep.Codigo, rep.NumeroRep));

			Dictionary<string, uint> porPis = new Dictionary<string, uint>();
			using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
				foreach (Funcionario funcionario in funcionarioBiz.Busca())
				{
					string pis = Pis(funcionario.PisPasep);
					if (pis.Length > 0 && !porPis.ContainsKey(pis))
						porPis.Add(pis, funcionario.Id);
				}

			ResultadoImportacaoAfd resultado = new ResultadoImportacaoAfd();
			using (MarcacaoBiz marcacaoBiz = new MarcacaoBiz(empresa))
				foreach (string linha in afd.Where(l => l.Length >= 34 && l[9] == '3'))
				{
					uint idFuncionario;
					if (!porPis.TryGetValue(Pis(linha.Substring(22, 12)), out idFuncionario))
					{
						resultado.QtdMarcacoesIgnoradas++;
						resultado.Ocorrencias.Add(new OcorrenciaException(String.Format("NSR {0}: PIS {1} sem empregado cadastrado.", linha.Substring(0, 9), linha.Substring(22, 12))));
						continue;
					}
					try
					{
						marcacaoBiz.Grava(new Marcacao
						{
							IdFuncionario = idFuncionario,
							Data = DateTime.ParseExact(linha.Substring(10, 8), "ddMMyyyy", CultureInfo.InvariantCulture),
							Hora = new TimeSpan(int.Parse(linha.Substring(18, 2)), int.Parse(linha.Substring(20, 2)), 0),
							IdRep = rep.Id,
							Nsr = uint.Parse(linha.Substring(0, 9))
						});
						resultado.QtdMarcacoesImportadas++;
					}
					catch (WKConsistenciaException ex)
					{
						resultado.QtdMarcacoesIgnoradas++;
						resultado.Ocorrencias.Add(new OcorrenciaException(String.Format("NSR {0}: {1}", linha.Substring(0, 9), ex.Message)));
					}
				}
			resultado.OcorreuImportacao = resultado.QtdMarcacoesImportadas > 0;

			List<EventoRep> eventos = new List<EventoRep>();
			List<string> funcionarios = new List<string>();
			foreach (string[] campos in Le(rep, "eventos?" + periodo).Select(l => l.Split(';')))
			{
				if (campos[0] == "E" && campos.Length >= 4)
					eventos.Add(new EventoRep { Data = DateTime.ParseExact(campos[1], "yyyyMMddHHmm", CultureInfo.InvariantCulture), Codigo = campos[2], Descricao = campos[3] });
				else if (campos[0] == "F" && campos.Length >= 2)
					funcionarios.Add(campos[1]);
			}
			logs = new List<LogRep>();
			if (eventos.Count > 0 || funcionarios.Count > 0)
				logs.Add(new LogRep(rep.Id, eventos, funcionarios));
			return resultado;
		}

		private static string[] Le(Rep rep, string caminho)
		{
			using (WebClient cliente = new WebClient { Encoding = Encoding.GetEncoding("ISO-8859-1") })
				return cliente.DownloadString("http://" + rep.Endereco + "/" + caminho)
					.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>The PIS with its digits only, without leading zeros.</summary>
		private static string Pis(string texto)
		{
			return new string((texto ?? "").Where(char.IsDigit).ToArray()).TrimStart('0');
		}
	}
}
