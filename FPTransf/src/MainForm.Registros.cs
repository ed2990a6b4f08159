/*
 * Runs the edit cycle of a transfer record and its list of transferred employees. Editor events
 * fill the form from the first record (OnMostraRegistros), copy the form back into it
 * (RecuperarRegistro, OnRecuperaRegistros) and save it on a background delegate while a progress
 * dialog is open (Grava). The working list funcionariosTransferidos is shared state: the
 * allocation item editor adds, changes and removes entries, each change refreshes the grid and the
 * id list funcsTransf, and the validators read both. Changing the origin goes through
 * VerificaOrigemAlterada, which compares against idOrigemAnterior and clears the destination and
 * the employee list.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using System.Linq;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Biz;

namespace FPTransf
{
  internal sealed partial class MainForm : RadarDataForm
  {
    /// <summary>
    /// Closes the whole application, not just this form.
    /// </summary>
    private void OnSair(
      object sender,
      EventArgs e)
    {
      Application.Exit();
    }

    /// <summary>
    /// Only the first record in e.Registros is used. Header fields are copied first, then the
    /// record gets a collection built from the form's working list, so whatever the allocation grid
    /// holds at this moment is what gets saved.
    /// </summary>
    private void OnRecuperaRegistros(
      object sender,
      RegistroEventArgs e)
    {
      RecuperarRegistro(e);
      TransferenciaSemOnus transf = (TransferenciaSemOnus)e.Registros[0].Editado;
      transf.FuncionariosTransferidos = new FuncionarioTransferidoCollection(funcionariosTransferidos);
    }

    /// <summary>
    /// e.Tag must be the TransferenciaTag built in Grava; its Vinculo carries the extra-field data
    /// that was captured before saving. That data is stored under the saved record's Id, cast to
    /// uint.
    /// </summary>
    private void OnRegistrosGravados(object sender, RegistroEventArgs e)
    {
      TransferenciaSemOnus transf = (TransferenciaSemOnus) e.Registros[0].Editado;
      TransferenciaTag tag = (TransferenciaTag) e.Tag;
      CamposExtra.GravaDadosExtra(tag.Vinculo, (uint)transf.Id);
    }

    /// <summary>
    /// Extra fields are only told about a deleted origin when the record's employee list is empty;
    /// records that still have employees are skipped.
    /// </summary>
    private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
    {
      foreach (object registro in e.Registros)
      {
        TransferenciaSemOnus transf = (TransferenciaSemOnus)((Registro)registro).Editado;
        if (transf.FuncionariosTransferidos.Count == 0)
        {
          CamposExtra.NotificaExclusaoOrigem((uint)transf.Id);

        }
      }
    }

    private void OnErroNaGravacao(object sender, RegistroExceptionEventArgs e)
    {
      MostraOcorrencias();
    }

    /// <summary>
    /// Copies the header controls into the first record. Which controls feed IdOrigem and IdDestino
    /// depends on the selected transfer type, and the code and name shown in the grid are set
    /// through ISupportGridTransferencia. The transfer date is copied for every type, including
    /// Terceiros with no third party chosen.
    /// </summary>
    private void RecuperarRegistro(RegistroEventArgs e)
    {
      TransferenciaSemOnus transf = (TransferenciaSemOnus)e.Registros[0].Editado;
      ISupportGridTransferencia suppTransf = (ISupportGridTransferencia)transf;
      transf.TipoTransferencia = tipoTransferenciaComboBox.TipoTransferenciaSelecionada;
      TipoTransferencia tipoTransf = tipoTransferenciaComboBox.TipoTransferenciaSelecionada;
      switch (tipoTransf)
      {
        case TipoTransferencia.Filial:
          transf.IdOrigem = idFilialOrigemTextBox.IdFilial;
          transf.IdDestino = idFilialDestinoTextBox.IdFilial;
          suppTransf.CodigoOrigem = idFilialOrigemTextBox.FilialSelecionada.Codigo;
          suppTransf.NomeOrigem = idFilialOrigemTextBox.FilialSelecionada.Identificacao;
          suppTransf.CodigoDestino = idFilialDestinoTextBox.FilialSelecionada.Codigo;
          suppTransf.NomeDestino = idFilialDestinoTextBox.FilialSelecionada.Identificacao;
          break;
        case TipoTransferencia.CentroCusto:
          transf.IdOrigem = idCentroCustoOrigemTextBox.IdCentro;
          transf.IdDestino = idCentroCustoDestinoTextBox.IdCentro;
          CentroCusto centro = Editor.CentroCustoBiz.Le(transf.IdDestino);
          suppTransf.CodigoDestino = centro.Codigo;
          suppTransf.NomeDestino = centro.Nome;
          // The origin cost center is optional. When IdOrigem is 0, only the destination is read,
          // and the origin code and name keep their previous values.
          if(transf.IdOrigem > 0)
          {
            centro = Editor.CentroCustoBiz.Le(transf.IdOrigem);
            suppTransf.CodigoOrigem = centro.Codigo;
            suppTransf.NomeOrigem = centro.Nome;
          }
          break;
        case TipoTransferencia.Terceiros:
          // With no third party chosen (id 0), this case sets neither id nor the display fields,
          // so the record keeps its earlier origin and destination.
          if (terceiroTextBox.IdTerceiro != 0)
          {
            // The third-party id is narrowed to ushort so it fits IdDestino.
            transf.IdDestino = (ushort)terceiroTextBox.IdTerceiro;
            transf.IdOrigem = idFilialOrigemTextBox.IdFilial;
            FilialFolha filial = Editor.FilialFolhaBiz.Le(transf.IdOrigem);
            suppTransf.CodigoOrigem = filial.Codigo;
            suppTransf.NomeOrigem = filial.Identificacao;
            ELDETEC.Radar.Objetos.TerceiroBase terceiro = Editor.TerceiroBiz.Le(terceiroTextBox.IdTerceiro);
            suppTransf.CodigoDestinoTerceiro = terceiro.Codigo;
            suppTransf.NomeDestino = terceiro.Nome;
          }
          break;
        case TipoTransferencia.Universitario:
          transf.IdOrigem = idFilialOrigemTextBox.IdFilial;
          transf.IdDestino = idFilialDestinoTextBox.IdFilial;
          suppTransf.CodigoOrigem = idFilialOrigemTextBox.FilialSelecionada.Codigo;
          suppTransf.NomeOrigem = idFilialOrigemTextBox.FilialSelecionada.Identificacao;
          suppTransf.CodigoDestino = idFilialDestinoTextBox.FilialSelecionada.Codigo;
          suppTransf.NomeDestino = idFilialDestinoTextBox.FilialSelecionada.Identificacao;
          // Only the university type stores the destination company, taken by name from the
          // company combo.
          transf.EmpresaDestino = empresasComboBox.NomeEmpresaSelecionada;
          break;
      }
     
      transf.DataTransferencia = dataTransferenciaDataTextBox.Data;
    }

    /// <summary>
    /// Puts both the header editor and the allocation item editor into inclusion mode. Grava calls
    /// this in its finally block, so the form returns to a new record after every save attempt,
    /// successful or not.
    /// </summary>
    private void InicializaRegistros()
    {
      Editor.OnInclusao();

      alocacaoItensEditor.OnInclusao();
    }

    /// <summary>
    /// Filial and Universitario bind five allocation controls to properties of
    /// FuncionarioTransferido. For CentroCusto and Terceiros, the same five controls are given an
    /// empty property name instead.
    /// </summary>
    private void LigaComponentes(TipoTransferencia tipoTransf)
    {
      switch (tipoTransf)
      {
        case TipoTransferencia.Filial:
        case TipoTransferencia.Universitario:
          this.alocacaoDataBinder.SetBindProperty(this.escalaTextBox, "IdEscala");
          this.alocacaoDataBinder.SetBindProperty(this.centroCustoTextBox, "IdCentroCusto");
          this.alocacaoDataBinder.SetBindProperty(this.novaFichawkTextBox, "NovaFicha");
          this.alocacaoDataBinder.SetBindProperty(this.sindicatoTextBox, "IdSindicato");
          this.alocacaoDataBinder.SetBindProperty(this.cargoTextBox, "IdCargoDestino");
          break;
        case TipoTransferencia.CentroCusto:
        case TipoTransferencia.Terceiros:
          this.alocacaoDataBinder.SetBindProperty(this.escalaTextBox, string.Empty);
          this.alocacaoDataBinder.SetBindProperty(this.centroCustoTextBox, string.Empty);
          this.alocacaoDataBinder.SetBindProperty(this.novaFichawkTextBox, string.Empty);
          this.alocacaoDataBinder.SetBindProperty(this.sindicatoTextBox, string.Empty);
          this.alocacaoDataBinder.SetBindProperty(this.cargoTextBox, string.Empty);
          break;
      }
    }

    /// <summary>
    /// Enables or disables header and allocation controls in one step. It also sets whether
    /// allocation items can be changed or added. OnMostraRegistros passes true for a new record and
    /// false for an existing one.
    /// </summary>
    private void HabilitaCampos(bool habilitaCampos)
    {
      tipoTransferenciaComboBox.Enabled = habilitaCampos;
      idFilialOrigemTextBox.Enabled = habilitaCampos;
      idFilialDestinoTextBox.Enabled = habilitaCampos;
      empresasComboBox.Enabled = habilitaCampos;
      dataTransferenciaDataTextBox.Enabled = habilitaCampos;
      idCentroCustoOrigemTextBox.Enabled = habilitaCampos;
      idCentroCustoDestinoTextBox.Enabled = habilitaCampos;
      funcionarioTextBox.Enabled = habilitaCampos;
      departamentoTextBox.Enabled = habilitaCampos;
      cargoTextBox.Enabled = habilitaCampos;
      centroCustoTextBox.Enabled = habilitaCampos;
      novaFichawkTextBox.Enabled = habilitaCampos;
      escalaTextBox.Enabled = habilitaCampos;
      escalaTextBox.Enabled = habilitaCampos;
      sindicatoTextBox.Enabled = habilitaCampos;
      terceiroTextBox.Enabled = habilitaCampos;

      alocacaoItensEditor.PodeAlterar = habilitaCampos;
      alocacaoItensEditor.PodeAdicionar = habilitaCampos;
    }

    /// <summary>
    /// Loads the first record into the form and resets the working employee list from it. When the
    /// record is already saved (Id &gt; 0), idOrigemAnterior is set before the origin boxes are
    /// filled. This matters because the origin change handlers call VerificaOrigemAlterada with the
    /// same id, so they do not wipe the destination and employee list that were just loaded.
    /// </summary>
    private void OnMostraRegistros(object sender, RegistroEventArgs e)
    {
      TransferenciaSemOnus transf = (TransferenciaSemOnus) e.Registros[0].Editado;
      funcionariosTransferidos = new FuncionarioTransferidoCollection(transf.FuncionariosTransferidos);
      if (transf.Id > 0)
      {
        idOrigemAnterior = transf.IdOrigem;
        switch (transf.TipoTransferencia)
        {
          case TipoTransferencia.CentroCusto:
            // The company is reset to the first entry and AlteraEmpresaF4s runs before the ids are
            // set, so the lookups search the right company. For Universitario, the company named
            // in the record is used instead.
            empresasComboBox.SelectedIndex = 0;
            AlteraEmpresaF4s();
            idCentroCustoOrigemTextBox.IdCentro = transf.IdOrigem;
            idCentroCustoDestinoTextBox.IdCentro = transf.IdDestino;
            break;
          case TipoTransferencia.Filial:
            empresasComboBox.SelectedIndex = 0;
            AlteraEmpresaF4s();
            idFilialOrigemTextBox.IdFilial = transf.IdOrigem;
            idFilialDestinoTextBox.IdFilial = transf.IdDestino;
            break;
          case TipoTransferencia.Terceiros:
            empresasComboBox.SelectedIndex = 0;
            AlteraEmpresaF4s();
            terceiroTextBox.IdTerceiro = transf.IdDestino;
            idFilialOrigemTextBox.IdFilial = transf.IdOrigem;
            break;
          case TipoTransferencia.Universitario:
            empresasComboBox.NomeEmpresaSelecionada = transf.EmpresaDestino;
            AlteraEmpresaF4s();
            idFilialOrigemTextBox.IdFilial = transf.IdOrigem;
            ((ISupportGridTransferencia)transf).NomeOrigem = idFilialOrigemTextBox.FilialSelecionada.Identificacao;
            idFilialDestinoTextBox.IdFilial = transf.IdDestino;
            ((ISupportGridTransferencia)transf).NomeDestino = idFilialDestinoTextBox.FilialSelecionada.Identificacao;
            break;
        }
        tipoTransferenciaComboBox.TipoTransferenciaSelecionada = transf.TipoTransferencia;
        filialOrigemLabel.Text = ((ISupportGridTransferencia)transf).NomeOrigem;
        filialDestinoLabel.Text = ((ISupportGridTransferencia)transf).NomeDestino;
        dataTransferenciaDataTextBox.Data = transf.DataTransferencia;
      }

      funcionarioTextBox.Filtro = null;

      transferenciaDataBinder.Mostra(e.Registros);

      // A new record starts with the controls enabled, the first company selected and every origin
      // and destination id at 0.
      if (Editor.EmInclusao)
      {
        HabilitaCampos(true);
        empresasComboBox.SelectedIndex = 0;
        AlteraEmpresaF4s();
        idFilialOrigemTextBox.IdFilial = 0;
        idFilialDestinoTextBox.IdFilial = 0;
        idCentroCustoOrigemTextBox.IdCentro = 0;
        idCentroCustoDestinoTextBox.IdCentro = 0;
        terceiroTextBox.IdTerceiro = 0;
      }
      else
        HabilitaCampos(false);
      
      alocacaoItensEditor.OnInclusao();

      form = null;

      // A new record starts with an empty grid and id list. The allocation group stays disabled
      // until an origin or destination handler enables it. An existing record fills the grid from
      // CollectionHelper.CloneList of its employees and rebuilds funcsTransf from them.
      if (Editor.EmInclusao)
      {
        transferenciasGrid.Selections.Clear();
        alocacaoGrid.Selections.Clear();
        alocacaoGrid.DataSource = null;
        alocacaoGrid.Reload();
        funcsTransf.Clear();

        alocacaoGroupBox.Enabled = false;
        SetFocusInPrimeiroControle();
      }
      else
      {
        alocacaoGroupBox.Enabled = true;
        //Desabilita as atualizações de Zoom do Grid
        alocacaoGrid.GridControl.BeginUpdate();
        alocacaoGrid.DataSource = CollectionHelper.CloneList(transf.FuncionariosTransferidos);
        alocacaoGrid.Reload();
        //Habilita as atualizações de Zoom do Grid
        alocacaoGrid.GridControl.EndUpdate();
        SetaListaFuncionariosTransferidos(transf.FuncionariosTransferidos);
      }

      // Extra data is read for every shown record, including a new one whose Id is 0.
      CamposExtra.LeDadosExtra((uint)transf.Id);
    }

    /// <summary>
    /// Rebuilds funcsTransf from scratch with each entry's origin employee id.
    /// funcionarioCustomValidator uses this list to reject an employee who was already added.
    /// </summary>
    private void SetaListaFuncionariosTransferidos(FuncionarioTransferidoCollection funcTransfCollection)
    {
      funcsTransf.Clear();
      foreach (FuncionarioTransferido func in funcTransfCollection)
      {
        funcsTransf.Add(func.IdFuncionarioOrigem);
      }
    }

    /// <summary>
    /// Runs only when the editor confirms the delete. The first selected record is then recovered,
    /// its employee list emptied and saved again through Grava.
    /// </summary>
    public override void Exclui()
    {
      if (Editor.Exclui())
      {
        Editor.Recupera();
        TransferenciaSemOnus transf = (TransferenciaSemOnus) Editor.Selecionados[0].Editado;
        transf.FuncionariosTransferidos.Clear();
        Grava();
      }
    }

    /// <summary>
    /// Saves only when the form validator passes and DeParaEmpresas returns true. Recupera runs
    /// before Grava so the record holds the current form values.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {
      if (transferenciaFormValidator.IsValid && DeParaEmpresas())
      {
        Editor.Recupera();
        Grava();
      }
    }

    /// <summary>
    /// Extra-field data is captured on the UI thread before the background work starts. The tag
    /// carries it together with the progress dialog's remote handler.
    /// </summary>
    private void Grava()
    {
      try
      {
        Cursor = Cursors.WaitCursor;

        ELDETEC.Radar.Objetos.VinculoIEx vinculoIEx = CamposExtra.RecuperaDadosExtra();

        using (ProgressBarForm progressBarForm = new ProgressBarForm())
        {
          TransferenciaTag tag = new TransferenciaTag(progressBarForm.GetRemoteEventHandler(), vinculoIEx);
          TransferenciaEventHandler gravaTransferencia = new TransferenciaEventHandler(OnGravaTransferencia);
          // BeginInvoke runs OnGravaTransferencia on a pool thread. ShowDialog blocks until the
          // progress dialog closes, and the loop then keeps pumping messages until the save has
          // finished. EndInvoke rethrows any exception from Editor.Grava, and the finally block
          // still runs afterwards.
          IAsyncResult result = gravaTransferencia.BeginInvoke(tag, null, null);
          progressBarForm.ShowDialog(this.FindForm());
          while (!result.IsCompleted)
            Application.DoEvents();
          gravaTransferencia.EndInvoke(result);
        }
      }
      finally
      {
        InicializaRegistros();
        Cursor = Cursors.Arrow;
      }
    }

    /// <summary>
    /// Runs on the background thread started by Grava, not on the UI thread.
    /// </summary>
    private void OnGravaTransferencia(TransferenciaTag parametros)
    {
      Editor.Grava(parametros);
    }

    private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
    {
      // The submenu is rebuilt each time it is opened, so it is cleared first to avoid duplicate
      // entries.
      exibirConfigurarListaMenuItem.MenuItems.Clear();

      transferenciasGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
      radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
    }

    /// <summary>
    /// Called when a company is initialised. If the visualization start date is DateTime.MinValue,
    /// this throws before the filter, periods or records are set up. Otherwise it sets the tree's
    /// period, loads business periods, resets the editors and fills the company combo.
    /// </summary>
    private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
    {
      PeriodoMovimentacaoBloqueio periodosMovimentacaoBloqueio = Editor.FilialFolhaBiz.LePeriodoMovimentacaoBloqueio();

      if (periodosMovimentacaoBloqueio.InicioVisualizacao.DataInicial == DateTime.MinValue)
      {
        throw new WKException("O campo 'Visualizar movimentos a partir de:', em Propriedades Gerais do Radar Folha, não pode conter valor zerado");
      }

      CriaFiltro(e);

      treeView.SetPeriodo(periodosMovimentacaoBloqueio.InicioVisualizacao, periodosMovimentacaoBloqueio.TerminoVisualizacao);

      SetFocusIn(treeView);

      PeriodosEmpresarial periodos = Editor.FilialFolhaBiz.GetPeriodosEmpresarial();
      treeView.PeriodosEmpresarial = periodos;
      InicializaRegistros();
      empresasComboBox.Populate();
      SetFocusInPrimeiroControle();
    }

    /// <summary>
    /// Choosing a filial enables the allocation group and resets its editor the first time.
    /// Clearing the filial disables the group and passes 0. For example, moving the origin from 3
    /// to 5, or from 3 to none, clears the destination and the employee list through
    /// VerificaOrigemAlterada.
    /// </summary>
    private void idFilialOrigemTextBox_RegistroChanged(object sender, EventArgs e)
    {
      ushort idOrigem = 0;
      Filial filial = ((FilialTextBox)sender).FilialSelecionada;
      if (filial != null)
      {
        if (!alocacaoGroupBox.Enabled)
        {
          alocacaoGroupBox.Enabled = true;
          
          alocacaoItensEditor.OnInclusao();
        }

        idOrigem = filial.Id;
      }
      else
        alocacaoGroupBox.Enabled = false;

      VerificaOrigemAlterada(idOrigem);
    }

    private void tipoTransferenciaComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      MudaEdit(tipoTransferenciaComboBox.TipoTransferenciaSelecionada);
    }

    /// <summary>
    /// Unlike the filial handler, clearing the center does not disable the allocation group. The
    /// employee lookup is still filtered, by center 0 in that case.
    /// </summary>
    private void idCentroCustoOrigemTextBox_RegistroChanged(object sender, EventArgs e)
    {
      ushort idOrigem = 0;
      CentroCusto centro = ((CentroCustoTextBox)sender).CentroSelecionado;

      if (centro != null)
      {
        idOrigem = centro.Id;
        filialOrigemLabel.Text = centro.Nome;
        if (!alocacaoGroupBox.Enabled)
        {
          alocacaoGroupBox.Enabled = true;
          
          alocacaoItensEditor.OnInclusao();
        }
      }

      FuncionarioFiltro filtro = new FuncionarioFiltro();
      filtro.AdicionaCentroCusto(idOrigem);
      funcionarioTextBox.Filtro = filtro;

      VerificaOrigemAlterada(idOrigem);
    }

    /// <summary>
    /// A destination center also enables the allocation group, because origin is optional for
    /// cost-center transfers.
    /// </summary>
    private void idCentroCustoDestinoTextBox_RegistroChanged(object sender, EventArgs e)
    {
      if (((CentroCustoTextBox)sender).CentroSelecionado != null)
      {
        filialDestinoLabel.Text = ((CentroCustoTextBox) sender).CentroSelecionado.Nome;
        if (!alocacaoGroupBox.Enabled)
        {
          alocacaoGroupBox.Enabled = true;
          
          alocacaoItensEditor.OnInclusao();
        }
      }
    }

    private void alterarButton_EnabledChanged(object sender, EventArgs e)
    {
      // The employee box is editable only while the change button is disabled, so one cannot be
      // enabled without the other being off.
      funcionarioTextBox.Enabled = !alterarButton.Enabled;
    }

    private void funcionarioTextBox_RegistroChanged(object sender, EventArgs e)
    {
      // All three conditions must hold. For example, two selected employees disable the new-ficha
      // box, and so do a saved record or an excluded transfer type.
      novaFichawkTextBox.Enabled = Editor.EmInclusao
                                   && funcionarioTextBox.GetIdsSelecionados<uint>().Count <= 1
                                   && !TRANSFERENCIAS_QUE_NAO_HABILITAM_NOVO_NUMERO_FICHA.Contains(
                                       tipoTransferenciaComboBox.TipoTransferenciaSelecionada);
    }
  
    /// <summary>
    /// Only a different id counts as a change. Going from 0 to 0, or reloading the same origin,
    /// leaves the destination and lists intact.
    /// </summary>
    private void VerificaOrigemAlterada(ushort novoId)
    {
      if (idOrigemAnterior != novoId)
      {
        idOrigemAnterior = novoId;
        LimpaCamposOrigemAlterada();
      }
    }

    /// <summary>
    /// Clears everything that depends on the origin: the destination ids, the allocation editor and
    /// grid, the working list and the id list used against duplicates.
    /// </summary>
    private void LimpaCamposOrigemAlterada()
    {
      idFilialDestinoTextBox.IdFilial = 0;
      idCentroCustoDestinoTextBox.IdCentro = 0;
      terceiroTextBox.IdTerceiro = 0;
      alocacaoItensEditor.OnInclusao();
      alocacaoItensEditor.Grid.DataSource = null;
      alocacaoItensEditor.Grid.Reload();
      funcionariosTransferidos.Clear();
      funcsTransf.Clear();
    }

    /// <summary>
    /// Handles the allocation item editor's actions against the working list. Every action that
    /// changes the list refreshes the grid from it, rebuilds funcsTransf and resets the editor to
    /// inclusion.
    /// </summary>
    private void alocacaoItensEditor_Acao(object sender, ItensEditorEventArgs e)
    {
      FuncionarioTransferido funcTransf = (FuncionarioTransferido)e.ObjetoEmEdicao;

      switch (e.Acao)
      {
        // Shows the item in the allocation controls and selects its employee. Focus moves only
        // when a button triggered the action.
        case TipoAcaoItensEditor.NamoroInicializacao:
          alocacaoDataBinder.Mostra(funcTransf);
          funcionarioTextBox.SetIdsSelecionados(new uint[] { funcTransf.IdFuncionarioOrigem });

          // Focar no campo
          if (e.ControleOrigem is Button)
            ((DataForm)FindForm()).SetFocusIn(funcionarioTextBox);
          break;
        // Reads the controls into the item. Each description is filled only when its id is
        // non-zero, so an empty lookup leaves the description as it was.
        case TipoAcaoItensEditor.NamoroPegaMudancas:
          alocacaoDataBinder.Recupera(funcTransf);
          if (funcionarioTextBox.ItensSelecionados.Any())
          {
            funcTransf.IdFuncionarioOrigem = funcionarioTextBox.ItensSelecionados[0].Id;
            ((ISupportGridFuncionarioTransferido)funcTransf).NomeFuncionario = funcionarioTextBox.ItensSelecionados[0].Nome;
          }

          if (funcTransf.IdDeptoDestino != 0)
            ((ISupportGridFuncionarioTransferido)funcTransf).DescricaoDeptoDestino = departamentoTextBox.DepartamentoSelecionado.Descricao;
          if (funcTransf.IdCargoDestino != 0)
            ((ISupportGridFuncionarioTransferido)funcTransf).DescricaoCargoDestino = cargoTextBox.CargoSelecionado.Descricao;
          if (funcTransf.IdSindicato != 0)
            ((ISupportGridFuncionarioTransferido)funcTransf).DescricaoSindicato = sindicatoTextBox.SindicatoSelecionado.Nome;
          if (funcTransf.IdEscala != 0)
            ((ISupportGridFuncionarioTransferido)funcTransf).DescricaoEscala = escalaTextBox.EscalaSelecionada.Descricao;
          if (funcTransf.IdCentroCusto != 0)
            ((ISupportGridFuncionarioTransferido)funcTransf).DescCentroCusto = centroCustoTextBox.CentroSelecionado.Nome;
          break;
        case TipoAcaoItensEditor.Inclui:
        case TipoAcaoItensEditor.Altera:
          try
          {
            // A break here leaves the switch, so nothing is added or changed.
            if (!alocacaoFormValidator.IsValid)
              break;

            // The add validator applies only to inclusion. Among other checks, it runs the
            // duplicate-employee check.
            if (e.Acao == TipoAcaoItensEditor.Inclui && !adicionarformValidator.IsValid)
              break;

            // Inclusão
            if (e.Acao == TipoAcaoItensEditor.Inclui)
            {
              // One clone is added per selected employee. For example, selecting three employees
              // adds three entries that differ only in employee id and name.
              foreach (FuncionarioSimplificado funcionario in funcionarioTextBox.ItensSelecionados)
              {
                FuncionarioTransferido clone = (FuncionarioTransferido) funcTransf.Clone();
                clone.IdFuncionarioOrigem = funcionario.Id;
                ((ISupportGridFuncionarioTransferido)clone).NomeFuncionario = funcionario.Nome;
                funcionariosTransferidos.Add(clone);
              }
              
            }
            else // Alteração
            {
              // An index beyond the list is ignored, but the grid is still refreshed below.
              if (e.ItemIndex < funcionariosTransferidos.Count)
                funcionariosTransferidos[e.ItemIndex] = funcTransf ;
            }

            //Grid

            alocacaoGrid.DataSource = CollectionHelper.CloneList(funcionariosTransferidos);
            
            alocacaoGrid.Reload();

            SetaListaFuncionariosTransferidos(funcionariosTransferidos);

            // Scrolls to the last row so a newly added entry is visible.
            alocacaoGrid.GridControl.ScrollCellInView(alocacaoGrid.RowCount, 1);

            alocacaoItensEditor.OnInclusao();
          }
          catch (WKConsistenciaException ex)
          {
            // Consistency errors show only their message. Any other exception shows its full text.
            MessageBox(ex.Message);
          }
          catch (Exception ex)
          {
            MessageBox(string.Format("Erro na inclusão da alocação.\n\n" + ex.ToString()));
          }
          break;
        case TipoAcaoItensEditor.Excluir:

          // Removes by the grid index, which matches the working list because the grid is always
          // reloaded from that list.
          funcionariosTransferidos.RemoveAt(e.ItemIndex);

          alocacaoGrid.DataSource = CollectionHelper.CloneList(funcionariosTransferidos);

          alocacaoGrid.Reload();

          SetaListaFuncionariosTransferidos(funcionariosTransferidos);

          alocacaoItensEditor.OnInclusao();
          break;
      }
    }

    /// <summary>
    /// The list must never be null or empty, whatever the transfer type. For cost-center transfers
    /// with an origin, every employee must belong to that origin, and the first one that does not
    /// is reported. With no origin, no employee may already be in the destination center. Employees
    /// that GetFuncionario cannot find are skipped.
    /// </summary>
    private void funcionariosSelecionadosCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
    {
      if (funcionariosTransferidos == null || funcionariosTransferidos.Count == 0)
      {
        e.IsValid = false;
        return;
      }
      if (tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.CentroCusto)
      {
        Funcionario funcionario = null;
        if (idCentroCustoOrigemTextBox.IdCentro != 0)
        {
          foreach (FuncionarioTransferido func in funcionariosTransferidos)
          {
            funcionario = Editor.GetFuncionario(func.IdFuncionarioOrigem);
            
            if (funcionario != null && funcionario.IdCentroCusto != idCentroCustoOrigemTextBox.IdCentro)
            {
              e.ErrorMessage = string.Format("O {0} {1} - {2} não pertence ao Centro de Custo informado na Origem.",
                                             Funcionario.DescricaoTela, funcionario.Codigo, funcionario.Nome);
              e.IsValid = false;
              break;
            }
          }
        }
        // Checked separately from the origin case above, so with an origin set only the membership
        // rule applies.
        if (idCentroCustoOrigemTextBox.IdCentro == 0)
        {
          foreach (FuncionarioTransferido func in funcionariosTransferidos)
          {
            funcionario = Editor.GetFuncionario(func.IdFuncionarioOrigem);
            
            if (funcionario != null && funcionario.IdCentroCusto == idCentroCustoDestinoTextBox.IdCentro)
            {
              e.ErrorMessage =
              string.Format("O {0} {1} - {2} já pertence ao Centro de Custo informado no Destino.",
                            Funcionario.DescricaoTela, funcionario.Codigo, funcionario.Nome);
              e.IsValid = false;
              return;
            }
          }
        }
      }
    }

    /// <summary>
    /// Rejects the selection when any selected employee's id is already in funcsTransf. For
    /// example, with funcsTransf holding {10, 12}, selecting employee 12 fails with its code in the
    /// message. A null item stops the check without an error.
    /// </summary>
    private void funcionarioCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
    {
      foreach (FuncionarioSimplificado funcionario in funcionarioTextBox.ItensSelecionados)
      {
        if (funcionario == null)
        {
          return;
        }
        if (funcsTransf.Contains(funcionario.Id))
        {
          e.ErrorMessage = string.Format("Já existe um empregado adicionado com o código: {0}", funcionario.Codigo);
          e.IsValid = false;
          return;
        }
      }
    }
  }
}
