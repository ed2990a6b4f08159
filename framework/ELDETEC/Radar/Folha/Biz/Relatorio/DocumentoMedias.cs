using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The report of averages: for each employee of the filter's calculations, the items of average
	/// rules (DFMedia) of his pay sheet, with their reference and value.
	/// </summary>
	public class DocumentoMedias : IGeradorWKRel
	{
		private readonly MediaFiltroRel filtro;

		public DocumentoMedias(MediaFiltroRel filtro)
		{
			this.filtro = filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			RegraBiz regraBiz = new RegraBiz(empresa);
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("#" + EnumHelper.GetDescricao(filtro.TipoFolhaSelecionada) + " - " + filtro.CompetenciaCalculo);
			texto.AppendLine("Empregado\tNome\tRubrica\tDescrição\tReferência\tValor");
			int linhas = 0;
			foreach (FolhaFuncionario folha in FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto == 0 && filtro.IdCalculos.Contains(f.IdCalculo) && (filtro.Funcionarios.Length == 0 || filtro.Funcionarios.Contains(f.IdFuncionario))))
			{
				Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, folha.IdFuncionario);
				foreach (EventoCalculado item in folha.GetEventosCalculados())
				{
					Evento evento;
					if (!eventos.TryGetValue(item.IdEvento, out evento))
						continue;
					RegraDescricao regra = regraBiz.LeDescricao(evento);
					if (regra == null || regra.TipoMedia == TipoMedia.NaoAplica)
						continue;
					texto.AppendLine(String.Join("\t", funcionario != null ? funcionario.Codigo.ToString() : folha.IdFuncionario.ToString(), funcionario != null ? funcionario.Nome : string.Empty,
						evento.Codigo.ToString(), evento.Descricao, item.Referencia.ToString("N2", ptBR), item.ValorCalculado.ToString("N2", ptBR)));
					linhas++;
				}
			}
			if (linhas == 0)
				texto.AppendLine("\tNenhuma média calculada.\t\t\t\t");
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "Medias" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
