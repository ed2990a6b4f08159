using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Objetos;

namespace Folha
{
	/// <summary>
	/// What the SEFIP.RE and GRRF.re files (the CAIXA's public layouts) share: the responsible's header
	/// (record 00), the branch's record (10), the worker's identification and the closing record (90),
	/// and the file written, in ASCII, in the folder chosen. The CAGED, RAIS, DIRF and MANAD files take
	/// from here the responsible, the address, the CBO and the writing.
	/// </summary>
	internal abstract class ArquivoFGTS
	{
		private readonly MunicipioBiz municipioBiz;

		protected ArquivoFGTS(AbreEmpresaResult empresa, Responsavel responsavel)
		{
			Empresa = empresa;
			Responsavel = responsavel;
			municipioBiz = new MunicipioBiz(empresa);
		}

		protected AbreEmpresaResult Empresa { get; private set; }

		protected Responsavel Responsavel { get; private set; }

		/// <summary>Positions 1-291 of the header: the kind of file (1 GFIP, 2 GRRF) and the responsible.</summary>
		protected RegistroFGTS Cabecalho(string tipoRemessa)
		{
			Endereco endereco = Responsavel.Endereco;
			return new RegistroFGTS("00").Brancos(51).Texto(tipoRemessa, 1)
				.Numero(CodigoInscricao(Responsavel.TipoInscricao), 1).Numero(Responsavel.NumeroInscricao, 14)
				.Texto(Responsavel.Nome, 30).Texto(Responsavel.NomeContato, 20).Texto(Logradouro(endereco), 50)
				.Texto(endereco.Bairro, 20).Numero(endereco.CEP, 8).Texto(Cidade(endereco), 20).Texto(UF(endereco), 2)
				.Numero(Telefone(Responsavel.Telefone), 12).Texto(Responsavel.EmailContato, 60);
		}

		/// <summary>Positions 1-205 of the branch's record: its inscription, name, address and phone (of the branch's register: the payroll's copy has none).</summary>
		protected RegistroFGTS Empresa10(Filial filial)
		{
			Filial cadastro = new FilialBiz(Empresa).Le(filial.Id) ?? filial;
			Endereco endereco = cadastro.Endereco;
			return Inscricao(new RegistroFGTS("10"), filial).Zeros(36).Texto(filial.RazaoSocial, 40).Texto(Logradouro(endereco), 50)
				.Texto(endereco.Bairro, 20).Numero(endereco.CEP, 8).Texto(Cidade(endereco), 20).Texto(UF(endereco), 2)
				.Numero(Telefone(cadastro.Telefone), 12);
		}

		/// <summary>Positions 1-123 of a worker's record: the branch, no tomador, PIS, admission, category and name.</summary>
		protected static RegistroFGTS Trabalhador(string tipo, Filial filial, Funcionario funcionario)
		{
			return Inscricao(new RegistroFGTS(tipo), filial).Brancos(15).Numero(funcionario.PisPasep, 11).Data(funcionario.DataAdmissao)
				.Texto(Categoria(funcionario), 2).Texto(funcionario.Nome, 70);
		}

		protected static RegistroFGTS Inscricao(RegistroFGTS registro, Filial filial)
		{
			bool juridica = filial.TipoPessoa == TipoPessoa.Juridica;
			return registro.Numero(juridica ? 1 : 2, 1).Numero(juridica ? filial.CPF_CNPJ : filial.CEI, 14);
		}

		/// <summary>The closing record: 51 nines.</summary>
		protected static string Fim()
		{
			return new RegistroFGTS("90").Texto(new string('9', 51), 51).Brancos(306).ToString();
		}

		/// <summary>Writes the lines as the file nome of the folder (in ASCII unless told); its full path.</summary>
		protected static string Grava(string pasta, string nome, IEnumerable<string> linhas, Encoding codificacao = null)
		{
			Directory.CreateDirectory(pasta);
			string arquivo = Path.GetFullPath(Path.Combine(pasta, nome));
			File.WriteAllText(arquivo, string.Join("\r\n", linhas) + "\r\n", codificacao ?? Encoding.ASCII);
			return arquivo;
		}

		/// <summary>The movements whose FGTS the GRRF collects (dismissals by the employer, and others).</summary>
		protected static readonly string[] CodigosGRRF = { "I1", "I2", "I3", "I4", "L" };

		/// <summary>A sheet of a collective agreement's or dissídio's differences.</summary>
		protected static bool EhDissidio(Calculo calculo)
		{
			return calculo.TipoFolha == TipoFolha.Dissidio
				|| (calculo.TipoFolha == TipoFolha.Complementar && calculo.TipoMotivoComplementar == TipoMotivoComplementar.Dissidio);
		}

		protected static decimal Soma(IEnumerable<FolhaFuncionario> folhas, TipoAcumulador tipo, bool valorBase)
		{
			return folhas.Select(f => f.GetTotalizador(tipo)).Where(t => t != null).Sum(t => valorBase ? t.ValorBase : t.ValorCalculado);
		}

		/// <summary>The digits of the CBO of the employee's position (empty: none).</summary>
		protected string CBO(Funcionario funcionario)
		{
			Cargo cargo = funcionario.IdCargo == 0 ? null : new CargoBiz(Empresa).Le(funcionario.IdCargo);
			return cargo == null ? string.Empty : cargo.CodigoCBO.OnlyNumbers();
		}

		/// <summary>
		/// The SEFIP category of the employee's eSocial category: 07 apprentice, 06 domestic, 04 fixed-term
		/// contract (Lei 9.601/98), 05 and 11 directors with and without FGTS, else 01 employee.
		/// </summary>
		protected static string Categoria(Funcionario funcionario)
		{
			switch (funcionario.CodigoCategoria)
			{
				case 103: return "07";
				case 104: return "06";
				case 105: return "04";
				case 721: return "05";
				case 722: return "11";
			}
			return funcionario.CodigoVinculo == 80 ? "11" : "01";
		}

		private static int CodigoInscricao(TipoInscricao tipo)
		{
			return tipo == TipoInscricao.CNPJ ? 1 : tipo == TipoInscricao.CEI ? 2 : 3;
		}

		protected static string Logradouro(Endereco endereco)
		{
			string logradouro = (endereco.TipoLogradouro == TipoLogradouro.Nenhum ? string.Empty : endereco.TipoLogradouro + " ") + endereco.Logradouro;
			if (endereco.Numero != 0)
				logradouro += ", " + endereco.Numero;
			return (logradouro + " " + endereco.Complemento).Trim();
		}

		protected string Cidade(Endereco endereco)
		{
			Municipio municipio = municipioBiz.Le(endereco.IdCidade);
			return municipio == null ? string.Empty : municipio.Nome;
		}

		protected string UF(Endereco endereco)
		{
			Municipio municipio = municipioBiz.Le(endereco.IdCidade);
			return municipio == null ? endereco.UF : municipio.UF;
		}

		protected static string Telefone(Telefone telefone)
		{
			return telefone.Numero == 0 ? string.Empty : telefone.DDD.ToString("0000") + telefone.Numero.ToString("00000000");
		}
	}
}
