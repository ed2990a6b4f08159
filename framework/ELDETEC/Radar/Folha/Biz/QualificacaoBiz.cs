using System;
using System.Linq;
using System.Text;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Biz.Ocorrencias;
using ELDETEC.Radar.Folha.Objetos.Helpers;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The eSocial qualificação cadastral file (the batch check of CPF, NIS, name and birth date):
	/// one line "CPF;NIS;NOME;DN" per employee (digits only, the name in capitals without accents, the
	/// date ddMMyyyy). An employee without a valid CPF, a NIS, a name or a birth date is left out and told.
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
