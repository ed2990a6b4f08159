using System;
using System.Linq;
using System.Xml.Linq;

namespace ELDETEC.Radar
{
	/// <summary>
	/// An open company: its code (the name of its folder under the data folder) and the user who
	/// opened it.
	/// </summary>
	[System.Serializable] // passed to and from the data services that RadarRemotoService publishes
	public class AbreEmpresaResult
	{
		public AbreEmpresaResult()
		{
			BaseCompartilhada = "";
			CompartilhamentoFilial = new CompartilhamentoFilial();
		}

		/// <summary>A copy of the company (FiliaisAtivas included), to be changed apart from it.</summary>
		public AbreEmpresaResult(AbreEmpresaResult outra)
			: this()
		{
			Empresa = outra.Empresa;
			Nome = outra.Nome;
			Usuario = outra.Usuario;
			NumeroSessao = outra.NumeroSessao;
			BaseCompartilhada = outra.BaseCompartilhada;
			CompartilhamentoFilial = outra.CompartilhamentoFilial;
			filiaisAtivas = outra.filiaisAtivas;
		}

		/// <summary>
		/// The company of the data folder opened (read, not made the open one) for the user with the
		/// id (ushort.MaxValue: the company's first user); somenteFiliaisAtivas leaves the inactive
		/// branches out of its searches.
		/// </summary>
		public AbreEmpresaResult(string empresa, ushort usuario, bool exclusivo, bool somenteFiliaisAtivas)
			: this(Le(empresa, usuario))
		{
			Exclusivo = exclusivo;
			if (somenteFiliaisAtivas)
				SetBuscarFiliaisAtivas();
		}

		/// <summary>As above, in the session (login) that the caller holds.</summary>
		public AbreEmpresaResult(string empresa, ushort usuario, int sessao, bool exclusivo)
			: this(Le(empresa, usuario))
		{
			NumeroSessao = (uint)sessao;
			Exclusivo = exclusivo;
		}

		/// <summary>As above, in the session, somenteFiliaisAtivas leaving the inactive branches out.</summary>
		public AbreEmpresaResult(string empresa, ushort usuario, int sessao, bool exclusivo, bool somenteFiliaisAtivas)
			: this(empresa, usuario, sessao, exclusivo)
		{
			if (somenteFiliaisAtivas)
				SetBuscarFiliaisAtivas();
		}

		private static AbreEmpresaResult Le(string empresa, ushort usuario)
		{
			string nome = null;
			if (usuario != ushort.MaxValue)
			{
				XElement dados = RadarPermissao.LeUsuarios(empresa).FirstOrDefault(u => (uint)u.Attribute("id") == usuario);
				if (dados == null)
					throw new ApplicationException(String.Format("Usuário {0} não cadastrado na empresa {1}.", usuario, empresa));
				nome = (string)dados.Attribute("nome");
			}
			AbreEmpresaResult lida = RadarInterop.LeEmpresa(empresa, nome);
			if (lida == null)
				throw new ApplicationException(String.Format("Empresa {0} não encontrada.", empresa));
			return lida;
		}

		/// <summary>Opened for this process alone (no other session shares it).</summary>
		public bool Exclusivo { get; set; }

		public string Empresa { get; set; }

		/// <summary>The client's code of the company's customization (0 without one).</summary>
		public int CodigoCliente
		{
			get { return RadarInstance.LePersonalizacaoEmpresaAtual(this)?.CodigoCliente ?? 0; }
		}

		/// <summary>The client's number in WK's register of clients (0 without one).</summary>
		public uint CodigoClienteWKBanco
		{
			get { return RadarInstalacao.LeInformacoesPersonalizacaoBase(RadarInstance.Modulo, this)?.CodigoClienteWKBanco ?? 0; }
		}

		private ushort[] filiaisAtivas;

		/// <summary>The branches a process works on: those set, else every branch of the company.</summary>
		public ushort[] FiliaisAtivas
		{
			get { return filiaisAtivas ?? ELDETEC.Radar.Data.FilialDataService.Instance.Busca(this).Select(f => f.Id).ToArray(); }
			set { filiaisAtivas = value; }
		}

		/// <summary>
		/// Whether the month is within the company's licence of use: the limiteLUT attribute
		/// (MM/yyyy) of its empresa.xml; none: no limit.
		/// </summary>
		public bool VerificaLimiteLUT(WK.MesAno mesAno)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa) + "empresa.xml";
			string limite = (string)XDocument.Load(arquivo).Root.Attribute("limiteLUT");
			return String.IsNullOrEmpty(limite) || mesAno <= WK.MesAno.Parse(limite);
		}

		/// <summary>Whether the searches of branches consider only the active ones (SetBuscarFiliaisAtivas).</summary>
		public bool BuscarFiliaisAtivas { get; private set; }

		/// <summary>From now on the company's searches of branches leave the inactive ones out.</summary>
		public void SetBuscarFiliaisAtivas()
		{
			BuscarFiliaisAtivas = true;
		}

		public string Nome { get; set; }

		/// <summary>The company's name (Nome), as the lists of companies show it.</summary>
		public string RazaoSocial
		{
			get { return Nome; }
		}

		public RadarUsuario Usuario { get; set; }

		public ushort IdUsuario
		{
			get { return (ushort)Usuario.Codigo; }
		}

		/// <summary>The session in which the company was opened (0 outside a session).</summary>
		/// <summary>The RH permissions (usuarios.xml) of the user who opened the company, read anew.</summary>
		public Objetos.PermissaoRH UsuarioRH
		{
			get
			{
				using (Biz.PermissaoRHBiz biz = new Biz.PermissaoRHBiz(this))
					return biz.Le(IdUsuario);
			}
		}

		/// <summary>The user holds the whole RH area.</summary>
		public bool UsuarioRHSupervisor(Objetos.TipoPermissaoRH tipo)
		{
			Objetos.PermissaoBase permissao = UsuarioRH.GetPermissao(tipo);
			return permissao != null && permissao.Supervisor;
		}

		public uint NumeroSessao { get; set; }

		/// <summary>The code of the company whose files this one shares; empty when it has its own.</summary>
		public string BaseCompartilhada { get; set; }

		/// <summary>Which records are kept in the shared base.</summary>
		public CompartilhamentoFilial CompartilhamentoFilial { get; set; }

		/// <summary>
		/// True when the company uses the module: the modulos attribute of its empresa.xml (names
		/// separated by commas) holds it.
		/// </summary>
		public bool PossuiModulo(Modulo modulo)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa) + "empresa.xml";
			string modulos = (string)XDocument.Load(arquivo).Root.Attribute("modulos") ?? "";
			// By value: an alias (Modulo.FOLHA) names the same module as Folha.
			return modulos.Split(',').Any(m => Enum.IsDefined(typeof(Modulo), m.Trim()) && Produto((Modulo)Enum.Parse(typeof(Modulo), m.Trim())) == Produto(modulo));
		}

		/// <summary>The payroll stands in the enum under values of its own (FolhaPagamento, FolhaPagto, FolhaPgto); empresa.xml names it Folha.</summary>
		private static Modulo Produto(Modulo modulo)
		{
			return modulo == Modulo.FolhaPagamento || modulo == Modulo.FolhaPagto || modulo == Modulo.FolhaPgto ? Modulo.Folha : modulo;
		}

		public override string ToString()
		{
			return Empresa + " - " + Nome;
		}
	}
}
