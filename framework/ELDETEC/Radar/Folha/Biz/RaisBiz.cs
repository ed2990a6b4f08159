using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using WK;
using WK.Remoting;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The RAIS of the companies: the remunerations each declares (rais.xml in its folder,
	/// &lt;rais anoBase&gt; with &lt;funcionario id&gt; and its &lt;remuneracao mes valor&gt;).
	/// </summary>
	public class RaisBiz : BaseBiz
	{
		public RaisBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// Compares, in each company, each employee's remuneration of each month of the base year in
		/// the RAIS with his pay in the payroll (the proventos of his sheets in the calculations of
		/// that month, simulations left out); the differences are written to raisdif.txt in the
		/// folder of caminho, which stays empty when there are none. funcionarios (empty or null:
		/// all) limits the employees.
		/// </summary>
		public void ConsisteValoresRais(Rais rais, AbreEmpresaResult[] empresas, uint[] funcionarios, RemoteEventHandler progresso, string caminho)
		{
			StringBuilder diferencas = new StringBuilder();
			ProgressEventArgs evento = new ProgressEventArgs();
			for (int i = 0; i < empresas.Length; i++)
			{
				AbreEmpresaResult empresa = empresas[i];
				Informa(progresso, evento, i, empresas.Length, "Consistindo a RAIS da empresa " + empresa.Empresa + "...", false);
				Dictionary<uint, decimal[]> declarados = Declarados(empresa, rais.AnoBase);
				Dictionary<uint, decimal[]> pagos = Pagos(empresa, rais.AnoBase);
				foreach (uint id in declarados.Keys.Union(pagos.Keys).Where(f => funcionarios == null || funcionarios.Length == 0 || funcionarios.Contains(f)).OrderBy(f => f))
				{
					decimal[] declarado = declarados.ContainsKey(id) ? declarados[id] : new decimal[12];
					decimal[] pago = pagos.ContainsKey(id) ? pagos[id] : new decimal[12];
					Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, id);
					for (int mes = 0; mes < 12; mes++)
						if (declarado[mes] != pago[mes])
							diferencas.AppendLine(String.Format("Empresa {0} - {1} - {2} - {3:D2}/{4}: RAIS {5:N2}, folha {6:N2}", empresa.Empresa,
								funcionario != null ? funcionario.Codigo.ToString() : id.ToString(), funcionario != null ? funcionario.Nome : "", mes + 1, rais.AnoBase, declarado[mes], pago[mes]));
				}
			}
			File.WriteAllText(Path.Combine(Directory.GetParent(caminho).FullName, "raisdif.txt"), diferencas.ToString());
			Informa(progresso, evento, empresas.Length, empresas.Length, "Consistência da RAIS concluída.", true);
		}

		/// <summary>Each employee's remuneration of each month (0: January) that the RAIS of the base year declares.</summary>
		public static Dictionary<uint, decimal[]> Declarados(AbreEmpresaResult empresa, ushort anoBase)
		{
			Dictionary<uint, decimal[]> declarados = new Dictionary<uint, decimal[]>();
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Radar, empresa) + "rais.xml";
			if (!File.Exists(arquivo))
				return declarados;
			foreach (XElement raiz in XDocument.Load(arquivo).Root.DescendantsAndSelf("rais").Where(r => (int?)r.Attribute("anoBase") == anoBase))
				foreach (XElement funcionario in raiz.Elements("funcionario"))
				{
					uint id = (uint)funcionario.Attribute("id");
					if (!declarados.ContainsKey(id))
						declarados[id] = new decimal[12];
					foreach (XElement remuneracao in funcionario.Elements("remuneracao"))
						declarados[id][(int)remuneracao.Attribute("mes") - 1] += decimal.Parse((string)remuneracao.Attribute("valor"), CultureInfo.InvariantCulture);
				}
			return declarados;
		}

		private static Dictionary<uint, decimal[]> Pagos(AbreEmpresaResult empresa, ushort anoBase)
		{
			Dictionary<uint, decimal[]> pagos = new Dictionary<uint, decimal[]>();
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa).Where(c => c.Competencia.Ano == anoBase && !c.Simulado).ToDictionary(c => c.Id);
			foreach (FolhaFuncionario folha in FolhaFuncionarioDataService.Instance.Busca(empresa).Where(f => f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo)))
			{
				if (!pagos.ContainsKey(folha.IdFuncionario))
					pagos[folha.IdFuncionario] = new decimal[12];
				pagos[folha.IdFuncionario][calculos[folha.IdCalculo].Competencia.Mes - 1] += folha.TotalProventos;
			}
			return pagos;
		}

		private static void Informa(RemoteEventHandler handler, ProgressEventArgs evento, int posicao, int total, string mensagem, bool finalizado)
		{
			if (handler == null)
				return;
			evento.Posicao = posicao;
			evento.Total = total;
			evento.Mensagem = mensagem;
			evento.Finalizado = finalizado;
			handler(null, evento);
		}
	}
}
