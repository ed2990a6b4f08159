/*
 * Edits employee records: an in-memory list of simplified employee records serves as the editor's
 * data source. The list is refilled from a department selection, a root selection or a
 * caller-supplied list, and is emptied when a company is initialized. On save, each edited
 * Funcionario becomes a FuncionarioMovimento loaded from the business layer, filled with
 * adicionais and FolhaPonto data, and written. It is then compared with the pre-save movimento to
 * record salary adjustments and drop removed adicionais. The saved pairs replace the event's
 * records, so the after-save handler can log an inclusion or a de/para change.
 */
using System;
using System.Linq;
using System.Collections;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows ;
using WK.Windows.Forms;

namespace FPFunc
{
	[RegistroTypeAttribute( typeof( Funcionario ) )]
	public class FuncionarioRegistroEditor : RadarRegistroEditor
	{
		private FuncionarioBiz funcionarioBiz;
		private AfastamentoBiz afastamentoBiz;
		private AdicionalColetivoBiz adicionalBiz;
		private ELDETEC.Radar.Folha.Biz.ReajusteSalarialBiz reajusteBiz;

		/// <summary>
		/// Created on first access with the company current at that moment; later company changes
		/// reach it only through OnInicializouEmpresa.
		/// </summary>
		public FuncionarioBiz FuncionarioBiz 
		{
			get { return funcionarioBiz ?? ( funcionarioBiz = new FuncionarioBiz( RadarInstance.EmpresaAtual ) ); }
		}

		public AfastamentoBiz AfastamentoBiz 
		{
			get { return afastamentoBiz ?? ( afastamentoBiz = new AfastamentoBiz( RadarInstance.EmpresaAtual ) ); }
		}

		public AdicionalColetivoBiz AdicionalBiz
		{
			get { return adicionalBiz ?? ( adicionalBiz = new AdicionalColetivoBiz( RadarInstance.EmpresaAtual ) ); }

		}

		public ReajusteSalarialBiz ReajusteSalarialBiz
		{
			get { return reajusteBiz ?? ( reajusteBiz = new ReajusteSalarialBiz( RadarInstance.EmpresaAtual ) ); }
		}

		/// <summary>
		/// Backing store for DataSource; every method reaches it through an ArrayList.Synchronized
		/// wrapper over this same list, so clearing or filling a wrapper changes it.
		/// </summary>
		private ArrayList list = new ArrayList() ;

