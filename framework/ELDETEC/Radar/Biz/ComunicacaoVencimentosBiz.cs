using System;
using System.IO;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using WK;

namespace ELDETEC.Radar.Biz
{
	/// <summary>The notices of due dates (exams, contracts, vacations...) the company sends by e-mail.</summary>
	public class ComunicacaoVencimentosBiz
	{
		public ComunicacaoVencimentosBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public ComunicacaoVencimento[] Busca()
		{
			return ComunicadoVencimentoDataService.Instance.Busca(Empresa);
		}

		/// <summary>Checks and saves the setting; a new one (Id 0) gets its Id.</summary>
		public void Grava(ComunicacaoVencimento comunicacao)
		{
			if (!EmailsValidos(comunicacao.Email))
				throw new WKConsistenciaException(string.Format("O e-mail '{0}' do aviso é inválido.", comunicacao.Email));
			if (comunicacao.Dias <= 0)
				throw new WKConsistenciaException(string.Format("Informe com quantos dias de antecedência os vencimentos são avisados a '{0}'.", comunicacao.Email));
			ComunicadoVencimentoDataService.Instance.Grava(Empresa, comunicacao);
		}

		public void Exclui(ushort id)
		{
			ComunicadoVencimentoDataService.Instance.Exclui(Empresa, id);
		}

		/// <summary>Addresses separated by ";" or ",", each with one "@" and a domain.</summary>
		public static bool EmailsValidos(string emails)
		{
			string[] enderecos = (emails ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
			if (enderecos.Length == 0)
				return false;
			foreach (string endereco in enderecos)
			{
				string[] partes = endereco.Trim().Split('@');
				if (partes.Length != 2 || partes[0].Length == 0 || partes[1].IndexOf('.') <= 0 || partes[1].EndsWith(".") || endereco.Trim().Contains(" "))
					return false;
			}
			return true;
		}

		private static string ArquivoHorario
		{
			get { return RadarInstalacao.DiretorioCadastros + "configAvisos.xml"; }
		}

		/// <summary>
		/// The time of day at which RadarRemotoService starts FPService (horario of configAvisos.xml in
		/// the installation's Cadastros folder), or null when none is set.
		/// </summary>
		public static TimeSpan? LeHorario()
		{
			if (!File.Exists(ArquivoHorario))
				return null;
			TimeSpan horario;
			string texto = (string)XDocument.Load(ArquivoHorario).Root.Attribute("horario");
			return TimeSpan.TryParseExact(texto ?? "", "hh\\:mm", null, out horario) ? horario : (TimeSpan?)null;
		}

		/// <summary>Keeps the time ("HH:mm", as the service reads it); null removes it, so the service starts nothing.</summary>
		public static void GravaHorario(TimeSpan? horario)
		{
			if (horario.HasValue && (horario.Value < TimeSpan.Zero || horario.Value >= TimeSpan.FromDays(1)))
				throw new WKConsistenciaException("O horário do envio dos avisos deve estar entre 00:00 e 23:59.");
			XDocument documento = File.Exists(ArquivoHorario) ? XDocument.Load(ArquivoHorario) : new XDocument(new XElement("configAvisos"));
			documento.Root.SetAttributeValue("horario", horario.HasValue ? horario.Value.ToString("hh\\:mm") : null);
			Directory.CreateDirectory(Path.GetDirectoryName(ArquivoHorario));
			documento.Save(ArquivoHorario);
		}
	}
}
