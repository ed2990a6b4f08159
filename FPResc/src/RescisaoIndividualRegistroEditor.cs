using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Comparers;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Remoting;
using WK.Windows.Filtro;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.IntegracoesHelper;

namespace FPResc
{
	/// <summary>
	/// Saves and deletes run in the event handlers wired in the constructor; Exclui only runs the
	/// checks and confirmations before handing over to the base.
	/// </summary>
	[RegistroType( typeof( Rescisao ) )]
	public class RescisaoIndividualRegistroEditor : RescisaoRegistroEditor
	{
		public FiltroHelper<Rescisao> FiltroHelper { get; set; }
		public DadosIntegracao DadosIntegracao { get; set; }

		#region RegistroEditor Properties
		/// <summary>
		/// Every read and change of the list in this editor goes through this same synchronized
		/// wrapper.
		/// </summary>
		public override object DataSource
		{
			get
			{
				// Essa é a parte importante, onde será passada a referência de lista para
				// o RegistroEditor. Quando não apontamos uma lista sincronizada, existem vários
				// casos em que o kernel deixa de contar o registro corretamente.
				return CollectionHelper.GetSynchronizedList( list );
			}
		}
		#endregion

		#region Construtor e Destrutor
		public RescisaoIndividualRegistroEditor()
		{
			// Handlers are attached only at run time, and Dispose detaches the same set.
			if( !DesignMode )
			{
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

				this.GravaRegistros += OnGravaRegistros;
				this.RegistrosGravados += OnRegistrosGravados;
				this.ExcluiRegistros += OnExcluiRegistros;
				this.RegistrosExcluidos += OnRegistrosExcluidos;
			}		
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;

				this.GravaRegistros -= OnGravaRegistros;
				this.RegistrosGravados -= OnRegistrosGravados;
				this.ExcluiRegistros -= OnExcluiRegistros;
				this.RegistrosExcluidos -= OnRegistrosExcluidos;
			}

			base.Dispose( disposing );
		}
		#endregion

		#region RegistroEditor Methods
		void OnGravaRegistros( object sender, RegistroEventArgs e )
		{
			// Lista utilizada para acumular os registros gravados com sucesso
			RegistroCollection registrosMantidos = new RegistroCollection();

			// Vamos percorrer os registros para efetuar a alteração no banco de dados
			object[] registrosEditados = e.Registros.GetEditados();
			// Initial and edited arrays are paired by index, so registrosIniciais[i] belongs to
			// registrosEditados[i].
			object[] registrosIniciais = e.Registros.GetIniciais();

			FinanceiroBiz finBiz = new FinanceiroBiz( RadarInstance.EmpresaAtual );

			for( int i = 0; i < registrosEditados.Length; i++ )
			{
				Rescisao rescisao = ( Rescisao ) registrosEditados[ i ];
				RemoteEventListener listenerEventos = new RemoteEventListener();
				// The Tag must be a RescisaoRegistroEditorTag, otherwise the cast throws before
				// anything is written.
				RescisaoRegistroEditorTag tag = ( RescisaoRegistroEditorTag ) e.Tag;
				listenerEventos.RemoteEvent += tag.RemoteEventHandler;
				rescisao.TipoRescisao = tag.TipoRescisao;

				// Para mantermos o objeto editado apenas com os atributos alterados, vamos usar uma nova instancia
				// do funcionario para que não ocorra de um outro atributo ser salvo sem modificação em outro momento.
				Funcionario funcAux = FuncionarioBiz.Le( rescisao.IdFuncionario );

				if( funcAux == null )
					throw new WKConsistenciaException( "Não foi possível ler os dados do " + Funcionario.DescricaoTela );

				// A copy is passed by ref, so whatever Grava changes stays off funcAux, which is
				// still used for the log below.
				Funcionario funcionario = ( Funcionario ) funcAux.Clone();

				Calculo calculoOrigem = null;
				DadosIntegracao dadosIntegOrigem = null;
				// Integration data is read before Grava, while the previous calculation is still
				// the one linked to the termination.
				if( rescisao.IdCalculo != 0 )
				{
					calculoOrigem = CalculoBiz.Le( rescisao.IdCalculo );
					if( calculoOrigem != null )
					{
						//Verifica se o cálculo possui integrações, para que possam serem atualizadas.
						dadosIntegOrigem = IntegracoesHelper.GetDadosIntegracaoEfetuada( calculoOrigem, finBiz );
					}
				}

				ResultadoCalculo resultado = RescisaoBiz.Grava( ref funcionario, ref rescisao, listenerEventos.GetLocalRemoteEventHandler(),
																tag.ManterValores );

				// A calculation error throws here and stops the loop, so later records are not
				// saved and e.Registros is left unchanged.
				if( resultado != null && resultado.OcorreuErro )
					throw resultado.CalculoException;

				// A result with folha entries also raises the inconsistent-calculation alert; one
				// with only ocorrências is just returned through the Tag.
				if( resultado != null && resultado.FolhasFuncionario.Count > 0 )
				{
					tag.Resultado = resultado;
					RadarInstance.GeAutoBaixar( ( uint ) EventosAutoBaixar.BD_RAD_ALERTA_CALCULO_INCONSISTENTE );
				}
				else if( resultado != null && resultado.Ocorrencias.Count > 0 )
					tag.Resultado = resultado;

				//Efetua atualizações caso existam integrações.
				if( rescisao.Id != 0 )
				{
					//Log de alteração
					LogInclusao( rescisao, funcAux );

					// Only when the earlier calculation had integrations is the integration change
					// logged.
					if( dadosIntegOrigem != null && dadosIntegOrigem.IntegracoesExistentes != TiposIntegracoesExistentes.Nenhuma )
					{
						IntegracoesHelper.FazLogIntegracao( dadosIntegOrigem, finBiz, null, this );
					}

					// Guardamos o registro inicial recebido para que ele possa ser
					// devolvido no evento OnRegistrosGravados (caso contrário só sera
					// possível pesquisar nos registros editados).
					registrosMantidos.Add( new Registro( registrosIniciais[ i ], rescisao ) );
				}
			}

			// Colocamos na coleção de registros da validação ($e), apenas os
			// registros que foram gravados com sucesso.
			e.Registros.Clear();
			e.Registros.AddRange( registrosMantidos );
		}

