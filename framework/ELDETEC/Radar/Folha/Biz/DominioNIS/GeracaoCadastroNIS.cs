using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz.DominioNIS.TiposRegistroLogico;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz.DominioNIS
{
	/// <summary>
	/// Writes the NIS file (Cadastro NIS) of the employees without NIS and keeps the files written
	/// (nis.xml) and the return files read (NIS folder) of the company.
	/// The file has one line of 280 characters per field (registro lógico): 0-8 line number,
	/// 9-22 company's CNPJ/CEI, 23-30 date, 31-32 version, 33-39 employee's code, 40-41 kind of record
	/// (00 file, 01 company, 02 employee, 98 end of company, 99 end of file), 42-44 operation, 45-48
	/// field, 49-50 sequence, 53-232 content, 265-275 NIS and 276-279 return code (the return file
	/// gives the last two; NISForm reads them). The NIS field (0902) opens each employee's record, and
	/// closes it in the file of many companies (complete layout), as NISForm reads the return of each.
	/// </summary>
	public class GeracaoCadastroNIS : BaseBiz, IDisposable
	{
		private NIS leiaute;

		public GeracaoCadastroNIS(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		#region Registros gravados

		/// <summary>The records of the company: its own (generating or single, proprios) or those of files of many companies generated in another base.</summary>
		public NIS[] Busca(bool proprios)
		{
			return Le(Empresa.Empresa).Where(n => proprios ? n.IdGerador == 0 : n.IdGerador != 0).OrderBy(n => n.Id).ToArray();
		}

		/// <summary>The generating record idGerador of the company, or null.</summary>
		public NIS LeGerador(string empresa, uint idGerador)
		{
			return Le(empresa).FirstOrDefault(n => n.Id == idGerador);
		}

		/// <summary>The latest version of the original file of the date, layout and kind stored in the company, or null.</summary>
		public NIS Existe(string empresa, DateTime data, TipoLeiauteNIS tipoNIS, TipoArquivoNIS tipoArquivo, bool empresaBiro, ushort idMatrizMultiEmpresa)
		{
			return Le(empresa).Where(n => n.TipoRemessa == TipoRemessaNIS.Original && n.Data.Date == data.Date && n.TipoNIS == tipoNIS
					&& n.TipoArquivo == tipoArquivo
					&& (empresaBiro ? n.EmpresaBiro || n.Biro : !n.EmpresaBiro && !n.Biro && n.IdMatrizMultiEmpresa == idMatrizMultiEmpresa))
				.OrderBy(n => n.Versao).LastOrDefault();
		}

		public void Grava(ref NIS nis)
		{
			Grava(Empresa.Empresa, ref nis);
		}

		public void Grava(AbreEmpresaResult empresa, ref NIS nis)
		{
			Grava(empresa.Empresa, ref nis);
		}

		/// <summary>Stores the record in the company (a new one gets the next id).</summary>
		public void Grava(string empresa, ref NIS nis)
		{
			string arquivo = GetArquivo(empresa);
			XDocument documento = File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("niss"));
			if (nis.Id == 0)
				nis.Id = documento.Root.Elements("nis").Select(e => (uint)e.Attribute("id")).DefaultIfEmpty(0u).Max() + 1;
			uint id = nis.Id;
			documento.Root.Elements("nis").Where(e => (uint)e.Attribute("id") == id).Remove();
			documento.Root.Add(Escreve(nis));
			Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
			documento.Save(arquivo);
		}

		/// <summary>Removes the record (from the company that generated it).</summary>
		public void Exclui(NIS nis)
		{
			Exclui(nis.Empresa, n => n.Id == nis.Id);
		}

		/// <summary>Removes from the company the records that point to the generating record.</summary>
		public void ExcluiGerador(string empresa, NIS gerador)
		{
			Exclui(empresa, n => n.IdGerador == gerador.Id && n.Empresa == gerador.Empresa);
		}

		private void Exclui(string empresa, Func<NIS, bool> condicao)
		{
			string arquivo = GetArquivo(empresa);
			if (!File.Exists(arquivo))
				return;
			XDocument documento = XDocument.Load(arquivo);
			documento.Root.Elements("nis").Where(e => condicao(Le(e))).Remove();
			documento.Save(arquivo);
		}

		#endregion

		#region Arquivos de retorno

		public bool ExisteRetorno(string arquivo)
		{
			return File.Exists(GetArquivoRetorno(arquivo));
		}

		public string LeRetorno(string arquivo)
		{
			return File.ReadAllText(GetArquivoRetorno(arquivo), Encoding.Default);
		}

		/// <summary>Keeps the return file's content in the company's NIS folder.</summary>
		public void GravaRetorno(string arquivo, string conteudo)
		{
			string caminho = GetArquivoRetorno(arquivo);
			Directory.CreateDirectory(Path.GetDirectoryName(caminho));
			File.WriteAllBytes(caminho, Encoding.Default.GetBytes(conteudo ?? string.Empty));
		}

		private string GetArquivoRetorno(string arquivo)
		{
			return Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa), "NIS", arquivo);
		}

		#endregion

		#region Geração

		/// <summary>The file of the filter: its name and version (the caller may change the version before Gera).</summary>
		public NIS LeiauteNIS(FiltroNIS filtro)
		{
			if (leiaute == null)
				leiaute = new NIS { Versao = 1 };
			leiaute.Empresa = Empresa.Empresa;
			leiaute.Data = filtro.DataGeracao;
			leiaute.TipoNIS = filtro.TipoNIS;
			leiaute.TipoArquivo = filtro.TipoArquivo;
			leiaute.IdMatrizMultiEmpresa = filtro.IdMatrizMultiEmpresa;
			return leiaute;
		}

		public bool ExisteArquivo(FiltroNIS filtro)
		{
			return File.Exists(GetCaminhoArquivo(filtro));
		}

		public void ExcluiArquivo(FiltroNIS filtro)
		{
			string arquivo = GetCaminhoArquivo(filtro);
			if (File.Exists(arquivo))
				File.Delete(arquivo);
		}

		private string GetCaminhoArquivo(FiltroNIS filtro)
		{
			return Path.Combine(filtro.LocalArquivo ?? string.Empty, LeiauteNIS(filtro).ArquivoFormatado);
		}

		/// <summary>
		/// Writes the file of the filter's employees that have no NIS (per company and branch) and
		/// gives the employees written; the problems found go to erros (an Erro leaves the employee out).
		/// Nothing is written when no employee can be.
		/// </summary>
		public InfoNISGravacao Gera(FiltroNIS filtro, ref List<CadastroNISException> erros)
		{
			NIS nis = LeiauteNIS(filtro);
			InfoNISGravacao info = new InfoNISGravacao { Versao = nis.Versao };
			List<string> linhas = new List<string>();
			string inscricaoArquivo = string.Empty;
			int funcionariosArquivo = 0;

			foreach (AbreEmpresaResult empresa in GetEmpresas(filtro))
			{
				Funcionario[] funcionarios = GetFuncionarios(filtro, empresa);
				using (FilialBiz filialBiz = new FilialBiz(empresa))
				{
					foreach (IGrouping<ushort, Funcionario> porFilial in funcionarios.GroupBy(f => f.IdFilial).OrderBy(g => g.Key))
					{
						Filial filial = filialBiz.Le(porFilial.Key);
						if (filial == null)
							continue;
						bool juridica = filial.TipoPessoa == TipoPessoa.Juridica;
						string inscricao = (juridica ? filial.CPF_CNPJ : filial.CEI ?? string.Empty).OnlyNumbers();
						string campoInscricao = juridica ? "0378" : "0379";
						List<string> linhasFilial = new List<string>();
						foreach (Funcionario funcionario in porFilial.OrderBy(f => f.Codigo))
						{
							if (!Valida(funcionario, erros))
								continue;
							string cpf = funcionario.CPF.OnlyNumbers();
							if (!filtro.EmpresaBiro)
								linhasFilial.Add(Linha(inscricao, nis, funcionario.Codigo, "02", "0902", string.Empty));
							linhasFilial.Add(Linha(inscricao, nis, funcionario.Codigo, "02", "0370", cpf));
							linhasFilial.Add(Linha(inscricao, nis, funcionario.Codigo, "02", "0371", funcionario.Nome.ToUpperInvariant()));
							linhasFilial.Add(Linha(inscricao, nis, funcionario.Codigo, "02", "0372", funcionario.DataNascimento.ToString("ddMMyyyy")));
							linhasFilial.Add(Linha(inscricao, nis, funcionario.Codigo, "02", "0373", funcionario.Sexo == TipoSexo.Feminino ? "F" : "M"));
							linhasFilial.Add(Linha(inscricao, nis, funcionario.Codigo, "02", "0374", funcionario.DataAdmissao.ToString("ddMMyyyy")));
							if (filtro.EmpresaBiro)
								linhasFilial.Add(Linha(inscricao, nis, funcionario.Codigo, "02", "0902", string.Empty));
							info.AdicionaFuncionario(empresa.Empresa, funcionario.Id);
							funcionariosArquivo++;
						}
						if (linhasFilial.Count == 0)
							continue;
						if (inscricaoArquivo.Length == 0)
							inscricaoArquivo = inscricao;
						linhas.Add(Linha(inscricao, nis, 0, "01", campoInscricao, inscricao));
						linhas.Add(Linha(inscricao, nis, 0, "01", "0377", filial.RazaoSocial.ToUpperInvariant()));
						linhas.AddRange(linhasFilial);
						linhas.Add(Linha(inscricao, nis, 0, "98", campoInscricao, inscricao));
					}
				}
			}

			if (funcionariosArquivo == 0)
				return info;

			List<string> arquivo = new List<string>();
			arquivo.Add(Linha(inscricaoArquivo, nis, 0, "00", "0910", filtro.TipoArquivo == TipoArquivoNIS.Dominio ? "DOMINIO" : "INTERCOMUNICACAO"));
			arquivo.Add(Linha(inscricaoArquivo, nis, 0, "00", "0911", filtro.Responsavel != null ? filtro.Responsavel.Nome.ToUpperInvariant() : string.Empty));
			arquivo.Add(Linha(inscricaoArquivo, nis, 0, "00", "0913", filtro.TipoNIS == TipoLeiauteNIS.Completo ? "0003" : "0001"));
			arquivo.Add(Linha(inscricaoArquivo, nis, 0, "00", "0914", filtro.TipoRemessa == TipoRemessaNIS.Retificador ? "2" : "1"));
			arquivo.AddRange(linhas);
			arquivo.Add(Linha(inscricaoArquivo, nis, 0, "99", "0908", funcionariosArquivo.ToString()));
			arquivo.Add(Linha(inscricaoArquivo, nis, 0, "99", "0912", (arquivo.Count + 1).ToString()));
			for (int i = 0; i < arquivo.Count; i++)
				arquivo[i] = (i + 1).ToString("000000000") + arquivo[i].Substring(9);

			string caminho = GetCaminhoArquivo(filtro);
			string pasta = Path.GetDirectoryName(Path.GetFullPath(caminho));
			Directory.CreateDirectory(pasta);
			File.WriteAllBytes(caminho, Encoding.Default.GetBytes(string.Join("\r\n", arquivo) + "\r\n"));
			info.Arquivo = Path.GetFullPath(caminho);
			return info;
		}

		/// <summary>An employee with NIS is left out with a warning; one without CPF, name or birth date with an error.</summary>
		private static bool Valida(Funcionario funcionario, List<CadastroNISException> erros)
		{
			if (funcionario.PisPasep.OnlyNumbers().ParaUlong() > 0)
			{
				erros.Add(new CadastroNISException(TipoConsistencia.Advertencia, "Inclusão", funcionario.Codigo, funcionario.Nome,
					"0902", "NIS", funcionario.PisPasep, "Empregado já possui NIS; não foi incluído no arquivo."));
				return false;
			}
			bool valido = true;
			if (!InscricaoHelper.EhCPFValido(funcionario.CPF))
			{
				erros.Add(new CadastroNISException(TipoConsistencia.Erro, "Inclusão", funcionario.Codigo, funcionario.Nome,
					"0370", "CPF", funcionario.CPF, "CPF não informado ou inválido."));
				valido = false;
			}
			if (string.IsNullOrEmpty(funcionario.Nome))
			{
				erros.Add(new CadastroNISException(TipoConsistencia.Erro, "Inclusão", funcionario.Codigo, funcionario.Nome,
					"0371", "Nome", string.Empty, "Nome não informado."));
				valido = false;
			}
			if (funcionario.DataNascimento == DateTime.MinValue)
			{
				erros.Add(new CadastroNISException(TipoConsistencia.Erro, "Inclusão", funcionario.Codigo, funcionario.Nome,
					"0372", "Data de nascimento", string.Empty, "Data de nascimento não informada."));
				valido = false;
			}
			return valido;
		}

		private static string Linha(string inscricao, NIS nis, uint codigoFuncionario, string tipoRegistro, string campo, string conteudo)
		{
			StringBuilder linha = new StringBuilder(280);
			linha.Append(new string('0', 9));
			linha.Append(inscricao.PadLeft(14, '0').Substring(0, 14));
			linha.Append(nis.Data.ToString("yyyyMMdd"));
			linha.Append((nis.Versao % 100).ToString("00"));
			linha.Append((codigoFuncionario % 10000000).ToString("0000000"));
			linha.Append(tipoRegistro);
			linha.Append(tipoRegistro == "02" ? "INC" : "   ");
			linha.Append(campo);
			linha.Append("00");
			linha.Append("  ");
			linha.Append((conteudo ?? string.Empty).PadRight(180).Substring(0, 180));
			linha.Append(new string(' ', 32));
			linha.Append(new string('0', 11));
			linha.Append("0000");
			return linha.ToString();
		}

		private IEnumerable<AbreEmpresaResult> GetEmpresas(FiltroNIS filtro)
		{
			if (filtro.EmpresaBiro && filtro.Empresas != null && filtro.Empresas.Length > 0)
				return filtro.Empresas;
			return new[] { Empresa };
		}

		/// <summary>The employees chosen for the company (all those not dismissed when none was).</summary>
		private Funcionario[] GetFuncionarios(FiltroNIS filtro, AbreEmpresaResult empresa)
		{
			List<uint> ids = null;
			if (filtro.EmpresaBiro && filtro.FuncsPorEmpresa != null)
				filtro.FuncsPorEmpresa.TryGetValue(empresa.Empresa, out ids);
			else if (!filtro.EmpresaBiro)
				ids = (filtro.IdsFuncionarios ?? new uint[0]).ToList();
			using (FuncionarioBiz biz = new FuncionarioBiz(empresa))
			{
				Funcionario[] todos = biz.Busca();
				if (ids == null || ids.Count == 0)
					return todos.Where(f => !f.EstaDemitido(filtro.DataGeracao)).ToArray();
				return todos.Where(f => ids.Contains(f.Id)).ToArray();
			}
		}

		#endregion

		#region nis.xml

		private static string GetArquivo(string empresa)
		{
			return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa) + "nis.xml";
		}

		private static IEnumerable<NIS> Le(string empresa)
		{
			string arquivo = GetArquivo(empresa);
			if (!File.Exists(arquivo))
				return new NIS[0];
			return XDocument.Load(arquivo).Root.Elements("nis").Select(Le).ToArray();
		}

		private static NIS Le(XElement e)
		{
			return new NIS
			{
				Id = (uint)e.Attribute("id"),
				Data = (DateTime)e.Attribute("data"),
				Empresa = (string)e.Attribute("empresa") ?? string.Empty,
				TipoNIS = Enumerado<TipoLeiauteNIS>(e, "tipoNIS"),
				TipoRemessa = Enumerado<TipoRemessaNIS>(e, "tipoRemessa"),
				TipoArquivo = Enumerado<TipoArquivoNIS>(e, "tipoArquivo"),
				Versao = (ushort)((int?)e.Attribute("versao") ?? 1),
				IdGerador = (uint?)e.Attribute("idGerador") ?? 0,
				IdOriginal = (uint?)e.Attribute("idOriginal") ?? 0,
				EmpresaBiro = (bool?)e.Attribute("empresaBiro") ?? false,
				Processado = (bool?)e.Attribute("processado") ?? false,
				Status = Enumerado<StatusProcessamentoNIS>(e, "status"),
				IdMatrizMultiEmpresa = (ushort)((int?)e.Attribute("idMatriz") ?? 0),
				IdsFuncionarios = e.Elements("funcionario").Select(f => (uint)f.Attribute("id")).ToList(),
				IdsFuncionariosComErro = e.Elements("erro").Select(f => (uint)f.Attribute("id")).ToList(),
				Empresas = e.Elements("empresa").Select(f => (string)f.Attribute("codigo")).ToList()
			};
		}

		private static T Enumerado<T>(XElement e, string atributo) where T : struct
		{
			T valor;
			return Enum.TryParse((string)e.Attribute(atributo), out valor) ? valor : default(T);
		}

		private static XElement Escreve(NIS nis)
		{
			return new XElement("nis", new XAttribute("id", nis.Id), new XAttribute("data", nis.Data.ToString("yyyy-MM-dd")),
				new XAttribute("empresa", nis.Empresa ?? string.Empty), new XAttribute("tipoNIS", nis.TipoNIS), new XAttribute("tipoRemessa", nis.TipoRemessa),
				new XAttribute("tipoArquivo", nis.TipoArquivo), new XAttribute("versao", nis.Versao), new XAttribute("idGerador", nis.IdGerador),
				new XAttribute("idOriginal", nis.IdOriginal), new XAttribute("empresaBiro", nis.EmpresaBiro), new XAttribute("processado", nis.Processado),
				new XAttribute("status", nis.Status), new XAttribute("idMatriz", nis.IdMatrizMultiEmpresa),
				nis.IdsFuncionarios.Select(id => new XElement("funcionario", new XAttribute("id", id))),
				nis.IdsFuncionariosComErro.Select(id => new XElement("erro", new XAttribute("id", id))),
				nis.Empresas.Select(codigo => new XElement("empresa", new XAttribute("codigo", codigo))));
		}

		#endregion
	}
}
