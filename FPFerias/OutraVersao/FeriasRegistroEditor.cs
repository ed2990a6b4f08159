using System;
using System.Collections;

using WK.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using WK.Windows.Forms;
using WK.Remoting;
using ELDETEC.Radar.Windows;

namespace FPFerias
{
	/// <summary>
	/// Classe base do editor de registros de férias.
	/// </summary>
	public abstract class FeriasRegistroEditor : RadarRegistroEditor
	{

		/// <summary>
		/// Pairs the remote event handler, which is required, with a calculation result that may
		/// stay null until it is assigned.
		/// </summary>
		public class Tag
		{
			RemoteEventHandler remoteEventHandler;
			ResultadoCalculo resultado;
  
			public ResultadoCalculo Resultado
			{
				get{ return this.resultado; }
				set{ this.resultado = value; }
			}
 
			/// <summary>
			/// Throws on null, so RemoteEventHandler is never null once a Tag exists.
			/// </summary>
			public Tag(RemoteEventHandler remoteEventHandler)
			{
				if (remoteEventHandler == null)
					throw new ArgumentNullException("remoteEventHandler");
				this.remoteEventHandler = remoteEventHandler;
			}

			public RemoteEventHandler RemoteEventHandler
			{
				get { return this.remoteEventHandler; }
			}
		}

		#region Campos e Variáveis

		FeriasBiz bizFerias;
		FuncionarioBiz bizFuncionario;
		FolhaFuncionarioBiz bizFolhaFuncionario;
		EventoBiz bizEventos;
		TabelaEventoBiz bizTabelaEventos;
		FilialFolhaBiz bizFilial;

		private ArrayList list = new ArrayList();

		#endregion

		#region Construtor / Destrutor

		/// <summary>
		/// Construtor da classe FeriasRegistroEditor.
		/// </summary>
		public FeriasRegistroEditor()
			: base()
		{
			// The abstract save handlers are hooked here in the base class, so every subclass
			// receives them without subscribing itself.
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			// InicializouEmpresa is a static event and keeps this editor reachable until Dispose
			// removes the handler.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		/// <summary>
		/// Limpa os recursos em uso.
		/// </summary>
		/// <param name="disposing">Se true, recursos gerenciados devem ser limpos.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				GravaRegistros -= OnGravaRegistros;
				RegistrosGravados -= OnRegistrosGravados;
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Propriedades

		/// <summary>
		/// Gives subclasses the raw list. Access through it does not take the lock used by the
		/// DataSource wrapper.
		/// </summary>
		protected ArrayList List
		{
			get { return this.list; }
		}

		public override object DataSource
		{
			// Each read returns a new synchronized wrapper over the same list, so bound controls
			// see the same items.
			get { return ArrayList.Synchronized(list); }
		}

		/// <summary>
		/// Obtém o BizFerias da empresa.
		/// </summary>
		public FeriasBiz BizFerias
		{
			// Each Biz is created on first use for the current company. The ones already created
			// are repointed in OnInicializouEmpresa.
			get { return bizFerias ?? (bizFerias = new FeriasBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>
		/// Obtém o BizFilial da empresa.
		/// </summary>
		public FilialFolhaBiz BizFilial
		{
			get { return bizFilial ?? (bizFilial = new FilialFolhaBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>
		/// Obtém o BizFuncionario da empresa.
		/// </summary>
		public FuncionarioBiz BizFuncionario
		{
			get { return bizFuncionario ?? (bizFuncionario = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>
		/// Obtém o FolhaFuncionarioBiz da empresa.
		/// </summary>
		public FolhaFuncionarioBiz FolhaFuncionarioBiz
		{
			get { return bizFolhaFuncionario ?? (bizFolhaFuncionario = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>
		/// Obtém o EventoBiz da empresa.
		/// </summary>
		public EventoBiz EventoBiz
		{
			get { return bizEventos ?? (bizEventos = new EventoBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>
		/// Obtém TabelaEventoBiz da empresa.
		/// </summary>
		public TabelaEventoBiz TabelaEventoBiz
		{
			get { return bizTabelaEventos ?? (bizTabelaEventos = new TabelaEventoBiz(RadarInstance.EmpresaAtual)); }
		}

		#endregion

		#region Métodos / Funções

		/// <summary>
		/// Função que deve ser implementada para localizar um dia trabalhado a partir da data de referência.
		/// </summary>
		public abstract DateTime LocalizaDiaTrabalhado(DateTime dataRef, bool anterior);

		/// <summary>
		/// Função que deve ser implementada para verificar se a data é um dia trabalhado.
		/// </summary>
		public abstract bool EhDiaTrabalhado(DateTime dataRef);

		#endregion

		#region Eventos

		protected abstract void OnGravaRegistros(object sender, RegistroEventArgs e);
		protected abstract void OnRegistrosGravados(object sender, RegistroEventArgs e);

		#endregion

		#region Eventos de Controles

		/// <summary>
		/// Callback avisado quando inicia uma gravação.
		/// </summary>
		protected override void OnIniciouGravacao()
		{
			// The status bar is optional. While a save is in progress the semaphore shows red.
			if (this.StatusBar != null)
				this.StatusBar.CorSemaforo = CorSemaforo.Vermelho;
		}

		/// <summary>
		/// Only Biz objects already created need repointing, because the rest read EmpresaAtual on
		/// first access. The list is cleared because its records belong to the previous company.
		/// </summary>
		protected virtual void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (bizFerias != null)
				bizFerias.Empresa = e.Empresa;

			if (bizFuncionario != null)
				bizFuncionario.Empresa = e.Empresa;

			if (bizFolhaFuncionario != null)
				bizFolhaFuncionario.Empresa = e.Empresa;

			if (bizEventos != null)
				bizEventos.Empresa = e.Empresa;

			if (bizTabelaEventos != null)
				bizTabelaEventos.Empresa = e.Empresa;

			if (bizFilial != null)
				bizFilial.Empresa = e.Empresa;

			ArrayList.Synchronized(list).Clear();
		}

		#endregion
	}
}
