using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The certificates and exams of the employees (EXS): one line per certificate of each employee of the
	/// filter (its date in the period, its kind, with one of the exams chosen), with its validity and exams.
	/// </summary>
	public class DocumentoAtestadosExames : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		/// <summary>The filter of the employees' certificates and exams.</summary>
		public class AtestadosExamesFiltro
		{
			/// <summary>The exams (none: any).</summary>
			public ushort[] IdsExames { get; set; } = new ushort[0];

			/// <summary>The kind of certificate (0: any).</summary>
			public TipoAtestadoExame TipoAtestado { get; set; }

			/// <summary>The mandatory exams count as chosen too.</summary>
			public bool IncluirExamesObrigatorios { get; set; }

			public DateTime DataInicial { get; set; }

			public DateTime DataFinal { get; set; }

			public uint[] IdFuncionarios { get; set; } = new uint[0];

			/// <summary>Every employee of each company chosen (else IdFuncionarios of the open one).</summary>
			public bool MultiEmpresa { get; set; }

			[XmlIgnore]
			public AbreEmpresaResult[] Empresas { get; set; }

			/// <summary>One report per company, each in its own window.</summary>
			public bool GerarMultiJanelas { get; set; }
		}

		private AtestadosExamesFiltro filtro = new AtestadosExamesFiltro();

		public void SetFiltro(AtestadosExamesFiltro filtro)
		{
			this.filtro = filtro ?? new AtestadosExamesFiltro();
		}

		/// <summary>The filter given apart (an unattended export): of the document's filter type.</summary>
		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((AtestadosExamesFiltro)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			bool empresaAberta = RadarInstance.EmpresaAtual != null && RadarInstance.EmpresaAtual.Empresa == empresa.Empresa;
			uint[] ids = filtro.IdFuncionarios ?? new uint[0];
			Dictionary<ushort, Exame> exames = new ExameBiz(empresa).Busca().GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			HashSet<ushort> escolhidos = new HashSet<ushort>(filtro.IdsExames ?? new ushort[0]);
			if (filtro.IncluirExamesObrigatorios && escolhidos.Count > 0)
				escolhidos.UnionWith(exames.Values.Where(e => e.Obrigatorio).Select(e => e.Id));
			DateTime inicio = filtro.DataInicial == DateTime.MinValue ? DateTime.MinValue : filtro.DataInicial.Date;
			DateTime fim = filtro.DataFinal == DateTime.MinValue ? DateTime.MaxValue : filtro.DataFinal.Date;
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("Código\tNome\tData\tTipo\tValidade\tExames");
			int linhas = 0;
			foreach (Funcionario funcionario in new FuncionarioBiz(empresa).Busca().Where(f => (filtro.MultiEmpresa && !empresaAberta) || ids.Contains(f.Id)).OrderBy(f => f.Codigo))
			{
				FuncionarioFolhaInformacaoAdicional folha = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
				if (folha == null)
					continue;
				foreach (AtestadoFuncionario atestado in folha.GetAtestados().Where(a => a.Data.Date >= inicio && a.Data.Date <= fim
					&& (filtro.TipoAtestado == 0 || a.TipoAtestado == filtro.TipoAtestado)
					&& (escolhidos.Count == 0 || a.Exames.Any(e => escolhidos.Contains(e.Id)))).OrderBy(a => a.Data))
				{
					texto.AppendLine(string.Join("\t", funcionario.Codigo.ToString(CultureInfo.InvariantCulture), funcionario.Nome,
						StringHelper.FormatDateTimeToString(atestado.Data), EnumHelper.GetDescricao(atestado.TipoAtestado),
						StringHelper.FormatDateTimeToString(atestado.Validade, true, true),
						string.Join(", ", atestado.Exames.Select(e => exames.ContainsKey(e.Id) ? exames[e.Id].Descricao : e.Id.ToString(CultureInfo.InvariantCulture)))));
					linhas++;
				}
			}
			if (linhas == 0)
				return string.Empty;
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "AtestadosExames" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
