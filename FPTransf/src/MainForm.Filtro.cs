/*
 * Builds the transfer filter for the open company and applies its results to the grid. CriaFiltro
 * creates a FiltroHelper over TransferenciaSemOnus, registers its fields, then builds the filter
 * form and hands the helper to the editor. Several fields share IdOrigem or IdDestino, so each has
 * its own static custom filter that checks TipoTransferencia to decide what the id refers to. When
 * filtering runs, filtroHelper_OnFiltrar copies the filtered list into the editor and reloads the
 * grid.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace FPTransf
{
    internal sealed partial class MainForm : RadarDataForm
    {
        /// <summary>
        /// Signature for handlers that receive a TransferenciaTag.
        /// </summary>
        private delegate void TransferenciaEventHandler(TransferenciaTag parametros);

        private void CriaFiltro(EmpresaEventArgs e)
        {
            // Rebuilds only when the company changes; for the same company the existing helper and
            // form are kept.
            if (filtroHelper != null && ((AbreEmpresaResult)filtroHelper.EmpresaAtual).Empresa == e.Empresa.Empresa)
                return;

            filtroHelper = new FiltroHelper<TransferenciaSemOnus>("FiltroTransferencia", e.Empresa);
            // Subscribed before the fields and form are built, so any filter run from the form
            // reaches the grid.
            filtroHelper.OnFiltrar += filtroHelper_OnFiltrar;

            // The enum values cast from 3, 4 and 5 are turned into names and hidden from the type
            // combo box below.
            string[] tiposExcluidos = new[] { ((TipoTransferencia)3).ToString(), ((TipoTransferencia)4).ToString(), ((TipoTransferencia)5).ToString() };

            filtroHelper.AdicionaCampo(x => x.Codigo).ComDescricao("Código: ").ComControl("trans_cod").MaskedTextBox("####-######");
            filtroHelper.AdicionaCampo(x => x.TipoTransferencia).ComDescricao("Tipo: ").ComControl("trans_tipo").BaseEnumComboBox<TipoTransferencia>(false, tiposExcluidos, true/*considera sem importância*/);
            filtroHelper.AdicionaCampo(x => x.TipoGeracaoTransferencia).ComDescricao("Geração: ").ComControl("trans_tipoGe").BaseEnumComboBox<TipoGeracaoTransferencia>(false, null, true/*considera sem importância*/);
            filtroHelper.AdicionaCampo(x => x.DataTransferencia).ComDescricao("Data: ").ComControl("trans_dtTrans").DataTextBox(TipoDataTextBox.Padrao);
            // The custom filter replaces the default comparison on Id, because the selected
            // employees are matched against each transfer's transferred employees rather than
            // against the transfer's own Id.
            filtroHelper.AdicionaCampo(x => x.Id).ComDescricao(string.Format("{0}: ", Funcionario.DescricaoTelaUpper)).FiltroCustom(OnFiltrarEmpregados).ComControl("trans_func").F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id);
            filtroHelper.AdicionaCampo(x => x.IdOrigem).ComDescricao("Filial Origem: ").FiltroCustom(OnFiltrarOrigemFilial).ComControl("trans_orfil").F4TextBoxSelecaoMultipla<Filial, FilialTextBoxSelecaoMultipla>(x => x.Id);
            filtroHelper.AdicionaCampo(x => x.IdDestino).ComDescricao("Filial Destino: ").FiltroCustom(OnFiltrarDestinoFilial).ComControl("trans_desfil").F4TextBoxSelecaoMultipla<Filial, FilialTextBoxSelecaoMultipla>(x => x.Id);
            // IdOrigem is shared with the branch field; its custom filter keeps only CentroCusto
            // transfers. For example, a CentroCusto transfer with IdOrigem 7 matches here when
            // cost center 7 is selected, but not in the branch field even if branch 7 is selected.
            filtroHelper.AdicionaCampo(x => x.IdOrigem).ComDescricao("C. Custo Origem: ").FiltroCustom(OnFiltrarOrigemCC).ComControl("trans_orccusto").F4TextBoxSelecaoMultipla<CentroCusto, CentroCustoTextBoxSelecaoMultipla>(x => x.Id);
            filtroHelper.AdicionaCampo(x => x.IdDestino).ComDescricao("C. Custo Destino: ").FiltroCustom(OnFiltrarDestinoCC).ComControl("trans_desccusto").F4TextBoxSelecaoMultipla<CentroCusto, CentroCustoTextBoxSelecaoMultipla>(x => x.Id);
            filtroHelper.AdicionaCampo(x => x.IdDestino).ComDescricao("Outra Empresa: ").FiltroCustom(OnFiltrarDestinoOutraEmpresa).ComControl("trans_desoutremp").TerceiroSelecaoMultipla<TerceiroBase, TerceiroTextBoxSelecaoMultipla>(x => x.Id, terceiroTextBox.Filtro);

            // Runs after every field is added, so the form contains all of them.
            filtroForm = filtroHelper.MontarForm("Filtro de Transferência", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp", TamanhoTelaFiltro.Largura280);
            Editor.FiltroHelper = filtroHelper;
        }

        /// <summary>
        /// Evento de filtro para funcionario. O componente de filtro implementa um metodo apenas para uma coluna.
        /// </summary>
        private static IEnumerable<TransferenciaSemOnus> OnFiltrarEmpregados(object sender, OnFiltrarCustomEventArgs<TransferenciaSemOnus> args)
        {
            // OfType skips any selected value that is not a FuncionarioSimplificado.
            IEnumerable<uint> ids = args.CampoFiltro.Valores.OfType<FuncionarioSimplificado>().Select(x => x.Id);
            // Each transfer is tested by passing the selected ids and its transferred employees'
            // FuncionarioRollback ids to CollectionHelper.ContemGeneric.
            return args.ListaFiltrada.Where(transferencia => CollectionHelper.ContemGeneric(ids, transferencia.FuncionariosTransferidos.GetValues().Select(x => x.FuncionarioRollback.Id)));
        }

        private static IEnumerable<TransferenciaSemOnus> OnFiltrarOrigemFilial(object sender, OnFiltrarCustomEventArgs<TransferenciaSemOnus> args)
        {
            IEnumerable<ushort> ids = args.CampoFiltro.Valores.OfType<Filial>().Select(x => x.Id);
            // Both Filial and FilialOutraEmpresa transfers have a branch as origin, so both types
            // are accepted.
            return args.ListaFiltrada.Where(transferencia => (transferencia.TipoTransferencia == TipoTransferencia.Filial || transferencia.TipoTransferencia == TipoTransferencia.FilialOutraEmpresa) && ids.Contains(transferencia.IdOrigem));
        }

        private static IEnumerable<TransferenciaSemOnus> OnFiltrarDestinoFilial(object sender, OnFiltrarCustomEventArgs<TransferenciaSemOnus> args)
        {
            IEnumerable<ushort> ids = args.CampoFiltro.Valores.OfType<Filial>().Select(x => x.Id);
            // Only Filial transfers have a branch as destination. FilialOutraEmpresa destinations
            // are matched by OnFiltrarDestinoOutraEmpresa instead.
            return args.ListaFiltrada.Where(transferencia => transferencia.TipoTransferencia == TipoTransferencia.Filial && ids.Contains(transferencia.IdDestino));
        }

        private static IEnumerable<TransferenciaSemOnus> OnFiltrarOrigemCC(object sender, OnFiltrarCustomEventArgs<TransferenciaSemOnus> args)
        {
            IEnumerable<ushort> ids = args.CampoFiltro.Valores.OfType<CentroCusto>().Select(x => x.Id);
            return args.ListaFiltrada.Where(transferencia => transferencia.TipoTransferencia == TipoTransferencia.CentroCusto && ids.Contains(transferencia.IdOrigem));
        }

        private static IEnumerable<TransferenciaSemOnus> OnFiltrarDestinoCC(object sender, OnFiltrarCustomEventArgs<TransferenciaSemOnus> args)
        {
            IEnumerable<ushort> ids = args.CampoFiltro.Valores.OfType<CentroCusto>().Select(x => x.Id);
            return args.ListaFiltrada.Where(transferencia => transferencia.TipoTransferencia == TipoTransferencia.CentroCusto && ids.Contains(transferencia.IdDestino));
        }

        private static IEnumerable<TransferenciaSemOnus> OnFiltrarDestinoOutraEmpresa(object sender, OnFiltrarCustomEventArgs<TransferenciaSemOnus> args)
        {
            // The third party's Id is cast to ushort so it can be compared with IdDestino.
            IEnumerable<ushort> ids = args.CampoFiltro.Valores.OfType<TerceiroBase>().Select(x => (ushort)x.Id);
            return args.ListaFiltrada.Where(transferencia => transferencia.TipoTransferencia == TipoTransferencia.FilialOutraEmpresa && ids.Contains(transferencia.IdDestino));
        }

        private void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<TransferenciaSemOnus> args)
        {
            // BeginUpdate and EndUpdate bracket the data swap and reload, so the grid updates once
            // instead of at every step.
            transferenciasGrid.GridControl.BeginUpdate();
            // ToArray evaluates the filter chain once, and the editor gets a fixed list.
            ArrayList lista = new ArrayList(args.ListaFiltrada.ToArray());
            Editor.SetDataSource(lista);
            // The status bar shows the filter indicator only when at least one field has a value.
            Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            transferenciasGrid.Reload();
            transferenciasGrid.GridControl.EndUpdate();
            // Runs after the grid holds the filtered rows.
            Editor.OnInclusao();
        }
        /// <summary>
        /// Lists the CentroCusto and FilialOutraEmpresa transfer types. It is static and shared by
        /// all MainForm instances.
        /// </summary>
        private static TipoTransferencia[] TRANSFERENCIAS_QUE_NAO_HABILITAM_NOVO_NUMERO_FICHA = new[] { TipoTransferencia.CentroCusto, TipoTransferencia.FilialOutraEmpresa };
    }
}
