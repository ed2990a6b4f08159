using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The NIS file asked for (Legais > Cadastro NIS > Arquivo): the employees, or the office's
	/// companies (EmpresaBiro), its date, layout, kind, responsible person and the folder it goes to.
	/// </summary>
	[Serializable]
	public class FiltroNIS
	{
		public FiltroNIS()
		{
		}

		/// <summary>A copy of the filter (SeparaFiltroMultiEmpresa gives one per company of the branches).</summary>
		public FiltroNIS(FiltroNIS outro)
		{
			IdsFuncionarios = outro.IdsFuncionarios;
			Empresas = outro.Empresas;
			EmpresaBiro = outro.EmpresaBiro;
			DataGeracao = outro.DataGeracao;
			TipoNIS = outro.TipoNIS;
			TipoRemessa = outro.TipoRemessa;
			Responsavel = outro.Responsavel;
			IdResponsavel = outro.IdResponsavel;
			LocalArquivo = outro.LocalArquivo;
			TipoArquivo = outro.TipoArquivo;
			IdMatrizMultiEmpresa = outro.IdMatrizMultiEmpresa;
			RazaoSocialMatriz = outro.RazaoSocialMatriz;
			FuncsPorEmpresa = outro.FuncsPorEmpresa;
		}

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

		/// <summary>One file for the office's companies (multi-company).</summary>
		public bool EmpresaBiro { get; set; }

		public DateTime DataGeracao { get; set; } = DateTime.Today;

		public TipoLeiauteNIS TipoNIS { get; set; }

		public TipoRemessaNIS TipoRemessa { get; set; }

		[XmlIgnore]
		public Responsavel Responsavel { get; set; }

		public uint IdResponsavel { get; set; }

		/// <summary>The folder the file is written to, as the user chose it.</summary>
		public string LocalArquivo { get; set; } = string.Empty;

		public TipoArquivoNIS TipoArquivo { get; set; }

		/// <summary>The head branch of the company of the file, when one file is written per company.</summary>
		public ushort IdMatrizMultiEmpresa { get; set; }

		public string RazaoSocialMatriz { get; set; } = string.Empty;

		/// <summary>The employees of each company (EmpresaBiro), by the company's code.</summary>
		[XmlIgnore]
		public Dictionary<string, List<uint>> FuncsPorEmpresa { get; set; }
	}
}
