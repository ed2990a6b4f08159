using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Regras dos cargos da empresa: códigos únicos, classificações únicas e dentro da máscara, um
	/// nível superior existente para cada classificação, e o histórico de atividades.
	/// </summary>
	public class CargoBiz : BaseBiz, IDisposable, ISupportImportacao
	{
		private const string Cadastro = "cargo";

		/// <summary>
		/// Trabalha com a empresa aberta no momento de cada chamada.
		/// </summary>
		public CargoBiz()
		{
		}

		public CargoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Cargo[] Busca()
		{
			return CargoDataService.Instance.Busca(Empresa);
		}

		/// <summary>
		/// O cargo com o id, ou null.
		/// </summary>
		public Cargo Le(ushort id)
		{
			return id == 0 ? null : CargoDataService.Instance.Le(Empresa, id);
		}

		/// <summary>O cargo com o id de um mapeamento entre empresas (ItemDePara), ou null.</summary>
		public Cargo Le(uint id)
		{
			return id > ushort.MaxValue ? null : Le((ushort)id);
		}

		/// <summary>Os cargos do tipo do filtro (sem tipo: todos).</summary>
		public Cargo[] Busca(CargoFiltro filtro)
		{
			return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(Busca(), c => filtro == null || filtro.Tipo == null || c.Tipo == filtro.Tipo));
		}

		/// <summary>
		/// O cargo com o código, ou null. Códigos numéricos comparam pelo valor ("7" e "007").
		/// </summary>
		public Cargo ExisteCodigo(string codigo)
		{
			if (string.IsNullOrWhiteSpace(codigo))
				return null;
			return Busca().FirstOrDefault(c => MesmoCodigo(c.CodigoUtilizado, codigo));
		}

		public Cargo ExisteClassificacao(string classificacao)
		{
			if (string.IsNullOrEmpty(classificacao))
				return null;
			return Busca().FirstOrDefault(c => c.Classificacao == classificacao);
		}

		/// <summary>
		/// Um a mais que o maior código numérico em uso ("1" quando não há nenhum).
		/// </summary>
		public string PegaProximoCodigo()
		{
			long maior = 0;
			foreach (Cargo c in Busca())
			{
				long valor;
				if (long.TryParse((c.CodigoUtilizado ?? "").Trim(), out valor) && valor > maior)
					maior = valor;
			}
			return (maior + 1).ToString();
		}

		/// <summary>
		/// Valida e grava; um cargo novo recebe seu Id. Sem código informado, recebe o próximo.
		/// </summary>
		public void Grava(ref Cargo cargo)
		{
			if (cargo == null)
				throw new ArgumentNullException("cargo");

			Cargo[] cargos = Busca();
			ushort id = cargo.Id;
			Cargo anterior = id == 0 ? null : cargos.FirstOrDefault(c => c.Id == id);

			cargo.Descricao = (cargo.Descricao ?? string.Empty).Trim();
			if (cargo.Descricao.Length == 0)
				throw new WKConsistenciaException("Campo \"Descrição\" deve ser informado.");

			cargo.CodigoUtilizado = (cargo.CodigoUtilizado ?? string.Empty).Trim();
			if (cargo.CodigoUtilizado.Length == 0)
				cargo.CodigoUtilizado = PegaProximoCodigo();
			string codigo = cargo.CodigoUtilizado;
			Cargo mesmoCodigo = cargos.FirstOrDefault(c => c.Id != id && MesmoCodigo(c.CodigoUtilizado, codigo));
			if (mesmoCodigo != null)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o cargo {1}.", cargo.CodigoUtilizado, mesmoCodigo.Descricao));

			ValidaClassificacao(cargo, anterior, cargos);

			if (cargo.Tipo == TipoCargo.Grupo)
			{
				cargo.CodigoCBO = string.Empty;
				cargo.DescricaoAtividades = string.Empty;
				cargo.RiscosOcupacionais.Itens.Clear();
			}

			CargoDataService.Instance.Grava(Empresa, ref cargo);
		}

		void ISupportImportacao.Grava(object registro)
		{
			Cargo cargo = (Cargo)registro;
			Grava(ref cargo);
		}

		/// <summary>
		/// Exclui o cargo e o seu histórico de atividades. Um grupo com cargos abaixo dele não pode
		/// ser excluído.
		/// </summary>
		public void Exclui(Cargo cargo)
		{
			if (Busca().Any(c => c.Id != cargo.Id && EhSubordinado(c.Classificacao, cargo.Classificacao)))
				throw new WKConsistenciaException(string.Format("O grupo {0} possui cargos subordinados e não pode ser excluído.", cargo.Descricao));
			CargoDataService.Instance.Exclui(Empresa, cargo.Id);
			HistoricoAtividadesCargoDataService.Instance.Exclui(Empresa, cargo.Id);
		}

		public FormasAcesso LeFormasAcesso()
		{
			return FormasAcessoDataService.Instance.Le(Empresa, Cadastro);
		}

		/// <summary>
		/// Grava a configuração; a máscara precisa ser válida e comportar todas as classificações
		/// gravadas.
		/// </summary>
		public void GravaFormasAcesso(ref FormasAcesso formasAcesso)
		{
			ValidaMascara(formasAcesso.MascaraClassificacao);
			foreach (Cargo c in Busca())
			{
				if (!CabeNaMascara(c.Classificacao, formasAcesso.MascaraClassificacao))
					throw new WKConsistenciaException(string.Format("A classificação {0} do cargo {1} não cabe na máscara {2}.", c.Classificacao, c.Descricao, formasAcesso.MascaraClassificacao));
			}
			formasAcesso.Cadastro = Cadastro;
			FormasAcessoDataService.Instance.Grava(Empresa, formasAcesso);
		}

		/// <summary>
		/// Reescreve as classificações com as larguras da nova máscara ("1.2" em "99.999" vira
		/// "01.002") e grava a máscara. Nada é gravado se alguma não couber.
		/// </summary>
		public void TrocaMascara(string mascara)
		{
			ValidaMascara(mascara);
			Cargo[] cargos = Busca();
			List<Cargo> alterados = new List<Cargo>();
			foreach (Cargo c in cargos)
			{
				string nova = ClassificacaoHelper.AplicaMascara(c.Classificacao, mascara);
				if (nova != c.Classificacao)
				{
					c.Classificacao = nova;
					alterados.Add(c);
				}
			}
			foreach (Cargo c in alterados)
			{
				Cargo cargo = c;
				CargoDataService.Instance.Grava(Empresa, ref cargo);
			}
			FormasAcesso formasAcesso = LeFormasAcesso();
			formasAcesso.MascaraClassificacao = mascara;
			formasAcesso.Cadastro = Cadastro;
			FormasAcessoDataService.Instance.Grava(Empresa, formasAcesso);
		}

		/// <summary>
		/// O histórico de atividades do cargo; vazio (com IdCargo) quando ainda não há nenhum.
		/// </summary>
		public HistoricoAtividadesCargo LeHistoricoAtividadesCargo(ushort idCargo)
		{
			HistoricoAtividadesCargo historico = idCargo == 0 ? null : HistoricoAtividadesCargoDataService.Instance.Le(Empresa, idCargo);
			return historico ?? new HistoricoAtividadesCargo { IdCargo = idCargo };
		}

		/// <summary>
		/// Grava o histórico do cargo IdCargo e deixa a descrição de atividades do cargo igual à
		/// atual do histórico. Um histórico vazio remove o gravado.
		/// </summary>
		public void GravaHistoricoAtividadesCargo(ref HistoricoAtividadesCargo historico)
		{
			if (historico == null)
				throw new ArgumentNullException("historico");
			Cargo cargo = historico.IdCargo > 0 && historico.IdCargo <= ushort.MaxValue ? Le((ushort)historico.IdCargo) : null;
			if (cargo == null)
				throw new WKConsistenciaException(string.Format("Cargo {0} não encontrado para gravar o histórico de atividades.", historico.IdCargo));
			// Uma entrada sem texto (ex.: a coluna de atividades vazia na importação) não é histórico.
			historico.Itens.RemoveAll(h => string.IsNullOrWhiteSpace(h.Valor));
			if (!historico.TemValor)
			{
				// Sem itens não há o que guardar; a descrição do cargo fica como foi gravada com ele.
				HistoricoAtividadesCargoDataService.Instance.Exclui(Empresa, historico.IdCargo);
				return;
			}
			if (cargo.Tipo == TipoCargo.Grupo)
				throw new WKConsistenciaException("Um grupo de cargos não possui descrição de atividades.");

			HistoricoAtividadesCargoDataService.Instance.Grava(Empresa, historico);

			string atual = historico.Atual.Valor ?? string.Empty;
			if (cargo.DescricaoAtividades != atual)
			{
				cargo.DescricaoAtividades = atual;
				CargoDataService.Instance.Grava(Empresa, ref cargo);
			}
		}

		/// <summary>
		/// Os registros do eSocial do leiaute dado gerados para o registro de id informado.
		/// </summary>
		public RegistroeSocial[] BuscaRegistros<T>(TipoRegistroeSocial tipo, T id)
		{
			return RegistroeSocialDataService.Instance.Busca(Empresa, tipo, Convert.ToString(id, System.Globalization.CultureInfo.InvariantCulture));
		}

		public void Dispose()
		{
			Empresa = null;
		}

		private void ValidaClassificacao(Cargo cargo, Cargo anterior, Cargo[] cargos)
		{
			string classificacao = (cargo.Classificacao ?? string.Empty).Trim();
			cargo.Classificacao = classificacao;
			if (classificacao.Length == 0)
				throw new WKConsistenciaException("Campo \"Classificação\" deve ser informado.");
			if (classificacao.EndsWith(".") || classificacao.Split('.').Any(n => n.Length == 0 || !n.All(char.IsDigit)))
				throw new WKConsistenciaException("A classificação não segue o padrão da máscara selecionada.");

			// Uma classificação que cabe na máscara é completada com zeros ("1.2" em "99.99" vira "01.02").
			string mascara = LeFormasAcesso().MascaraClassificacao;
			if (!string.IsNullOrEmpty(mascara))
			{
				if (!CabeNaMascara(classificacao, mascara))
					throw new WKConsistenciaException("A classificação não segue o padrão da máscara selecionada.");
				classificacao = ClassificacaoHelper.AplicaMascara(classificacao, mascara);
				cargo.Classificacao = classificacao;
			}

			if (cargos.Any(c => c.Id != cargo.Id && c.Classificacao == classificacao))
				throw new WKConsistenciaException("Esta classificação já existe.");

			int ponto = classificacao.LastIndexOf('.');
			if (ponto > 0)
			{
				string pai = classificacao.Substring(0, ponto);
				if (!cargos.Any(c => c.Id != cargo.Id && c.Classificacao == pai))
					throw new WKConsistenciaException("Esta classificação não possui um nível superior válido.");
			}

			// Quem tem subordinados não muda de classificação nem deixa de ser grupo.
			if (anterior != null && cargos.Any(c => c.Id != anterior.Id && EhSubordinado(c.Classificacao, anterior.Classificacao)))
			{
				if (anterior.Classificacao != classificacao)
					throw new WKConsistenciaException("A classificação de um grupo com cargos subordinados não pode ser alterada.");
				if (cargo.Tipo != TipoCargo.Grupo)
					throw new WKConsistenciaException("Um grupo com cargos subordinados não pode virar cargo.");
			}
		}

		/// <summary>
		/// Cabe quando não há mais níveis que a máscara e cada número tem até a largura do nível.
		/// </summary>
		private static bool CabeNaMascara(string classificacao, string mascara)
		{
			if (string.IsNullOrEmpty(classificacao))
				return true;
			string[] niveis = classificacao.Split('.');
			string[] mask = mascara.Split('.');
			if (niveis.Length > mask.Length)
				return false;
			for (int i = 0; i < niveis.Length; i++)
			{
				if (Conversao.ParaUshort(niveis[i]).ToString().Length > mask[i].Length)
					return false;
			}
			return true;
		}

		private static void ValidaMascara(string mascara)
		{
			if (string.IsNullOrEmpty(mascara) || mascara.Split('.').Any(n => n.Length == 0 || n.Any(ch => ch != '9')))
				throw new WKConsistenciaException("A máscara deve ter níveis de noves separados por ponto, como \"99.999\".");
		}

		private static bool EhSubordinado(string classificacao, string superior)
		{
			return !string.IsNullOrEmpty(superior) && classificacao != null && classificacao.StartsWith(superior + ".");
		}

		private static bool MesmoCodigo(string a, string b)
		{
			a = (a ?? string.Empty).Trim();
			b = (b ?? string.Empty).Trim();
			long va, vb;
			if (long.TryParse(a, out va) && long.TryParse(b, out vb))
				return va == vb;
			return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
		}
	}
}