		/// <summary>
		/// Handlers attached here are detached in Dispose, which also disposes only the business
		/// objects that were actually created.
		/// </summary>
		public FuncionarioRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa ;
			GravaRegistros += OnGravaRegistros ;
			RegistrosGravados += OnRegistrosGravados ;
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa ;
				GravaRegistros -= OnGravaRegistros ;
				RegistrosGravados -= OnRegistrosGravados ;
				adicionalBiz?.Dispose();
				afastamentoBiz?.Dispose();
				funcionarioBiz?.Dispose();
				reajusteBiz?.Dispose();
				list = null ;
			}
			base.Dispose( disposing ) ;
		}

		/// <summary>
		/// Only business objects already created are retargeted, since the lazy properties pick up
		/// the current company themselves; the list is emptied so it holds no records loaded before
		/// the change.
		/// </summary>
		private void OnInicializouEmpresa( object sender, EmpresaEventArgs e )
		{
			if ( funcionarioBiz != null )
				funcionarioBiz.Empresa = e.Empresa ;
			if ( afastamentoBiz != null )
				afastamentoBiz.Empresa = e.Empresa ;
			if ( reajusteBiz != null )
				reajusteBiz.Empresa = e.Empresa ;
			if ( adicionalBiz != null )
				adicionalBiz.Empresa = e.Empresa ;
			ArrayList la = ArrayList.Synchronized( list ) ;
			la.Clear() ;
		}

		/// <summary>
		/// Replaces the list with simplified records from all given departments, including
		/// dismissed employees; deptos must not be null.
		/// </summary>
		public void OnDepartamentoSelecionado( Departamento[] deptos )
		{
			ArrayList l = ArrayList.Synchronized( list ) ;
			l.Clear() ;
			FuncionarioFiltro filtro = new FuncionarioFiltro() ;
			for ( int i = 0 ; i < deptos.Length ; i++ )
				filtro.AdicionaDepartamento( deptos[i].Id ) ;
			filtro.IncluirDemitidos = true;
			l.AddRange( FuncionarioBiz.BuscaSimplificado( filtro ) );
		}

		/// <summary>
		/// Uses the caller's list when it has items; for null or empty it loads with a default
		/// filter, which, unlike OnDepartamentoSelecionado, does not set IncluirDemitidos.
		/// </summary>
		public void OnRootSelecionado( System.Collections.Generic.IList<FuncionarioSimplificado> listaFiltrada )
		{
			ArrayList l = ArrayList.Synchronized( list );
			l.Clear();
			if ( listaFiltrada != null && listaFiltrada.Any() )
				l.AddRange( listaFiltrada.ToArray() );
			else
			{
				FuncionarioFiltro filtro = new FuncionarioFiltro();
				l.AddRange( FuncionarioBiz.BuscaSimplificado( filtro ) );
			}
		}

		/// <summary>
		/// Only the items of lista are added; lista itself is not kept, and it must not be null.
		/// </summary>
		public void SetDataSource( ArrayList lista )
		{
			ArrayList l = ArrayList.Synchronized( list ) ;
			l.Clear() ;
			l.AddRange( lista.ToArray() ) ;
		}

		public override object DataSource
		{
			get
			{
				return ArrayList.Synchronized( list ) ;
			}
		}

		// Atualiza a tabela de salarios
		private void VerificaAlteracaoSalarios( FuncionarioMovimento inicial, FuncionarioMovimento editado )
		{
			// New employees (Id 0) skip salary adjustment. Example: 2 salaries before and 3 after
			// gives a length mismatch, so Grava runs without the loop.
			if ( inicial.Id != 0 )
			{
				Salario[] iniciais = inicial.GetSalarios();
				Salario[] editados = editado.GetSalarios();

				// se a lista está desbalanceada, não precisa comparar elemento por elemento
				bool houveAlteracoes = !( iniciais.Length == editados.Length );

				// se o elemento não existia ou não tinha CodigoReajuste relacionado, há alterações
				for ( int i = 0 ; i < editados.Length && !houveAlteracoes ; i++ )
					houveAlteracoes = ( Array.IndexOf( iniciais, editados[i] ) == -1 || editados[i].CodigoReajusteSalarial == ChaveComposta.MinValue );

				// editado is a by-value parameter here, so a replacement made by Grava through ref
				// does not reach the caller's variable.
				if ( houveAlteracoes )
					ReajusteSalarialBiz.Grava( ref editado, iniciais, editados );
			}
		}

		/// <summary>
		/// Detaches the employee from collective adicionais: first for edited entries with Id 0
		/// that carry a Codigo, then for each original Codigo missing from the edited ones.
		/// Example: originals A and B, edited only A, gives RemoveFuncionario(B, inicial.Id).
		/// </summary>
		private void VerificaAlteracaoAdicionais( FuncionarioMovimento inicial, FuncionarioMovimento editado )
		{
			AdicionalEmpregado[] adicionaisIniciais = inicial.GetAdicionais();
			AdicionalEmpregado[] adicionaisEditados = editado.GetAdicionais();

			foreach ( var adicionalEditado in adicionaisEditados )
			{
				if ( adicionalEditado.Id == 0 && adicionalEditado.Codigo != ChaveComposta.MinValue )
					AdicionalBiz.RemoveFuncionario( adicionalEditado.Codigo, inicial.Id );
			}
			foreach ( var adicional in adicionaisIniciais )
			{
				if ( adicional.Codigo != ChaveComposta.MinValue && !adicionaisEditados.Any(x => x.Codigo == adicional.Codigo) )
					AdicionalBiz.RemoveFuncionario( adicional.Codigo, inicial.Id );
			}
		}

		private void OnGravaRegistros( object sender, RegistroEventArgs e )
		{
			RegistroCollection saida = new RegistroCollection();
			var editados = e.Registros.GetEditados();
			var iniciais = e.Registros.GetIniciais();

			for ( var i = 0; i < editados.Length; i++ )
			{
				var funcionario = (Funcionario)editados[i];

				var funcionarioMovimento = FuncionarioBiz.LeMovimento( funcionario );
				// porRef is built before any Set call and serves as the before side for the
				// salary, adicional and log comparisons.
				var porRef = new FuncionarioMovimento( funcionarioMovimento );

				funcionarioMovimento.SetAdicionais( funcionario.GetAdicionais() );

				// Atestados, benefits, salaries, stabilities and dependents are set only when
				// FolhaPonto additional info exists; otherwise the loaded values stay.
				var infoAdicional = funcionario.GetInformacaoAdicional( Modulo.FolhaPonto ) as FuncionarioFolhaInformacaoAdicional;
				if ( infoAdicional != null )
				{
					funcionarioMovimento.SetAtestados( infoAdicional.GetAtestados() );
					funcionarioMovimento.SetBeneficios( infoAdicional.GetBeneficios() );
					funcionarioMovimento.SetSalarios( infoAdicional.GetSalarios() );
					funcionarioMovimento.SetEstabilidades( infoAdicional.GetEstabilidades() );
					funcionarioMovimento.SetDependentes( infoAdicional.GetDependentesConsiderandoExcluidos() );
				}

				// GravaMovimento may replace funcionarioMovimento through ref; the checks below
				// and the output record use the value after saving.
				FuncionarioBiz.GravaMovimento( ref funcionarioMovimento, funcionario );
				VerificaAlteracaoSalarios( porRef, funcionarioMovimento );
				VerificaAlteracaoAdicionais( porRef, funcionarioMovimento );

				saida.Add( new Registro( porRef, funcionarioMovimento ) );
			}
			// The event's records are swapped for movimento pairs, which OnRegistrosGravados casts
			// to FuncionarioMovimento.
			e.Registros.Clear();
			e.Registros.AddRange( saida );
		}

		/// <summary>
		/// Id 0 in the initial movimento marks a new employee, logged as an inclusion; otherwise a
		/// de/para message is built and logged only when it reports a change.
		/// </summary>
		void OnRegistrosGravados( object sender, RegistroEventArgs e )
		{
			foreach ( Registro reg in e.Registros )
			{
				FuncionarioMovimento movimentoInicial = ( FuncionarioMovimento )reg.Inicial ;
				FuncionarioMovimento movimentoEditado = ( FuncionarioMovimento )reg.Editado ;

				if ( movimentoInicial.Id == 0 )
					LogInclusao( movimentoEditado.GetHashCode(), RadarLog.TipoProcessoLog.Funcionario, LogDFBiz.CriaMensagem( movimentoEditado, String.Format( "({0}) ", movimentoEditado.Id ), 0 ) );
				else
				{
					MessageDePara log = LogDFBiz.CriaMensagemDePara( movimentoInicial, movimentoEditado, String.Format( "({0}) ", movimentoInicial.Id ), 0 ) ;
					if ( log.RegistroFoiAlterado() )
						AlteracaoDePara( movimentoInicial, log.De, movimentoEditado, log.Para ) ;
				}
			}
		}

		/// <summary>
		/// The before text is keyed by the initial movimento's hash code, the after text by the
		/// edited one's.
		/// </summary>
		private void AlteracaoDePara( FuncionarioMovimento funcionarioInicial, string textoDe, FuncionarioMovimento funcionarioEditado, string textoPara )
		{
			AlteracaoDe( funcionarioInicial.GetHashCode(), RadarLog.TipoProcessoLog.Funcionario, textoDe ) ;
			AlteracaoPara( funcionarioEditado.GetHashCode(), RadarLog.TipoProcessoLog.Funcionario, textoPara ) ;
		}
	}
}
