/*
 * Implements the form's validation handlers, the cell-text formatting for the transfers and
 * allocations grids, the transfer-type layout switch, and the date-tree handlers that reload the
 * transfers list. The custom validators read the current value of tipoTransferenciaComboBox, so
 * which fields are required depends on it. MudaEdit shows, enables and zeroes controls for each
 * transfer type, and those zeroed IDs are what make the type-dependent validators skip or pass.
 * Every tree selection builds a TransferenciaSemOnusFiltro, runs Editor.FiltraLista, and then
 * rebuilds filtroHelper and the grid inside one BeginUpdate/EndUpdate pair. The date validator
 * checks the transfer date against the movement and blocking period read through
 * Editor.FilialFolhaBiz.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using ELDETEC.Radar.Windows;


namespace FPTransf
{ 
	sealed partial class MainForm : RadarDataForm
	{
        #region Validators

        /// <summary>
        /// Validates the origin branch in two independent passes: first that a selected branch
        /// still exists, then that one is filled in for the types that need it. This handler and
        /// the other custom validators below never set IsValid back to true; they only mark
        /// failures. If both passes fail, the second message overwrites the first.
        /// </summary>
        private void filialOrigemCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // The existence check runs for any transfer type whenever a branch is selected, not
            // only for the branch-based types.
            if (idFilialOrigemTextBox.FilialSelecionada != null)
            {
                // Called on the shared current company just before Existe. A null result from
                // Existe is then reported as an inactive branch.
                ELDETEC.Radar.RadarInstance.EmpresaAtual.SetBuscarFiliaisAtivas();

                if (idFilialOrigemTextBox.FilialBiz.Existe(idFilialOrigemTextBox.FilialSelecionada.Codigo) == null)
                {
                    e.ErrorMessage = "A Filial de origem não está ativa.";
                    e.IsValid = false;
                }
            }

            // Origin is mandatory for Filial, OutraEmpresa and Empresa. CentroCusto is left out
            // because MudaEdit hides the branch boxes for it and zeroes their IDs.
            if (tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.Filial ||
                tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.OutraEmpresa ||
                tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.Empresa)
            {
                // An IdFilial of 0 means no branch was entered. MudaEdit writes 0 when it hides
                // the box.
                if (idFilialOrigemTextBox.IdFilial == 0)
                {
                    e.ErrorMessage = "Campo \"Filial Origem\" dever ser informado.";
                    e.IsValid = false;
                }
            }
        }

        /// <summary>
        /// Same pattern as the origin validator, plus a check that origin and destination differ.
        /// Three failure messages are possible, and each later one overwrites the earlier one. The
        /// last failing check decides what the user sees.
        /// </summary>
        private void filialDestinoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (idFilialDestinoTextBox.FilialSelecionada != null)
            {
                ELDETEC.Radar.RadarInstance.EmpresaAtual.SetBuscarFiliaisAtivas();

                if (idFilialDestinoTextBox.FilialBiz.Existe(idFilialDestinoTextBox.FilialSelecionada.Codigo) == null)
                {
                    e.ErrorMessage = "A Filial de destino não está ativa.";
                    e.IsValid = false;
                }
            }

            // OutraEmpresa is not listed here, because for that type the destination is a third
            // party (terceiroTextBox) and is checked by outraEmpresaCustomValidator.
            if (tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.Filial ||
                tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.Empresa)
            {
                if (idFilialDestinoTextBox.IdFilial == 0)
                {
                    e.ErrorMessage = "Campo \"Filial Destino\" dever ser informado.";
                    e.IsValid = false;
                }
            }

            // The different-branch rule applies only to Filial. For Empresa the same branch ID may
            // appear on both sides, since the destination is in another company chosen in
            // empresasComboBox.
            if (tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.Filial)
            {
                // Skipped while origin is 0, so an empty origin is reported only by the origin
                // validator and not also as "destination equals origin".
                if (idFilialOrigemTextBox.IdFilial != 0)
                    if (idFilialDestinoTextBox.IdFilial == idFilialOrigemTextBox.IdFilial)
                    {
                        e.ErrorMessage = "A filial destino não pode ser a origem.";
                        e.IsValid = false;
                    }
            }
        }
        
        /// <summary>
        /// The cost-center destination is required only for the CentroCusto type, but the equality
        /// check runs for every type.
        /// </summary>
        private void centroCustoDestinoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.CentroCusto)
                if (idCentroCustoDestinoTextBox.IdCentro == 0)
                {
                    e.ErrorMessage = "Campo \"C. Custo Destino\" deve ser informado.";
                    e.IsValid = false;
                }

            // For other types MudaEdit zeroes idCentroCustoDestinoTextBox, so this guard keeps
            // hidden cost centers from tripping the equality rule. For example, destination 5 and
            // origin 5 fail, while destination 0 never does.
            if (idCentroCustoDestinoTextBox.IdCentro != 0)
                if (idCentroCustoDestinoTextBox.IdCentro == idCentroCustoOrigemTextBox.IdCentro)
                {
                    e.ErrorMessage = "O Centro de Custo de destino não pode ser o mesmo de origem.";
                    e.IsValid = false;
                }
        }

        /// <summary>
        /// Fails when the OutraEmpresa type has no third party selected (IdTerceiro 0). It sets no
        /// ErrorMessage, so any message comes from the validator's own configuration.
        /// </summary>
        private void outraEmpresaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.OutraEmpresa)
                if (terceiroTextBox.IdTerceiro == 0)
                    e.IsValid = false;
        }

        /// <summary>
        /// For the Empresa type, the destination company is considered missing while the combo's
        /// selected item is the RadarComboBox.NENHUM entry. Like the previous validator, it sets no
        /// message of its own.
        /// </summary>
        private void empresaDestinoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.Empresa)
                if ((string)empresasComboBox.SelectedItem == RadarComboBox.NENHUM)
                    e.IsValid = false;
        }

        /// <summary>
        /// The only custom validator that sets IsValid in both directions: it is valid exactly when
        /// at least one employee is selected, whatever the transfer type.
        /// </summary>
        private void funcionarioRequiredFildValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = funcionarioTextBox.ItensSelecionados.Any();
        }
        
        /// <summary>
        /// Runs once per cell drawn and replaces the text of computed columns. It leaves the grid's
        /// default text for any other column.
        /// </summary>
        private void transferenciaGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs args)
		{
			TransferenciaSemOnus transf = args.DataSource as TransferenciaSemOnus;

			// Rows whose data object is not a TransferenciaSemOnus, including a null data source,
			// keep their default styling.
			if (transf == null)
				return;

			if (args.Column == this.tipoTransferenciawkGridColumn)
			{
				// Any enum value without a case here, for instance one added later, is shown as
				// "Inválido" instead of a blank cell.
				switch (transf.TipoTransferencia)
				{
					case TipoTransferencia.Filial:
						args.Style.Text = "Filial";
						break;
					case TipoTransferencia.CentroCusto:
						args.Style.Text = "Centro de Custo";
						break;
					case TipoTransferencia.OutraEmpresa:
						args.Style.Text = "Outra Empresa";
						break;
					case TipoTransferencia.Empresa:
						args.Style.Text = "Empresa";
						break;
					default:
						args.Style.Text = "Inválido";
						break;
				}
			}
			else if (args.Column == this.filialOrigemGridColumn)
			{
                // For inter-company transfers the origin column shows the current company's name,
                // taken from RadarInstance. Other types use the record's own origin name.
                if (transf.TipoTransferencia == TipoTransferencia.Empresa)
                    args.Style.Text = RadarInstance.EmpresaAtual.Empresa;
                else
                    args.Style.Text = ((ISupportGridTransferencia)transf).NomeOrigem;
			}
			else if (args.Column == this.filialDestinoGridColumn)
			{
                // Mirrors the origin column: Empresa transfers show the destination company from
                // the record, and all other types show NomeDestino.
                if (transf.TipoTransferencia == TipoTransferencia.Empresa)
                    args.Style.Text = transf.EmpresaDestino;
                else
                    args.Style.Text = ((ISupportGridTransferencia)transf).NomeDestino;
			}
			else if (args.Column == this.geracaoGridColumn)
			{
				// Only Importado is labelled "Importada". Every other generation type shows as
				// "Normal".
				TipoGeracaoTransferencia tipoGeracao = transf.TipoGeracaoTransferencia;
				if (tipoGeracao == TipoGeracaoTransferencia.Importado)
					args.Style.Text = "Importada";
				else
					args.Style.Text = "Normal";
			}
		}
		
		/// <summary>
		/// Formats each employee row of the allocations grid. The employee is looked up by origin
		/// ID on every call, whichever column is being drawn.
		/// </summary>
		private void alocacaoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs args)
		{
			FuncionarioTransferido funcionario = args.DataSource as FuncionarioTransferido;
			
			if (funcionario == null)
				return;
			
			// Editor.GetFuncionario may return null. That is treated as an employee that can no
			// longer be found, which drives both the code and name columns below.
			Funcionario func = Editor.GetFuncionario(funcionario.IdFuncionarioOrigem);
			
			if (args.Column == this.codigoGridColumn)
			{
                // With no employee found, the code cell is blanked instead of showing a stale or
                // default value.
                if (func != null)
                    args.Style.Text = func.Codigo.ToString();
                else
                    args.Style.Text = string.Empty;
			}

			if (args.Column == empregadoGridColumn)
			{
				// A missing employee is shown in red as "Não encontrado". Otherwise the name comes
				// from the transferred record, not from the looked-up Funcionario.
				if (func == null)
				{
					args.Style.Text = "Não encontrado";
					args.Style.TextColor = Color.Red;
				}
                else
                    args.Style.Text = ((ISupportGridFuncionarioTransferido)funcionario).NomeFuncionario;
			}
			// The department, job, cost center, schedule and union columns below come only from
			// the transfer record's destination descriptions. They do not depend on whether the
			// employee lookup succeeded.
			if (args.Column == departamentoGridColumn)
			{
				args.Style.Text = ((ISupportGridFuncionarioTransferido)funcionario).DescricaoDeptoDestino;
			}
			if (args.Column == cargoGridColumn)
			{
				args.Style.Text = ((ISupportGridFuncionarioTransferido)funcionario).DescricaoCargoDestino;
			}
			if (args.Column == CCGridColumn)
			{
				args.Style.Text = ((ISupportGridFuncionarioTransferido)funcionario).DescCentroCusto;
			}
            if (args.Column == EscalaGridColumn)
            {
                args.Style.Text = ((ISupportGridFuncionarioTransferido)funcionario).DescricaoEscala;
            }
            if (args.Column == sindicatoGridColumn)
            {
                args.Style.Text = ((ISupportGridFuncionarioTransferido)funcionario).DescricaoSindicato;
            }
		}

		#endregion

		/// <summary>
		/// Reconfigures the edit panel for a transfer type. The IDs of controls that do not apply
		/// are zeroed so the type-dependent validators above skip them. An unlisted type matches no
		/// case, so only the employee filter is cleared.
		/// </summary>
		private void MudaEdit(TipoTransferencia tipoTransferencia)
		{
            // The employee picker's filter is dropped on every type change, before the per-type
            // layout is applied.
            funcionarioTextBox.Filtro = null;
            switch (tipoTransferencia)
            {
                // Branch-to-branch transfer: both branch boxes are active and the destination
                // allocation fields (department, job, cost center, new record, schedule, union)
                // are editable. Cost-center and schedule/union selections are reset to 0.
                case TipoTransferencia.Filial:
                    {
                        idFilialOrigemLabel.Text = "Filial Origem:";
                        idFilialDestinoLabel.Text = "Filial Destino:";
                        idCentroCustoOrigemTextBox.Visible = false;
                        idCentroCustoOrigemTextBox.Enabled = false;
                        idCentroCustoOrigemTextBox.IdCentro = 0;
                        idCentroCustoDestinoTextBox.Visible = false;
                        idCentroCustoDestinoTextBox.Enabled = false;
                        idCentroCustoDestinoTextBox.IdCentro = 0;
                        terceiroTextBox.Visible = false;
                        terceiroTextBox.Enabled = false;
                        terceiroTextBox.IdTerceiro = 0;
                        
                        idFilialDestinoTextBox.Visible = true;
                        idFilialDestinoTextBox.Enabled = true;
                        idFilialOrigemTextBox.Visible = true;
                        idFilialOrigemTextBox.Enabled = true;
                        empresasComboBox.Enabled = false;
                        // Outside the Empresa type the company combo is disabled and moved back to
                        // its first item.
                        empresasComboBox.SelectedIndex = 0;
                        departamentoTextBox.Enabled = true;
                        departamentoTextBox.Visible = true;
                        departamentoLabel.Visible = true;
                        cargoTextBox.Enabled = true;
                        CCLabel.Visible = true;
                        centroCustoTextBox.Enabled = true;
                        centroCustoTextBox.IdCentro = 0;
                        novaFichaLabel.Visible = true;
                        novaFichawkTextBox.Enabled = true;
                        escalaTextBox.IdEscala = 0;
                        escalaTextBox.Enabled = true;
                        labelEscala.Visible = true;
                        sindicatoTextBox.Enabled = true;
                        sindicatoTextBox.IdSindicato = 0;

                        LigaComponentes(TipoTransferencia.Filial);
                        break;
                    }
                // Cost-center transfer: the origin and destination boxes switch to cost centers,
                // and all branch and destination allocation fields are disabled and cleared. Their
                // IDs become 0, which the branch validators treat as not entered.
                case TipoTransferencia.CentroCusto:
                    {
                        // The branch labels are reused with cost-center captions instead of having
                        // separate labels.
                        idFilialOrigemLabel.Text = "C.Custo Origem:";
                        idFilialDestinoLabel.Text = "C.Custo Destino:";
                        idCentroCustoOrigemTextBox.Visible = true;
                        idCentroCustoOrigemTextBox.Enabled = true;
                        idCentroCustoDestinoTextBox.Visible = true;
                        idCentroCustoDestinoTextBox.Enabled = true;
                        terceiroTextBox.Visible = false;
                        terceiroTextBox.Enabled = false;
                        terceiroTextBox.IdTerceiro = 0;

                        idFilialDestinoTextBox.Visible = false;
                        idFilialDestinoTextBox.Enabled = false;
                        idFilialDestinoTextBox.IdFilial = 0;
                        idFilialOrigemTextBox.Visible = false;
                        idFilialOrigemTextBox.Enabled = false;
                        idFilialOrigemTextBox.IdFilial = 0;
                        empresasComboBox.Enabled = false;
                        empresasComboBox.SelectedIndex = 0;
                        departamentoTextBox.Enabled = false;
                        departamentoTextBox.IdDepartamento = 0;
                        cargoTextBox.Enabled = false;
                        cargoTextBox.IdCargo = 0;
                        centroCustoTextBox.Enabled = false;
                        centroCustoTextBox.IdCentro = 0;
                        novaFichawkTextBox.Enabled = false;
                        novaFichawkTextBox.Text = string.Empty;
                        escalaTextBox.IdEscala = 0;
                        escalaTextBox.Enabled = false;
                        labelEscala.Visible = true;
                        sindicatoTextBox.Enabled = false;
                        sindicatoTextBox.IdSindicato = 0;

                        LigaComponentes(TipoTransferencia.Filial);
                        break;
                    }
                // Transfer to another company: the destination is a third party, so the
                // destination branch box is hidden and zeroed. The allocation fields stay visible
                // but disabled and cleared.
                case TipoTransferencia.OutraEmpresa:
                    {
                        idFilialOrigemLabel.Text = "Filial Origem:";
                        idFilialOrigemLabel.AutoSize = true;
                        idFilialDestinoLabel.Text = "Outra Empresa:";
                        idFilialDestinoLabel.AutoSize = true;
                        terceiroTextBox.Visible = true;
                        terceiroTextBox.Enabled = true;
                        idFilialOrigemTextBox.Visible = true;
                        idFilialOrigemTextBox.Enabled = true;
                        idFilialDestinoTextBox.Visible = false;
                        idFilialDestinoTextBox.Enabled = false;
                        idFilialDestinoTextBox.IdFilial = 0;
                        empresasComboBox.Enabled = false;
                        empresasComboBox.SelectedIndex = 0;

                        idCentroCustoOrigemTextBox.Visible = false;
                        idCentroCustoOrigemTextBox.Enabled = false;
                        idCentroCustoOrigemTextBox.IdCentro = 0;
                        idCentroCustoDestinoTextBox.Visible = false;
                        idCentroCustoDestinoTextBox.Enabled = false;
                        idCentroCustoDestinoTextBox.IdCentro = 0;
                        departamentoTextBox.Enabled = false;
                        departamentoTextBox.Visible = true;
                        departamentoTextBox.IdDepartamento = 0;
                        cargoTextBox.Enabled = false;
                        cargoTextBox.Visible = true;
                        cargoTextBox.IdCargo = 0;
                        centroCustoTextBox.Visible = true;
                        centroCustoTextBox.Enabled = false;
                        centroCustoTextBox.IdCentro = 0;
                        novaFichawkTextBox.Enabled = false;
                        novaFichawkTextBox.Text = string.Empty;
                        escalaTextBox.Enabled = false;
                        escalaTextBox.IdEscala = 0;
                        sindicatoTextBox.Enabled = false;
                        sindicatoTextBox.IdSindicato = 0;
                        // Only this case explicitly enables the employee picker. The other cases
                        // leave its Enabled state as it was.
                        funcionarioTextBox.Enabled = true;
                        LigaComponentes(TipoTransferencia.OutraEmpresa);
                        break;
                    }
                // Inter-company transfer: the layout is the same as Filial, but the company combo
                // is enabled.
                case TipoTransferencia.Empresa:
                    {
                        idFilialOrigemLabel.Text = "Filial Origem:";
                        idFilialDestinoLabel.Text = "Filial Destino:";
                        idCentroCustoOrigemTextBox.Visible = false;
                        idCentroCustoOrigemTextBox.Enabled = false;
                        idCentroCustoOrigemTextBox.IdCentro = 0;
                        idCentroCustoDestinoTextBox.Visible = false;
                        idCentroCustoDestinoTextBox.Enabled = false;
                        idCentroCustoDestinoTextBox.IdCentro = 0;
                        terceiroTextBox.Visible = false;
                        terceiroTextBox.Enabled = false;
                        terceiroTextBox.IdTerceiro = 0;

                        idFilialDestinoTextBox.Visible = true;
                        idFilialDestinoTextBox.Enabled = true;
                        idFilialOrigemTextBox.Visible = true;
                        idFilialOrigemTextBox.Enabled = true;
                        // Unlike the other cases, SelectedIndex is not reset here, so a company
                        // already chosen stays selected when switching to this type.
                        empresasComboBox.Enabled = true;
                        departamentoTextBox.Enabled = true;
                        departamentoTextBox.Visible = true;
                        departamentoLabel.Visible = true;
                        cargoTextBox.Enabled = true;
                        CCLabel.Visible = true;
                        centroCustoTextBox.Enabled = true;
                        centroCustoTextBox.IdCentro = 0;
                        novaFichaLabel.Visible = true;
                        novaFichawkTextBox.Enabled = true;
                        escalaTextBox.IdEscala = 0;
                        escalaTextBox.Enabled = true;
                        labelEscala.Visible = true;
                        sindicatoTextBox.Enabled = true;
                        sindicatoTextBox.IdSindicato = 0;

                        LigaComponentes(TipoTransferencia.Empresa);
                        break;
                    }
            }
		}

		#region Eventos do Grid

        /// <summary>
        /// The root node of the date tree shows the whole visualization window of the movement
        /// period. Its start and end come from the blocking period, not from the node.
        /// </summary>
        private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            // The wait cursor is set before the node check and restored after it, so it also
            // flickers for a null node.
            this.Cursor = Cursors.WaitCursor;
            if (e.Node != null)
            {
                // Painting is suspended while the list is filtered and the helper and grid are
                // rebuilt, and resumed only after Reload.
                transferenciasGrid.GridControl.BeginUpdate();
                PeriodoMovimentacaoBloqueio periodo = Editor.TransferenciaSemOnusBiz.LePeriodoMovimentacaoBloqueio();
                TransferenciaSemOnusFiltro filtro = new TransferenciaSemOnusFiltro()
                {
                    DataTransferenciaInicial = periodo.InicioVisualizacao.DataInicial,
                    DataTransferenciaFinal = periodo.TerminoVisualizacao.DataFinal
                };
                this.Editor.FiltraLista(filtro);
                // The editor's data source is read as a plain IEnumerable. OfType keeps only
                // TransferenciaSemOnus items and drops nulls before handing them to filtroHelper.
                var dataSource = (this.Editor.DataSource as System.Collections.IEnumerable).OfType<TransferenciaSemOnus>();
                this.filtroHelper.SetDataSource(dataSource);
                // FiltrarCampos re-applies the helper's field filters to the new data source
                // before the grid reloads. This order is the same in all four tree handlers.
                this.filtroHelper.FiltrarCampos();
                this.transferenciasGrid.Reload();
                transferenciasGrid.GridControl.EndUpdate();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A year node first covers 1 January to 31 December of that year. The range is then
        /// narrowed to the visualization window only at the ends that fall in the same year.
        /// </summary>
        private void dataTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (e.Node != null)
            {
                transferenciasGrid.GridControl.BeginUpdate();
                PeriodoMovimentacaoBloqueio periodo = Editor.TransferenciaSemOnusBiz.LePeriodoMovimentacaoBloqueio();
                TransferenciaSemOnusFiltro filtro = new TransferenciaSemOnusFiltro()
                {
                    DataTransferenciaInicial = new DateTime(e.Ano, 1, 1),
                    DataTransferenciaFinal = new DateTime(e.Ano, 12, 31)
                };

                // Example: if the visualization starts on 1 March of the selected year, the filter
                // start moves from 1 January to 1 March. For any other year the full January start
                // is kept.
                if (periodo.InicioVisualizacao.Ano == e.Ano)
                {
                    if (periodo.InicioVisualizacao.DataInicial > filtro.DataTransferenciaInicial)
                    {
                        filtro.DataTransferenciaInicial = periodo.InicioVisualizacao.DataInicial;
                    }
                }

                // Example: if the visualization ends on 30 September of the selected year, the
                // filter end moves back from 31 December to 30 September.
                if (periodo.TerminoVisualizacao.Ano == e.Ano)
                {
                    if (periodo.TerminoVisualizacao.DataFinal < filtro.DataTransferenciaFinal)
                    {
                        filtro.DataTransferenciaFinal = periodo.TerminoVisualizacao.DataFinal;
                    }
                }

                this.Editor.FiltraLista(filtro);
                var dataSource = (this.Editor.DataSource as System.Collections.IEnumerable).OfType<TransferenciaSemOnus>();
                this.filtroHelper.SetDataSource(dataSource);
                this.filtroHelper.FiltrarCampos();
                this.transferenciasGrid.Reload();
                transferenciasGrid.GridControl.EndUpdate();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A month node covers the whole month, with no clamp to the visualization window.
        /// DaysInMonth gives the last day, for example 29 for February in a leap year.
        /// </summary>
        private void dataTreeView_SelecionouMesAno(object sender, MesAnoSelecionadoEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (e.Node != null)
            {
                transferenciasGrid.GridControl.BeginUpdate();
                TransferenciaSemOnusFiltro filtro = new TransferenciaSemOnusFiltro()
                {
                    DataTransferenciaInicial = new DateTime(e.MesAno.Ano, e.MesAno.Mes, 1),
                    DataTransferenciaFinal = new DateTime(e.MesAno.Ano, e.MesAno.Mes,
                                                          DateTime.DaysInMonth(e.MesAno.Ano, e.MesAno.Mes))
                };
                this.Editor.FiltraLista(filtro);
                var dataSource = (this.Editor.DataSource as System.Collections.IEnumerable).OfType<TransferenciaSemOnus>();
                this.filtroHelper.SetDataSource(dataSource);
                this.filtroHelper.FiltrarCampos();
                this.transferenciasGrid.Reload();
                transferenciasGrid.GridControl.EndUpdate();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A day node uses the same date as both start and end, so the filter covers that single
        /// day.
        /// </summary>
        private void dataTreeView_SelecionouData(object sender, DataSelecionadaEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (e.Node != null)
            {
                transferenciasGrid.GridControl.BeginUpdate();
                TransferenciaSemOnusFiltro filtro = new TransferenciaSemOnusFiltro()
                {
                    DataTransferenciaInicial = e.Data,
                    DataTransferenciaFinal = e.Data
                };
                this.Editor.FiltraLista(filtro);
                var dataSource = (this.Editor.DataSource as System.Collections.IEnumerable).OfType<TransferenciaSemOnus>();
                this.filtroHelper.SetDataSource(dataSource);
                this.filtroHelper.FiltrarCampos();
                this.transferenciasGrid.Reload();
                transferenciasGrid.GridControl.EndUpdate();
            }
            this.Cursor = Cursors.Default;
        }

		#endregion

        /// <summary>
        /// Validates the transfer date against the period read from FilialFolhaBiz. New records
        /// must fall inside the movement window and after the blocked month. Edited records are
        /// checked only against the blocked month.
        /// </summary>
        private void dataTransferenciaCustomValidator_CustomValidation_1(object sender, CustomValidationEventArgs e)
        {
            // Unlike the other validators, this one starts from valid and then lets each failing
            // check turn it invalid.
            e.IsValid = true;
            PeriodoMovimentacaoBloqueio periodoBloqueio = Editor.FilialFolhaBiz.LePeriodoMovimentacaoBloqueio();

            // When several inclusion checks fail, the later one's message overwrites the earlier
            // one. The blocking message therefore wins over the window messages.
            if (Editor.EmInclusao)
            {
                if (dataTransferenciaDataTextBox.Data < periodoBloqueio.InicioMovimentacao.DataInicial)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format(@"Data de transferência deve ser maior ou igual ao campo ""Mês Inicial"" do período de movimentação do Radar Empresarial ({0}).", periodoBloqueio.InicioMovimentacao.ToString());
                }

                if (dataTransferenciaDataTextBox.Data > periodoBloqueio.TerminoMovimentacao.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format(@"Data de transferência deve ser menor ou igual ao campo ""Mês Final"" do período de movimentação do Radar Empresarial ({0}).", periodoBloqueio.TerminoMovimentacao.ToString());
                }

                // The comparison is <=, so the last day of the BloquearAte month is itself
                // blocked. Only a date after that day passes.
                if (dataTransferenciaDataTextBox.Data <= periodoBloqueio.BloquearAte.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format(
                         "Data de transferência deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                         periodoBloqueio.BloquearAte.ToString());
                }
            }
            else if (dataTransferenciaDataTextBox.Data <= periodoBloqueio.BloquearAte.DataFinal)
            {
                e.IsValid = false;
                e.ErrorMessage = string.Format(
                    "Não é permitido alterar transferências com data de transferência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                    periodoBloqueio.BloquearAte.ToString());
            }
        }

        /// <summary>
        /// Opens the occurrences dialog only when Editor.OcorrenciaCollection has entries. With an
        /// empty collection nothing is shown.
        /// </summary>
        public void MostraOcorrencias()
        {
            if (Editor.OcorrenciaCollection.Count > 0)
            {
                // Three columns are built, each with a caption, a width and a name; the last two
                // names are Message and DetalheMessage.
                WKGridColumnCollection wkGridColumnCollection = new WKGridColumnCollection(
                    new WKGridColumn("Empresa", 100, "Empresa"),
                    new WKGridColumn("Descrição", 180, "Message"),
                    new WKGridColumn("Detalhe", 350, "DetalheMessage"));

                OcorrenciaForm.MostraOcorrencias(Editor.OcorrenciaCollection, wkGridColumnCollection, this);
            }
        }

        /// <summary>
        /// AlteraEmpresaF4s runs every time focus leaves the company combo, whether or not the
        /// selected company changed.
        /// </summary>
        private void empresasComboBox_Leave(object sender, EventArgs e)
        {
            AlteraEmpresaF4s();
        }
    }
}
