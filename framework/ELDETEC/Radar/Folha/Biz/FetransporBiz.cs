using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using WK.Remoting;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The users' file of the RioCard transport card (Fetranspor): one line per employee chosen, with the
	/// kind of record (inclusion or change), CPF, name, birth date, PIS, the city and recharge network
	/// chosen, separated by ";". One file per branch (its CNPJ in the name), or one for the head office
	/// with CentralizarInformacoesMatriz.
	/// </summary>
	public class FetransporBiz
	{
		/// <summary>The cities of the RioCard system.</summary>
		public enum CidadeRioCard
		{
			[Description("(Nenhuma)")]
			Nenhum = 0,
			[Description("Rio de Janeiro")]
			RioDeJaneiro = 1,
			[Description("Niterói")]
			Niteroi = 2,
			[Description("São Gonçalo")]
			SaoGoncalo = 3,
			[Description("Duque de Caxias")]
			DuqueDeCaxias = 4,
			[Description("Nova Iguaçu")]
			NovaIguacu = 5
		}

		/// <summary>Where the cards are recharged.</summary>
		public enum RedeRecarga
		{
			[Description("(Nenhuma)")]
			Nenhum = 0,
			[Description("Postos RioCard")]
			PostosRioCard = 1,
			[Description("Na empresa")]
			Empresa = 2
		}

		/// <summary>The kind of record of the file.</summary>
		public enum TipoRegistroRioCard
		{
			[Description("(Nenhum)")]
			Nenhum = 0,
			[Description("Inclusão")]
			Inclusao = 1,
			[Description("Alteração")]
			Alteracao = 2
		}

		/// <summary>The users' file asked (remembered by FiltroMemorizavelBiz).</summary>
		public class FiltroUsuariosRioCard
		{
			public uint[] IdsFuncionarios { get; set; } = new uint[0];

			public RedeRecarga RedeRecarga { get; set; }

			public CidadeRioCard CodigoCidade { get; set; }

			public bool EhInclusao { get; set; }

			public string Caminho { get; set; } = string.Empty;

			public TipoRegistroRioCard TipoRegistro { get; set; }

			public bool CentralizarInformacoesMatriz { get; set; }
		}

		private readonly AbreEmpresaResult empresa;

		public FetransporBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		/// <summary>Writes the users' files in the folder; the files written.</summary>
		public string[] GeraExportacaoUsuarios(FiltroUsuariosRioCard filtro, string diretorio, RemoteEventHandler progresso)
		{
			if (filtro.IdsFuncionarios == null || filtro.IdsFuncionarios.Length == 0)
				throw new WKConsistenciaException(string.Format("Nenhum {0} foi selecionado.", Funcionario.DescricaoTela));
			Funcionario[] funcionarios = filtro.IdsFuncionarios.Select(id => FuncionarioDataService.Instance.Le(empresa, id)).Where(f => f != null).OrderBy(f => f.Codigo).ToArray();
			Dictionary<ushort, Filial> filiais = new FilialBiz(empresa).Busca().ToDictionary(f => f.Id);
			Filial matriz = filiais.Values.OrderBy(f => f.Codigo).FirstOrDefault();
			string tipo = filtro.TipoRegistro == TipoRegistroRioCard.Alteracao || (filtro.TipoRegistro == TipoRegistroRioCard.Nenhum && !filtro.EhInclusao) ? "A" : "I";
			List<string> arquivos = new List<string>();
			int posicao = 0;
			foreach (IGrouping<ushort, Funcionario> grupo in funcionarios.GroupBy(f => filtro.CentralizarInformacoesMatriz || matriz == null ? (matriz == null ? (ushort)0 : matriz.Id) : f.IdFilial))
			{
				Filial filial;
				filiais.TryGetValue(grupo.Key, out filial);
				StringBuilder texto = new StringBuilder();
				texto.AppendLine(string.Join(";", "H", filial != null ? filial.CPF_CNPJ : string.Empty, filial != null ? filial.RazaoSocial : empresa.Nome, DateTimeHelper.Today.ToString("ddMMyyyy")));
				foreach (Funcionario funcionario in grupo)
				{
					texto.AppendLine(string.Join(";", tipo, funcionario.CPF, funcionario.Nome, funcionario.DataNascimento == DateTime.MinValue ? string.Empty : funcionario.DataNascimento.ToString("ddMMyyyy"),
						funcionario.PisPasep, ((int)filtro.CodigoCidade).ToString(), ((int)filtro.RedeRecarga).ToString(), funcionario.Codigo.ToString()));
					if (progresso != null)
						progresso(this, new RemoteEventArgs { Posicao = ++posicao, Total = funcionarios.Length, Mensagem = funcionario.Nome });
				}
				texto.AppendLine(string.Join(";", "T", grupo.Count().ToString()));
				string arquivo = Path.Combine(diretorio, string.Format("USUARIOS_{0}_{1:yyyyMMdd}.txt", filial != null && filial.CPF_CNPJ.Length > 0 ? filial.CPF_CNPJ : empresa.Empresa, DateTimeHelper.Today));
				File.WriteAllText(arquivo, texto.ToString(), Encoding.GetEncoding("ISO-8859-1"));
				arquivos.Add(arquivo);
			}
			return arquivos.ToArray();
		}
	}
}
