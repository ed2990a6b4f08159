using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Ponto.Objetos.REPs;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>
	/// Operacionais - Reps (REP): the company's REPs (reps.xml) of the codes and branch chosen: description, branch,
	/// the REP's number, how its punches are read, where it answers, and the punches of marcacoes.xml it recorded.
	/// </summary>
	public class DocumentoRep : IGeradorWKRelExportacaoAutomatica, IDisposable
	{
		/// <summary>The codes (0: open) and the branch (0: all) of the REPs.</summary>
		public class FiltroDocumentoRep
		{
			public ushort CodigoInicial { get; set; }

			public ushort CodigoFinal { get; set; }

			public ushort IdFilial { get; set; }
		}

		private FiltroDocumentoRep filtro = new FiltroDocumentoRep();

		public void SetFiltro(FiltroDocumentoRep filtro)
		{
			this.filtro = filtro ?? new FiltroDocumentoRep();
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((FiltroDocumentoRep)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			Dictionary<ushort, Filial> filiais = FilialDataService.Instance.Busca(empresa).ToDictionary(f => f.Id);
			ILookup<ushort, Marcacao> marcacoes = new MarcacaoBiz(empresa).Busca().ToLookup(m => m.IdRep);
			List<string[]> linhas = new List<string[]>();
			foreach (Rep rep in new RepBiz(empresa).Busca()
				.Where(r => r.Codigo >= filtro.CodigoInicial && (filtro.CodigoFinal == 0 || r.Codigo <= filtro.CodigoFinal) && (filtro.IdFilial == 0 || r.IdFilial == filtro.IdFilial))
				.OrderBy(r => r.Codigo))
			{
				Filial filial;
				linhas.Add(new[] { rep.Codigo.ToString(), rep.Descricao, filiais.TryGetValue(rep.IdFilial, out filial) ? filial.Codigo.ToString() : rep.IdFilial.ToString(),
					rep.NumeroRep, EnumHelper.GetDescricao(rep.TipoIntegracao), rep.Endereco, rep.IpServidor, marcacoes[rep.Id].Count().ToString() });
			}
			return TextoWKRel.Grava(arquivoSaida, "REP", new[] { empresa.Nome, "Reps" },
				new[] { "Código", "Descrição do REP", "Filial", "Número do REP", "Integração", "Endereço na rede", "IP do servidor", "Marcações" }, linhas);
		}

		public void Dispose()
		{
		}
	}
}
