using System;
using System.IO;
using System.Xml.Linq;

namespace ELDETEC.Radar.Integracao.Radar
{
	/// <summary>
	/// The company's audit log: one entry per inclusion or change (the text before and after),
	/// appended to log.xml in the company's data folder with date, user and module.
	/// </summary>
	public class RadarLog
	{
		public enum TipoProcessoLog
		{
			UNDEFINED = 0,
			Cargo,
			RDRubricasProgramadas,
			EveProInclusao,
			TabelaEventos,
			Horario,
			FolhaPagamento_INSS,
			IRRF,
			EXT_VerbaExterna_Gravar,
			Calculo,
			PropriedadesPonto,
			Ponto_Filial,
			TransferenciaSemOnus,
			FichasFuncionario,
			AvisoPrevioRecebidoPago,
			LancProcTrab,
			ChamadaModuloExterno,
			Contabilizar,
			Funcionario,
			Rescisao,
			Importacao,
			CalculoProvisao,
			RegistroFerias, // an employee's vacation (FPFerias)
			ProcessoFolha_Ferias, // a collective vacation (FPFerias)
			Folha_Filial, // a branch's payroll settings or Radar web permissions (Folha)
			admImportacaoFase3 // the migration of sent and returned eSocial events (FPPainel)
		}

		private static readonly object trava = new object();

		private readonly AbreEmpresaResult empresa;

		public RadarLog(AbreEmpresaResult empresa)
		{
			if (empresa == null)
				throw new ArgumentNullException("empresa");
			this.empresa = empresa;
		}

		public string Arquivo
		{
			get { return RadarInstalacao.GetDiretorioDados(RadarInstance.Modulo, empresa) + "log.xml"; }
		}

		public void Inclusao(int chave, TipoProcessoLog tipo, string mensagem)
		{
			Grava("Inclusao", chave, tipo, mensagem);
		}

		public void Exclusao(int chave, TipoProcessoLog tipo, string mensagem)
		{
			Grava("Exclusao", chave, tipo, mensagem);
		}

		public void AlteracaoDe(int chave, TipoProcessoLog tipo, string mensagem)
		{
			Grava("AlteracaoDe", chave, tipo, mensagem);
		}

		public void AlteracaoPara(int chave, TipoProcessoLog tipo, string mensagem)
		{
			Grava("AlteracaoPara", chave, tipo, mensagem);
		}

		private void Grava(string operacao, int chave, TipoProcessoLog tipo, string mensagem)
		{
			lock (trava)
			{
				string arquivo = Arquivo;
				XDocument documento = File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("Log"));
				documento.Root.Add(new XElement("Entrada",
					new XAttribute("data", DateTime.Now.ToString("s")),
					new XAttribute("usuario", empresa.Usuario != null ? empresa.Usuario.Nome : ""),
					new XAttribute("modulo", RadarInstance.Modulo.ToString()),
					new XAttribute("processo", tipo.ToString()),
					new XAttribute("operacao", operacao),
					new XAttribute("chave", chave),
					new XAttribute("mensagem", mensagem ?? "")));
				documento.Save(arquivo);
			}
		}
	}
}