		public override bool Exclui()
		{
			// Only the first selected record is checked, and the rest of the method assumes it is
			// a Rescisao.
			Rescisao rescisao = Selecionados[ 0 ].Editado as Rescisao;
			if( rescisao.TipoRescisao != TipoRescisao.SimuladaForaPeriodo )
			{
				// A termination simulated outside the period skips every check and goes straight
				// to the base delete.
				if( FinanceiroBiz.ExisteBaixaCalculo( rescisao.IdCalculo ) )
				{
					MessageBox.Show( "O cálculo não pode ser removido pois o mesmo já possui baixas no Financeiro", "Radar Folha",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					return false;
				}

				Calculo calculoOrigem = CalculoBiz.Le( rescisao.IdCalculo );
				// The integration data is kept in this property for OnExcluiRegistros, which logs
				// it and then clears it.
				DadosIntegracao = IntegracoesHelper.GetDadosIntegracaoEfetuada(calculoOrigem, FinanceiroBiz);
				
				string mensagem;
				if( DadosIntegracao.GetMensagemBloqueioExclusao(out mensagem) )
				{
					MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}

				PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = RescisaoBiz.LePeriodoMovimentacaoBloqueio();
				// DateTime.MinValue means no date was entered, so the period lock does not apply
				// to it.
				if( rescisao.DataDemissao == DateTime.MinValue )
				{
					//Se a data de demissão está vazio então pode excluir de qualquer forma.
				}
				else if( rescisao.DataDemissao <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal )
				{
					MessageBox.Show( string.Format( "Não é permitido excluir rescisões com data de demissão menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
						periodoMovimentacaoBloqueio.BloquearAte.ToString() ),
						"Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					return false;
				}
				if( rescisao.DataComplemento == DateTime.MinValue )
				{
					//Se a data de complemento está vazio então pode excluir de qualquer forma.
				}
				else if( rescisao.DataComplemento <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal )
				{
					MessageBox.Show( string.Format( "Não é permitido excluir rescisões com data de complemento menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
						periodoMovimentacaoBloqueio.BloquearAte.ToString() ),
						"Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					return false;
				}

				if( rescisao.Reintegracao )
				{
					MessageBox.Show( "Não é permitido excluir rescisões com reintegração.",
						"Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					return false;
				}

				// Caso exista algum funcionário ativo que excede a quantidade de funcionários permitida, não podemos
				// deixar o usuário exluir uma rescisão para que ele não fique sem nenhum registro.
				uint quantidadeFuncionariosAtivos = ( uint ) FuncionarioBiz.VerificaQuantidadeFuncionarios( false );
				uint quantidadeFuncionariosPersonalizacao =
					RescisaoBiz.LeInformacoesPersonalizacao().QuantidadeFuncionarios;
				// The check is >=, so an active count equal to the limit blocks deletion too.
				if( quantidadeFuncionariosAtivos >= quantidadeFuncionariosPersonalizacao )
				{
					MessageBox.Show( string.Format( "A quantidade de {0} cadastrados excede o limite permitido.\nEntre em " +
						"contato com o fornecedor do produto para extender a quantidade de {0} em sua base de dados",
						Funcionario.DescricaoTelaPlural ), "Rescisões", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					return false;
				}

				// Confirma a exclusão
				string msgConfirmacaoExclusao = "Tem certeza que deseja excluir esta rescisão?";
				// Verifica se existem eSocial a excluir
				bool temEventoseSocial =
					RegistroeSocialBiz.GetDetalhesEventos( Rescisao.GetCodigoeSocial( rescisao.Id ),
					Funcionario.GetCodigoeSocial( rescisao.IdFuncionario ), new ChaveComposta( MesAno.MinValue, rescisao.Id ) ).
						Any( x => x.Ativo && x.Efetivo );

				// eSocial events are looked up before the first confirmation, and the second
				// warning is shown only when some event is both active and effective.
				if( MessageBox.Show( msgConfirmacaoExclusao, "Confirmação de exclusão", MessageBoxButtons.YesNo,
					MessageBoxIcon.Question ) == DialogResult.Yes )
				{
					if( temEventoseSocial )
					{
						// The eSocial warning is put in front of the usual question, and its
						// default button is No.
						msgConfirmacaoExclusao = msgConfirmacaoExclusao.Insert( 0, "Esta rescisão " +
							"possui eventos enviados para o eSocial.\n" );
						if( MessageBox.Show( msgConfirmacaoExclusao, "Radar Folha",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) != DialogResult.Yes )
							return false;
					}

					if( DadosIntegracao.GetMensagemIntegracaoEfetuada( out mensagem ) )
					{
						if( MessageBox.Show( mensagem, "Radar Folha", MessageBoxButtons.YesNo,
								MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) != DialogResult.Yes )
							return false;
					}

					return base.Exclui();
				}
			}
			else
				return base.Exclui();

			// Reached only when the user answers No to the first confirmation.
			return false;
		}

		void OnExcluiRegistros( object sender, RegistroEventArgs e )
		{
			// Lista utilizada para acumular os registros gravados com sucesso
			RegistroCollection registrosMantidos = new RegistroCollection();

			// Vamos percorrer os registros para efetuar a alteração no banco de dados
			object[] registrosIniciais = e.Registros.GetIniciais();
			object[] registrosEditados = e.Registros.GetEditados();

			// Each record is deleted one after another; an exception in RescisaoBiz.Exclui stops
			// the loop and leaves e.Registros unchanged.
			for( int i = 0; i < registrosIniciais.Length; i++ )
			{
				Rescisao rescisaoInicial = registrosIniciais[ i ] as Rescisao;
				Rescisao rescisaoEditada = registrosEditados[ i ] as Rescisao;
				Funcionario funcionario = FuncionarioBiz.Le( rescisaoInicial.IdFuncionario );

				RescisaoBiz.Exclui( ref rescisaoEditada );
				// When Excluido is set the row stays as an update; a null Editado tells
				// OnRegistrosExcluidos to remove the row.
				if( rescisaoEditada.Excluido )
				{
					registrosMantidos.Add( new Registro( rescisaoInicial, rescisaoEditada ) );
				}
				else
				{
					registrosMantidos.Add( new Registro( rescisaoInicial, null ) );
				}

				//Log de Exclusão
				LogExclusao( rescisaoInicial, funcionario );

				//Efetua atualizações caso existam integrações.
				if( DadosIntegracao != null && DadosIntegracao.IntegracoesExistentes != TiposIntegracoesExistentes.Nenhuma )
				{
					//Log de alteração
					IntegracoesHelper.FazLogIntegracao( DadosIntegracao, FinanceiroBiz, null, this );
					// Cleared after the first log so that one integration is not logged again for
					// each extra record.
					DadosIntegracao = null;
				}
			}

			// Colocamos na coleção de registros da validação ($e), apenas os
			// registros que foram gravados com sucesso.
			e.Registros.Clear();
			e.Registros.AddRange( registrosMantidos );
		}

		void OnRegistrosExcluidos( object sender, RegistroEventArgs e )
		{
			// Vamos atualizar a lista amarrada no DataForm para que a data de processo
			// esteja correta e os registros não precisem ser recarregados.
			ArrayList lista = CollectionHelper.GetSynchronizedList( list );

			foreach( Registro registro in e.Registros )
			{
				Rescisao rescisaoInicial = ( Rescisao ) registro.Inicial;
				Rescisao rescisaoEditada = ( Rescisao ) registro.Editado;

				// A missing record (-1) only updates the counters and the filter; the list itself
				// is left alone.
				int indice = lista.IndexOf( rescisaoInicial );

				// Informa ao form que mais um registro foi excluído.
				RadarDataFormRegistroEditor.IncrementaQtdExclusoes();
				// Uses the initial record's dismissal date, because the edited one may be null
				// here.
				RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso( rescisaoInicial.DataDemissao );

				if( indice != -1 )
				{
					// Se o registro foi excluido fisicamente, basta remove-lo da lista.
					// Caso contrario, basta substitui-o pelo registro editado, pois neste
					// caso na verdade houve um UPDATE.
					if( rescisaoEditada == null )
					{
						lista.RemoveAt( indice );
					}
					else
					{
						lista[ indice ] = rescisaoEditada;
					}
				}

				// Exclui o registro do FiltroHelper.
				FiltroHelper.ExcluiRegistro( x => ( x.Id ), rescisaoInicial );
			}
		}

		void OnRegistrosGravados( object sender, RegistroEventArgs e )
		{
			// Vamos atualizar a lista amarrada no DataForm para que a data de processo
			// esteja correta e os registros não precisem ser recarregados.
			ArrayList lista = CollectionHelper.GetSynchronizedList( list );

			foreach( Registro registro in e.Registros )
			{
				Rescisao rescisaoInicial = ( Rescisao ) registro.Inicial;
				Rescisao rescisaoEditada = ( Rescisao ) registro.Editado;
				// An Id of 0 on the initial record marks an insert, since Grava gives the edited
				// copy its Id.
				bool inclusao = rescisaoInicial.Id == 0;

				RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso( rescisaoEditada.DataDemissao );

				if( inclusao )
				{
					// Informa ao form que mais um registro foi incluído.
					RadarDataFormRegistroEditor.IncrementaQtdInclusoes();

					// Vamos inserir o registro na lista para que ele seja gravado
					// caso o usuário mude de registro antes de gravar a alteração.
					lista.Add( registro.Editado );
				}
				else
				{
					// Informa ao form que mais um registro foi alterado.
					RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();

					int indice = lista.IndexOf( registro.Inicial );
					if( indice != -1 )
					{
						// Atualiza o registro que está na lista para que ele não precise
						// ser relido.
						lista[ indice ] = registro.Editado;
					}
				}

				// Atualiza o registro no FiltroHelper.
				FiltroHelper.AtualizaRegistros( x => ( x.Id ), rescisaoEditada );
			}
		}

		protected override void OnIniciouGravacao()
		{
			if( StatusBar != null )
				StatusBar.CorSemaforo = CorSemaforo.Amarelo;
		}
		#endregion

		public override void MostraRescisoesData( uint[] idsEmpregados, DateTime dataInicial, DateTime dataFinal, bool ordenarPelaDemissao )
		{
			// Obtemos a lista a ser mostrado na tela.
			ArrayList lista = CollectionHelper.GetSynchronizedList( list );
			// The list is emptied first, so when nothing is found the screen shows an empty list.
			lista.Clear();

			RescisaoFiltro filtro = new RescisaoFiltro();
			filtro.IncluirFiliaisInativas = false;
			if( idsEmpregados != null && idsEmpregados.Length > 0 )
			{
				filtro.AdicionaFuncionario( idsEmpregados );
			}

			filtro.DataInicial = dataInicial;
			filtro.DataFinal = dataFinal;
			filtro.IncluirRescisaoSimulada = true;
			// Deleted, reinstated and simulated terminations are included so the screen lists all
			// of them.
			filtro.ConsiderarExcluidos = true;
			filtro.ConsiderarReintegracao = true;

			Rescisao[] rescisoes = RescisaoBiz.Busca( filtro );

			// Ordena as rescisões de acordo com a opção escolhida na tela
			if( ordenarPelaDemissao )
				Array.Sort( rescisoes, new RescisaoComparer( RadarInstance.EmpresaAtual,
					TipoOrdenacaoRescisao.PorData, TipoOrdenacao.DataCescDemitido ) );
			else
				Array.Sort( rescisoes, new RescisaoComparer( RadarInstance.EmpresaAtual,
					TipoOrdenacaoRescisao.PorMesAnoRescisao, TipoOrdenacao.DataCescDemitido ) );

			lista.AddRange( rescisoes );		
		}
	}
}
