using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ELDETEC.Radar
{
	/// <summary>
	/// The installation's companies and users, read without opening a company in the program.
	/// </summary>
	public static class RadarInterop
	{
		/// <summary>The dates a report's configuration asks for.</summary>
		public enum TipoDataRelatorio
		{
			Original,
			MesAno,
			DataFinalCompetencia,
			SemSeleção,
			Integracao,
			Normal,
			Emissao,
			MesVigencia,
			Todos,
			Periodo,
			DataDoSistema,
			SemData,
			Data,
			AtualObrigatoria,
			CalendarioWindows,
			Corrente,
			PeriodoCompetencia,
			PeriodoInclusivo,
			Competencia,
			DataInicio,
			Evento,
			Nenhuma,
			None,
			Sistema,
			Varia
		}

		/// <summary>Whether a report prints subordinate lines (and how).</summary>
		public enum TipoUtilizacaoLinhaSub
		{
			NaoUtilizar,
			Informativo,
			/// <summary>The subordinate lines as the report's layout sets them.</summary>
			LayoutRelatorio,
			AdicionaLinhaRelatorioMoedaSemNumSeq,
			AtuFmtParamLin,
			COMUM,
			ComLinhaQuebraGrupo,
			DemaisRelatorios,
			Dinamica,
			ESCALONADA,
			Flexivel,
			LinhaEspecifica,
			Nao,
			NaoUsa,
			Nenhum,
			Nenhuma,
			Normal,
			ParaFolha,
			SemLinhaGrupo,
			TabelaEventos,
			Titulo,
			TransformaeCalcula
		}

		/// <summary>
		/// What is done with a report that runs over several periods (ExibeConfiguradorResult.acao).
		/// ConfiguraRelatorio sets Visualizar or Imprimir as the user chose, Abortar when cancelled;
		/// TelaVisualizacao and Impressao are their other names.
		/// </summary>
		public enum AcaoRelatorio
		{
			Visualizar,
			Imprimir,
			Desconfigurar,
			Abortar,
			Impressao = Imprimir,
			TelaVisualizacao = Visualizar,
			TelaVisualizacaoMultiplosArquivos = 4
		}

		/// <summary>What the user chose in a report's configuration (RadarWinApp.ConfiguraRelatorio).</summary>
		public class ExibeConfiguradorResult
		{
			/// <summary>Whether the report is shown or printed (Abortar when the user cancelled).</summary>
			public AcaoRelatorio acao = AcaoRelatorio.Visualizar;

			/// <summary>The configuration's result code (0: configured), named in the callers' error messages.</summary>
			public int hr;

			/// <summary>False when the user cancelled: no report is made.</summary>
			public bool GerarRelatorio;

			/// <summary>The report's name, its title unless the user gave another.</summary>
			public string nomeRelatorio;

			public Modulo Modulo;

			public string Funcao;
		}

		/// <summary>
		/// The company whose folder is named codigo, for the user named nomeUsuario (the company's
		/// first user when empty); null when there is no such company or user.
		/// </summary>
		internal static AbreEmpresaResult LeEmpresa(string codigo, string nomeUsuario)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, codigo) + "empresa.xml";
			if (!File.Exists(arquivo))
				return null;
			XElement usuario = RadarPermissao.LeUsuarios(codigo)
				.FirstOrDefault(u => String.IsNullOrEmpty(nomeUsuario) || (string)u.Attribute("nome") == nomeUsuario);
			if (usuario == null)
				return null;

			XElement dados = XDocument.Load(arquivo).Root;
			AbreEmpresaResult empresa = new AbreEmpresaResult
			{
				Empresa = codigo,
				Nome = (string)dados.Attribute("nome"),
				Usuario = new RadarUsuario { Codigo = (uint)usuario.Attribute("id"), Nome = (string)usuario.Attribute("nome") },
				BaseCompartilhada = (string)dados.Attribute("baseCompartilhada") ?? ""
			};
			empresa.CompartilhamentoFilial.CompartilhaSituacoes = (bool?)dados.Attribute("compartilhaSituacoes") ?? false;
			// The records kept in the shared base (empresa.xml: compartilhaCargos="true" ...).
			CompartilhamentoFilial c = empresa.CompartilhamentoFilial;
			c.BaseCompartilhada = empresa.BaseCompartilhada;
			c.CompartilhaCargos = (bool?)dados.Attribute("compartilhaCargos") ?? false;
			c.CompartilhaDepartamentos = (bool?)dados.Attribute("compartilhaDepartamentos") ?? false;
			c.CompartilhaEscalas = (bool?)dados.Attribute("compartilhaEscalas") ?? false;
			c.CompartilhaMunicipios = (bool?)dados.Attribute("compartilhaMunicipios") ?? false;
			c.CompartilhaSindicatos = (bool?)dados.Attribute("compartilhaSindicatos") ?? false;
			c.CompartilhaTabelaEventos = (bool?)dados.Attribute("compartilhaTabelaEventos") ?? false;
			c.CompartilhaHistoricosPadroes = (bool?)dados.Attribute("compartilhaHistoricosPadroes") ?? false;
			c.CompartilhaFaixasSalariais = (bool?)dados.Attribute("compartilhaFaixasSalariais") ?? false;
			c.CompartilhaHorarios = (bool?)dados.Attribute("compartilhaHorarios") ?? false;
			c.CompartilhaCentrosDeCusto = (bool?)dados.Attribute("compartilhaCentrosDeCusto") ?? false;
			c.CompartilhaConselhos = (bool?)dados.Attribute("compartilhaConselhos") ?? false;
			return empresa;
		}

		/// <summary>
		/// Ends the session in which the company was opened: when it is the program's open company
		/// (RadarInstance.EmpresaAtual), it is closed.
		/// </summary>
		public static void FinalizaSessao(AbreEmpresaResult empresa)
		{
			if (empresa != null && RadarInstance.TemEmpresaAberta && RadarInstance.EmpresaAtual.Empresa == empresa.Empresa)
				RadarInstance.FechaEmpresa();
		}

		/// <summary>Releases the terminal that the session's company holds (its session number).</summary>
		public static void RadarInteropLiberaTerminal(AbreEmpresaResult empresa)
		{
			if (empresa != null)
				empresa.NumeroSessao = 0;
		}

		/// <summary>The codes of the companies in the data folder.</summary>
		public static string[] GetEmpresasInstaladas(Modulo modulo)
		{
			return RadarInstalacao.GetEmpresas();
		}

		/// <summary>
		/// The companies of the data folder for the filter's module; with FiltrarVersaoDaBase, those
		/// whose base (empresa.xml, &lt;personalizacao versaoSistema&gt;) is newer than the installation's
		/// (instalacao.xml, versaoSistema; none: no limit) are left out.
		/// </summary>
		public static string[] GetEmpresasInstaladas(FiltroEmpresas filtro)
		{
			string[] empresas = GetEmpresasInstaladas(filtro.Modulo);
			string instalacao = Path.Combine(RadarInstalacao.DiretorioDados, "instalacao.xml");
			int? versao = File.Exists(instalacao) ? (int?)XDocument.Load(instalacao).Root.Attribute("versaoSistema") : null;
			if (!filtro.FiltrarVersaoDaBase || versao == null)
				return empresas;
			return empresas.Where(e =>
			{
				XElement personalizacao = XDocument.Load(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, e) + "empresa.xml").Root.Element("personalizacao");
				return ((int?)personalizacao?.Attribute("versaoSistema") ?? 0) <= versao;
			}).ToArray();
		}

		/// <summary>
		/// The name and password of the company's user whose id is codigoUsuario (empty when the
		/// company has no such user).
		/// </summary>
		public static void GetNomeSenhaUsuario(string empresa, uint codigoUsuario, uint numeroSessao, out string nome, out string senha)
		{
			XElement usuario = RadarPermissao.LeUsuarios(empresa).FirstOrDefault(u => (uint)u.Attribute("id") == codigoUsuario);
			nome = usuario != null ? (string)usuario.Attribute("nome") : "";
			senha = usuario != null ? (string)usuario.Attribute("senha") ?? "" : "";
		}

		/// <summary>
		/// The company chooser: lists the companies of the data folder and returns the one chosen,
		/// read for the user that RadarInstance.AbreEmpresa opens it for, without opening it; null
		/// when the user cancels. Inside a company's session (RADAR_EMPRESA) that company is opened
		/// for the session, holding a terminal, without the chooser.
		/// </summary>
		public static AbreEmpresaResult AbreEmpresa(Modulo modulo)
		{
			string sessao = Environment.GetEnvironmentVariable("RADAR_EMPRESA");
			if (!String.IsNullOrEmpty(sessao))
			{
				AbreEmpresaResult aberta = RadarInstance.LeEmpresa(sessao);
				aberta.NumeroSessao = (uint)System.Diagnostics.Process.GetCurrentProcess().Id;
				RadarInstance.Inicializa(aberta);
				return aberta;
			}
			using (ELDETEC.Radar.Windows.AbreEmpresaForm dialogo = new ELDETEC.Radar.Windows.AbreEmpresaForm(false))
			{
				return dialogo.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialogo.Empresa : null;
			}
		}

		/// <summary>
		/// Reads a company for the named user without making it the open one; null when there is
		/// no such company or user, or the password differs from the user's.
		/// </summary>
		public static AbreEmpresaResult AbreEmpresa(Modulo modulo, string empresa, string usuario, string senha, bool inicializa)
		{
			AbreEmpresaResult result = LeEmpresa(empresa, usuario);
			if (result == null)
				return null;
			string nome, senhaUsuario;
			GetNomeSenhaUsuario(empresa, result.Usuario.Codigo, 0, out nome, out senhaUsuario);
			return senhaUsuario == (senha ?? "") ? result : null;
		}

		/// <summary>
		/// The Power BI panel of the company: an outside program that no part holds, so the user is told
		/// that it is not installed.
		/// </summary>
		public static void OnPainelPowerBI(string empresa, ushort idUsuario, uint numeroSessao)
		{
			System.Windows.Forms.MessageBox.Show("O Painel Power BI não está instalado.", "Radar",
				System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
		}
	}
}
