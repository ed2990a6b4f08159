/*
 * Collects the parameters of a payroll-based report run: the calculation month, the payroll type,
 * how events and employees are ordered, a list of chosen events, and whether reports are split per
 * company. The event list lives in an ArrayList that the ItensEditor callback adds to and removes
 * from, rebinding the grid after each change. Callers read the choices through the read-only
 * properties and call ControleEhValido before using them. Editing the month clears the payroll
 * type, so it has to be chosen again.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha
{
	/// <summary>
	/// Summary description for SelecaoMediasUserControl.
	/// </summary>
	public partial class SelecaoMediasUserControl : DataUserControl
	{
		/// <summary>
		/// Raised from the payroll type combo's SelectedValueChanged handler, with this control as
		/// sender.
		/// </summary>
		public event EventHandler	TipoFolhaAlterado;

        /// <summary>
        /// Created lazily by BizCalculo for the company that is current at first access.
        /// </summary>
        private CalculoBiz bizCalculo;
		/// <summary>
		/// Backing store for EventosSelecionados; stays null until that property is first read.
		/// </summary>
		ArrayList eventos;

		#region Construtores

		public SelecaoMediasUserControl()
		{
			InitializeComponent();

            // With no company open, the checkbox keeps its designer state and the event box gets
            // no rule group.
            if( RadarInstance.TemEmpresaAberta )
            {
                multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual( RadarInstance.EmpresaAtual ).CopiaEscritorio;

                CalculoFiltro filtro = new CalculoFiltro();
                filtro.TipoFolha = TipoFolha.Complementar;
                filtro.TipoSituacaoCalculo = TipoSituacaoCalculo.Calculado;

                eventoTextBox.TipoGrupoRegra = TipoGrupoRegra.Remuneracao;
            }

            // Called again after every add or remove, so the editor starts in the same state it
            // returns to.
            eventosItensEditor.OnInclusao();
		}
		#endregion

        #region Propriedades
        /// <summary>
        /// The instance is cached, so a later change of current company is not reflected here.
        /// </summary>
        public CalculoBiz BizCalculo
        {
            get
            {
                if ( bizCalculo == null )
                {
                    bizCalculo = new CalculoBiz( RadarInstance.EmpresaAtual );
                }
                return bizCalculo;
            }
        }


        public TipoOrdenacaoEvento TipoOrdenacaoEvento
        {
            get
            {
                return tipoOrdenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado;
            }
        }

        public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionarioSelecionada
        {
            get
            {
                return this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado;
            }
        }

		public Competencia CompetenciaCalculo
		{
			get
			{
				return competenciaTextBox.Competencia;
			}
		}

        public bool GerarMultiJanelas
        {
            get { return multiJanelaCheckBox.Checked; }
        }

        
        /// <summary>
        /// The getter never returns null; assigning null makes the next read create a fresh empty
        /// list.
        /// </summary>
        public ArrayList EventosSelecionados
        {
            get
            {
                if ( eventos == null )
                {
                    eventos = new ArrayList();
                }
                return eventos;
            }
            set
            {
                eventos = value;
            }
        }

        public ArrayList IdsEventosSelecionados
        {
            get
            {
                ArrayList result = new ArrayList();
                // ToArray with a type throws if the list holds anything that is not an Evento.
                foreach ( Evento evento in (Evento[])this.EventosSelecionados.ToArray( typeof( Evento ) ) )
                {
                    result.Add( evento.Id );
                }

                return result;
            }
        }

        public TipoFolha TipoFolhaSelecionada
        {
            get { return tipoFolhaComboBox.TipoFolhaSelecionado; }
        }

        #endregion

        #region Metodos

        internal bool ControleEhValido()
        {
            return OnControleValido();
        } 
        #endregion

        #region Eventos
        private void eventosItensEditor_Acao( object source, ItensEditorEventArgs e )
		{
            // Cast before the switch, so ObjetoEmEdicao must be an Evento or null for every
            // action.
            Evento evento = (Evento) e.ObjetoEmEdicao;
			switch( e.Acao )
			{
				case TipoAcaoItensEditor.Incluir:
				case TipoAcaoItensEditor.Alterar:
                    // Nothing is added unless the text box has an event; duplicates are skipped
                    // using Contains, which relies on Evento equality.
                    if ( eventoTextBox.EventoSelecionado != null && !EventosSelecionados.Contains(evento) )
                    {
                        EventosSelecionados.Add(evento);

                        // The DataSource is reassigned and the grid reloaded so it shows the
                        // mutated list.
                        eventosGrid.DataSource = EventosSelecionados;
                        eventosGrid.Reload();

                        eventosItensEditor.OnInclusao();

                        ((DataForm)FindForm()).SetFocusIn( eventoTextBox );
                    }
					break;
			    case TipoAcaoItensEditor.RecuperaDados:
			        // Without a selection, ObjetoEmEdicao is left as the editor supplied it.
			        if (eventoTextBox.EventoSelecionado != null)
			        {
                        e.ObjetoEmEdicao = eventoTextBox.EventoSelecionado;
    			    }
                    break;
			    case TipoAcaoItensEditor.Selecionou:
                    // A code of zero is treated as an empty row, so the text box is cleared.
                    if( evento.Codigo != 0 )
                    {
                        eventoTextBox.EventoSelecionado = evento;
                    }
                    else
                    {
                        eventoTextBox.EventoSelecionado = null;
                    }
			        break;
				case TipoAcaoItensEditor.Remover:
                    if( evento != null && EventosSelecionados.Contains( evento ) )
					{
						EventosSelecionados.Remove(
							(Evento)evento );

						eventosGrid.DataSource = EventosSelecionados;
						eventosGrid.Reload();

						eventosItensEditor.OnInclusao();

						((DataForm)FindForm()).SetFocusIn( eventoTextBox );
					}
                    break;
            }
		}

		protected override bool OnControleValido()
		{
			// A zeroed start date means no month was typed.
			if ( DateTimeHelper.EhDataZerada( competenciaTextBox.Competencia.DataInicial ) )
            {
                ((BaseForm)FindForm()).MessageBox("Competência inicial não informada.");
                competenciaTextBox.Focus();
                return false;
            }

            // Nenhum is also the value set when the month changes.
            if ( TipoFolhaSelecionada == TipoFolha.Nenhum )
            {
                ((BaseForm)FindForm()).MessageBox("Tipo de folha não informada.");
                tipoFolhaComboBox.Focus();
                return false;
            }
			
			// Runs only after both local checks pass.
			return base.OnControleValido();
		}

        private void tipoFolhaComboBox_SelectedValueChanged( object sender, System.EventArgs e )
        {
            if ( TipoFolhaAlterado != null )
            {
                TipoFolhaAlterado( this, new EventArgs() );
            }
        }

        private void competenciaTextBox_Validated( object sender, EventArgs e )
        {
            // Forces a new payroll type choice for the new month.
            tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.Nenhum;
        }
        #endregion


    }
}
