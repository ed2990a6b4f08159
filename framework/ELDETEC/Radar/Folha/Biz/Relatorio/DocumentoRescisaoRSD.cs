using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The file of unemployment insurance requests (RSD): a header with the company's CNPJ and the date,
	/// one record per terminated employee (CPF, PIS, name, admission, dismissal, motive, the last pay
	/// sheet's earnings) in fixed-width fields, and a trailer with the count. An employee without PIS is
	/// left out, with an occurrence.
	/// </summary>
	public static class DocumentoRescisaoRSD
	{
		/// <summary>The terminations of the file and where it is written (remembered by FiltroMemorizavelBiz).</summary>
		public class FiltroRescisaoRSD
		{
			public uint[] IdsFuncionarios { get; set; } = new uint[0];

			public bool SomenteRescisaoNormal { get; set; }

			public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

			public DateTime DataInicial { get; set; }

			public DateTime DataFinal { get; set; }

			public string LocalArquivoGerado { get; set; } = string.Empty;

			/// <summary>The search of the terminations: the employees, dismissed in the dates.</summary>
			[System.Xml.Serialization.XmlIgnore]
			public RescisaoFiltro RescisaoFiltro
			{
				get
				{
					RescisaoFiltro filtro = new RescisaoFiltro
					{
						DataInicial = DataInicial,
						DataFinal = DataFinal == DateTime.MinValue ? DateTime.MaxValue : DataFinal,
						SomenteRescisaoNormal = SomenteRescisaoNormal
					};
					filtro.AdicionaFuncionario(IdsFuncionarios ?? new uint[0]);
					return filtro;
				}
			}
		}

		/// <summary>Writes the file of the terminations in the open company; false when no record was written.</summary>
		public static bool Gera(Rescisao[] rescisoes, FiltroRescisaoRSD filtro, ref OcorrenciaCollection ocorrencias)
		{
			if (ocorrencias == null)
				ocorrencias = new OcorrenciaCollection();
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			Filial matriz = new FilialBiz(empresa).Busca().OrderBy(f => f.Codigo).FirstOrDefault();
			FolhaFuncionario[] folhas = FolhaFuncionarioDataService.Instance.Busca(empresa);
			Dictionary<uint, Rescisao> porFuncionario = rescisoes.GroupBy(r => r.IdFuncionario).ToDictionary(g => g.Key, g => g.OrderBy(r => r.DataDemissao).Last());
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("00" + Campo(matriz != null ? matriz.CPF_CNPJ : string.Empty, 14) + DateTimeHelper.Today.ToString("ddMMyyyy"));
			int registros = 0;
			foreach (Funcionario funcionario in global::ELDETEC.Radar.Folha.Relatorio.Leiaute.FuncionariosRelatorio.Busca(empresa, porFuncionario.Keys, filtro.TipoOrdenacaoFuncionario))
			{
				Rescisao rescisao = porFuncionario[funcionario.Id];
				if (string.IsNullOrEmpty(funcionario.PisPasep))
				{
					ocorrencias.Add(new OcorrenciaException(string.Format("O empregado {0} - {1} não tem PIS informado.", funcionario.Codigo, funcionario.Nome), empresa.Nome));
					continue;
				}
				FolhaFuncionario folha = folhas.Where(f => f.IdFuncionario == funcionario.Id && f.IdCentroCusto == 0 && f.TipoFolha == TipoFolha.Mensal)
					.OrderBy(f => f.Competencia).LastOrDefault();
				texto.AppendLine("01" + Campo(funcionario.CPF, 11) + Campo(funcionario.PisPasep, 11) + Campo(funcionario.Nome, 40)
					+ funcionario.DataAdmissao.ToString("ddMMyyyy") + rescisao.DataDemissao.ToString("ddMMyyyy") + rescisao.CodigoMotivo.ToString("00")
					+ ((long)Math.Round((folha != null ? folha.TotalProventos : 0m) * 100)).ToString("D10"));
				registros++;
			}
			texto.AppendLine("99" + registros.ToString("D6"));
			if (registros == 0)
				return false;
			File.WriteAllText(filtro.LocalArquivoGerado, texto.ToString(), Encoding.GetEncoding("ISO-8859-1"));
			return true;
		}

		/// <summary>The text in a field of the width: cut, or filled with spaces on the right.</summary>
		private static string Campo(string texto, int tamanho)
		{
			texto = texto ?? string.Empty;
			return texto.Length > tamanho ? texto.Substring(0, tamanho) : texto.PadRight(tamanho);
		}
	}
}
