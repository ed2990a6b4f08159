using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Biz.Ocorrencias;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Helpers;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The eSocial qualificação cadastral file (the batch check of CPF, NIS, name and birth date):
	/// one line "CPF;NIS;NOME;DN" per employee (digits only, the name in capitals without accents, the
	/// date ddMMyyyy). An employee without a valid CPF, a NIS, a name or a birth date is left out and told.
	/// The processed return (D.CNS.CPF.002...PROCESSADO) gives back each line with the 17 result codes of the public
	/// layout; the file read is kept in the company's QualificacaoCadastral folder and the latest result of each CPF
	/// in its qualificacoes.xml.
	/// </summary>
	public class QualificacaoBiz : BaseBiz, IDisposable
	{
		public QualificacaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public InfoQualificacaoGravacao GeraArquivo(AbreEmpresaResult empresa, Funcionario[] funcionarios)
		{
			InfoQualificacaoGravacao info = new InfoQualificacaoGravacao(empresa.Empresa);
			StringBuilder dados = new StringBuilder();
			foreach (Funcionario funcionario in funcionarios)
			{
				string descricao = string.Format("{0} - {1}", funcionario.Codigo, funcionario.Nome);
				string cpf = funcionario.CPF.OnlyNumbers();
				string nis = funcionario.PisPasep.OnlyNumbers();
				string problema = !InscricaoHelper.EhCPFValido(cpf) ? string.Format("CPF não informado ou inválido ({0}).", funcionario.CPF)
					: nis.ParaUlong() == 0 ? "NIS (PIS/PASEP) não informado."
					: string.IsNullOrWhiteSpace(funcionario.Nome) ? "Nome não informado."
					: funcionario.DataNascimento == DateTime.MinValue ? "Data de nascimento não informada."
					: null;
				if (problema != null)
				{
					info.Ocorrencias.Add(new OcorrenciaEmpresaException(empresa.Empresa, descricao, problema));
					continue;
				}
				dados.Append(cpf).Append(';').Append(nis.PadLeft(11, '0')).Append(';')
					.Append(Nome(funcionario.Nome)).Append(';').Append(funcionario.DataNascimento.ToString("ddMMyyyy")).Append("\r\n");
			}
			info.Dados = dados.ToString();
			return info;
		}

		/// <summary>The lines of the processed return file, each with the company's employee of its CPF.</summary>
		public QualificacaoRetorno[] LeRetorno(string arquivo)
		{
			string nome = Path.GetFileName(arquivo);
			string[] linhas = File.ReadAllLines(arquivo, Encoding.Default).Where(l => l.Trim().Length > 0).ToArray();
			if (linhas.Length == 0)
				throw new WKConsistenciaException(string.Format("O arquivo {0} não tem registros.", nome));
			Funcionario[] funcionarios = new FuncionarioBiz(Empresa).Busca();
			DateTime data = DataRetorno(arquivo);
			List<QualificacaoRetorno> retornos = new List<QualificacaoRetorno>();
			for (int i = 0; i < linhas.Length; i++)
			{
				string[] campos = linhas[i].Split(';').Select(c => c.Trim()).ToArray();
				int codigo;
				if (campos.Length == 4)
					throw new WKConsistenciaException(string.Format("O arquivo {0} é o arquivo enviado (CPF;NIS;NOME;DN), não o seu retorno.", nome));
				if (campos.Length != 4 + QualificacaoRetorno.Verificacoes.Length || campos.Skip(4).Any(c => !int.TryParse(c, out codigo)))
					throw new WKConsistenciaException(string.Format("A linha {0} do arquivo {1} não está no leiaute do retorno da Qualificação Cadastral (CPF;NIS;NOME;DN e os 17 códigos do resultado).", i + 1, nome));
				string cpf = campos[0].OnlyNumbers();
				Funcionario funcionario = funcionarios.Where(f => cpf.Length > 0 && f.CPF.OnlyNumbers() == cpf).OrderBy(f => f.DataAdmissao).LastOrDefault();
				retornos.Add(new QualificacaoRetorno
				{
					IdFuncionario = funcionario == null ? 0 : funcionario.Id,
					CodigoFuncionario = funcionario == null ? 0 : funcionario.Codigo,
					CPF = cpf,
					NIS = campos[1].OnlyNumbers(),
					Nome = campos[2],
					DataNascimento = campos[3],
					DataRetorno = data,
					Arquivo = nome,
					Codigos = campos.Skip(4).Select(int.Parse).ToArray()
				});
			}
			return retornos.ToArray();
		}

		/// <summary>Keeps the return file in the company and the results of its CPFs (replacing those read before).</summary>
		public void GravaRetorno(string arquivo, QualificacaoRetorno[] retornos)
		{
			string pasta = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa), "QualificacaoCadastral");
			Directory.CreateDirectory(pasta);
			File.WriteAllBytes(Path.Combine(pasta, Path.GetFileName(arquivo)), File.ReadAllBytes(arquivo));
			string xml = GetArquivo();
			XDocument documento = File.Exists(xml) ? XDocument.Load(xml) : new XDocument(new XElement("qualificacoes"));
			foreach (QualificacaoRetorno retorno in retornos)
			{
				documento.Root.Elements("qualificacao").Where(e => (string)e.Attribute("cpf") == retorno.CPF).Remove();
				documento.Root.Add(new XElement("qualificacao", new XAttribute("funcionario", retorno.IdFuncionario), new XAttribute("codigo", retorno.CodigoFuncionario),
					new XAttribute("cpf", retorno.CPF), new XAttribute("nis", retorno.NIS), new XAttribute("nome", retorno.Nome),
					new XAttribute("nascimento", retorno.DataNascimento), new XAttribute("data", retorno.DataRetorno.ToString("yyyy-MM-dd")),
					new XAttribute("arquivo", retorno.Arquivo), new XAttribute("codigos", string.Join(";", retorno.Codigos))));
			}
			documento.Save(xml);
		}

		/// <summary>The results kept, the latest of each CPF.</summary>
		public QualificacaoRetorno[] Busca()
		{
			string xml = GetArquivo();
			if (!File.Exists(xml))
				return new QualificacaoRetorno[0];
			return XDocument.Load(xml).Root.Elements("qualificacao").Select(e => new QualificacaoRetorno
			{
				IdFuncionario = (uint)e.Attribute("funcionario"),
				CodigoFuncionario = (uint)e.Attribute("codigo"),
				CPF = (string)e.Attribute("cpf"),
				NIS = (string)e.Attribute("nis"),
				Nome = (string)e.Attribute("nome"),
				DataNascimento = (string)e.Attribute("nascimento"),
				DataRetorno = DateTime.ParseExact((string)e.Attribute("data"), "yyyy-MM-dd", CultureInfo.InvariantCulture),
				Arquivo = (string)e.Attribute("arquivo"),
				Codigos = ((string)e.Attribute("codigos")).Split(';').Select(int.Parse).ToArray()
			}).ToArray();
		}

		private string GetArquivo()
		{
			return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "qualificacoes.xml";
		}

		/// <summary>The processing date of the file's name (D.CNS.CPF.002.aaaammddhhmmss...), else the file's date.</summary>
		private static DateTime DataRetorno(string arquivo)
		{
			string[] partes = Path.GetFileName(arquivo).Split('.');
			DateTime data;
			if (partes.Length > 4 && DateTime.TryParseExact(partes[4], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
				return data.Date;
			return File.GetLastWriteTime(arquivo).Date;
		}

		/// <summary>The name in capitals, without accents or signs, at most 60 characters.</summary>
		private static string Nome(string nome)
		{
			string semAcento = new string(nome.Normalize(NormalizationForm.FormD)
				.ToCharArray().Where(c => System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark).ToArray());
			StringBuilder sb = new StringBuilder();
			foreach (char c in semAcento.ToUpperInvariant())
				if ((c >= 'A' && c <= 'Z') || c == ' ')
					sb.Append(c);
			string resultado = sb.ToString().Trim();
			return resultado.Length > 60 ? resultado.Substring(0, 60) : resultado;
		}
	}
}
