/*
 * Keeps an in-memory list of Cargo records for an editor grid and handles the grid's save and
 * delete events. When a company is initialized, the list is reloaded from either the eSocial or
 * the original data source and sorted by classification. Saving and deleting each take two steps.
 * First, the Grava/Exclui handlers persist through CargoBiz and rewrite the event's record
 * collection. Then the Gravados/Excluidos handlers update the list and write log entries. Every
 * list access goes through a synchronized wrapper around the single private ArrayList, and
 * alteration logs are split per history period when a cargo has historicos.
 */
using System;
using System.Collections.Generic;
using WK;
using WK.Windows.Forms;
using System.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Windows;
using System.Windows.Forms;
using ELDETEC.Radar.LerSintegra;
using ELDETEC.Radar.DFe.Biz;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Integracao.Domino;
using System.Linq;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.eSocial.Registros;

namespace DFCargo
{
    [RegistroType(typeof(Cargo))]
    internal sealed class CargoRegistroEditor : RadarRegistroEditor, IRegistroEditor
    {
        /// <summary>
        /// Created on first use by the CargoBiz property with the current company.
        /// OnInicializouEmpresa only retargets it if it already exists.
        /// </summary>
        private CargoBiz cargoBiz;

        internal CargoBiz CargoBiz
        {
            get
            {
                return this.cargoBiz ?? (this.cargoBiz = new CargoBiz(RadarInstance.EmpresaAtual));
            }
        }

        IRegistroBiz IRegistroEditor.Biz
        {
            get { return this.cargoBiz; }
        }

        /// <summary>
        /// Chooses between the eSocial and the original path in loading, saving and logging.
        /// Nothing in this class sets it.
        /// </summary>
        Boolean IRegistroEditor.eSocialAtivo { get; set; }

        private IRegistroEditor RegistroEditor
        {
            get { return (IRegistroEditor)this; }
        }

        private CBOBiz cboBiz;

        internal ELDETEC.Radar.Biz.CBOBiz CBOBiz
        {
            get { return this.cboBiz ?? (this.cboBiz = new ELDETEC.Radar.Biz.CBOBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Backing store for DataSource. Every method reaches it through ArrayList.Synchronized,
        /// which wraps rather than copies, so all edits land in this one list.
        /// </summary>
        private ArrayList list = new ArrayList();

        public CargoRegistroEditor()
            : base()
        {
            // The event wiring is skipped in the designer.
            if (!base.DesignMode)
            {
                RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
                GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
                ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing a new delegate with the same target and method detaches the one added
                // in the constructor. Without this, a later company initialization would still
                // call into the disposed editor.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
                GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
                ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
            }
            base.Dispose(disposing);
        }

        void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Only business objects that already exist are moved to the new company. Ones not yet
            // created pick up RadarInstance.EmpresaAtual when first used.
            if (this.cargoBiz != null) { this.cargoBiz.Empresa = e.Empresa; }

            if (this.cboBiz != null) { this.cboBiz.Empresa = e.Empresa; }

            // The list is fully replaced from the source that matches the eSocial flag.
            if (this.RegistroEditor.eSocialAtivo)
            {
                SetDataSource(this.CargoBiz.BuscaDataSourceeSocial());
            }
            else
            {
                SetDataSource(this.CargoBiz.BuscaDataSourceOriginal());
            }
        }

        public override object DataSource
        {
            get
            {
                // Returns a synchronized view of the same list, so the grid sees every change the
                // handlers below make.
                return ArrayList.Synchronized(this.list);
            }
        }

        public override void SetDataSourceFiltrado(ArrayList lista)
        {
            ArrayList list = ArrayList.Synchronized(this.list);
            list.Clear();
            // Copies the elements of the given list; the caller's list itself is not kept.
            list.AddRange(lista.ToArray());
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection gravados = new RegistroCollection();

            Object[] editados = e.Registros.GetEditados();
            Object[] iniciais = e.Registros.GetIniciais();
            for (Int32 i = 0; i < editados.Length; i++)
            {
                Cargo inicial = (Cargo)iniciais[i];
                Cargo editado = (Cargo)editados[i];
                // With reduced-code access, the own code is blanked before every save. The access
                // settings are read again for each record.
                if (this.CargoBiz.LeFormasAcesso().UtilizaCodigoReduzido)
                { editado.CodigoProprio = string.Empty; }

                if (this.RegistroEditor.eSocialAtivo)
                {
                    // Under eSocial, Grava receives the record with Id 0. OnRegistrosGravados then
                    // removes the earlier entry from the list and appends the saved one instead of
                    // replacing it in place.
                    editado.Id = 0;
                }

                this.CargoBiz.Grava(ref editado);
                // Pairs the original with the object Grava handed back through ref.
                // OnRegistrosGravados uses that pair to find the original in the list.
                gravados.Add(new Registro(iniciais[i], editado));
            }

            // The collection is replaced by the saved pairs, so later handlers see the objects as
            // written.
            e.Registros.Clear();
            e.Registros.AddRange(gravados);
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection excluidos = new RegistroCollection();

            Object[] editados = e.Registros.GetEditados();
            Object[] iniciais = e.Registros.GetIniciais();
            for (Int32 i = 0; i < editados.Length; i++)
            {
                Cargo editado = (Cargo)editados[i];
                Cargo inicial = (Cargo)iniciais[i];

                // Each record is confirmed separately, with No as the default button. Declined
                // records are left out of the rebuilt collection, so they are neither logged nor
                // removed from the list.
                DialogResult dlgResult = MessageBox.Show(
                   String.Format("Tem certeza que deseja excluir o cargo {0} - {1}?", inicial.CodigoUtilizado, inicial.Descricao),
                   "Cargos",
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question,
                   MessageBoxDefaultButton.Button2);
                if (dlgResult == DialogResult.Yes)
                {
                    this.CargoBiz.ExcluiImportacaoeSocial(inicial.Id);
                    // The edited object is stored as Inicial, which is what OnRegistrosExcluidos
                    // looks up in the list and logs.
                    excluidos.Add(new Registro(editado, null));
                }
            }

            e.Registros.Clear();
            e.Registros.AddRange(excluidos);
        }

        /// <summary>
        /// Remove da lista o que foi marcado como Excluido
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList list = ArrayList.Synchronized(this.list);
            foreach (Registro registro in e.Registros)
            {
                // IndexOf matches using the list's equality. A record not found is still logged as
                // deleted.
                Int32 index = list.IndexOf(registro.Inicial);
                if (index != -1)
                {
                    list.RemoveAt(index);
                }
                Cargo excluido = (Cargo)registro.Inicial;
                this.LogExclusao(excluido.GetHashCode(), RadarLog.TipoProcessoLog.RegistroCargos, LogDFBiz.CriaMensagem(excluido, String.Format("({0}) ", excluido.Id)));
            }
        }

        public void SetDataSource(WKObject[] objetos)
        {
            ArrayList list = ArrayList.Synchronized(this.list);
            list.Clear();
            // Array covariance lets this cast succeed only when the runtime array is a Cargo[];
            // any other element type throws InvalidCastException.
            Cargo[] cargos = (Cargo[])objetos;
            ClassificacaoHelper.OrdenaClassificacao(cargos);
            list.AddRange(cargos);
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList list = ArrayList.Synchronized(this.list);
            foreach (Registro registro in e.Registros)
            {
                Cargo inicial = (Cargo)registro.Inicial;
                Cargo editado = (Cargo)registro.Editado;

                // Under eSocial, the import data of the original Id is removed. The saved object
                // is always appended and logged as an inclusion, never as an alteration.
                if (this.RegistroEditor.eSocialAtivo)
                {
                    this.CargoBiz.ExcluiImportacaoeSocial(inicial.Id);

                    // removendo a versao anterior do evento eSocial
                    Int32 index = list.IndexOf(inicial);
                    if (index != -1)
                    {
                        list.RemoveAt(index);
                    }
                    list.Add(editado);
                    GeraLogInclusao(inicial, editado);
                }
                else
                {
                    // Id 0 on the original marks a new record, which is appended and logged as an
                    // inclusion. Otherwise the original is replaced in place; if it is no longer
                    // in the list, nothing is replaced or logged.
                    if (inicial.Id == 0)
                    {
                        list.Add(editado);
                        this.GeraLogInclusao(inicial, editado);
                    }
                    else
                    {
                        Int32 index = list.IndexOf(inicial);
                        if (index != -1)
                        {
                            list[index] = editado;
                            this.GeraLogAlteracao(inicial, editado);
                        }
                    }
                }
            }
        }

        private void GeraLogInclusao(Cargo inicial, Cargo editado)
        {
            // MesAno.MinValue means no history period, so no period text is added to the message.
            this.LogInclusao(inicial, editado, MesAno.MinValue);
        }

        private void LogInclusao(Cargo inicial, Cargo editado, MesAno mesAno)
        {
            // For Id 15 without a period, the prefix is "(15) ". With a period, the period and " -
            // " follow it.
            string texto = String.Format("({0}) ", editado.Id);
            if (mesAno != MesAno.MinValue)
            {
                texto += String.Format("{0} - ", mesAno);
            }

            string message = String.Format("{0}{1}", LogDFBiz.CriaMensagem(editado, texto), VerificaDescricaoAtividades(inicial, editado, mesAno));
            this.LogInclusao(editado.GetHashCode(), RadarLog.TipoProcessoLog.RegistroCargos, message);
        }

        private void GeraLogAlteracao(Cargo cargoDe, Cargo cargoPara)
        {
            // Without historicos on either side, a single whole-record comparison is logged.
            // Otherwise each period is logged as excluded, altered or included.
            if (cargoDe.TemHistoricos() || cargoPara.TemHistoricos())
            {
                foreach (var historico in cargoDe.Historicos)
                {
                    if (!cargoPara.TemHistorico(historico.Key))
                    {
                        this.LogExclusao(historico.GetHashCode(), RadarLog.TipoProcessoLog.RegistroCargos, this.TextoExclusao(historico.Value, historico.Key));
                    }
                }
                foreach (var historico in cargoPara.Historicos)
                {
                    // The entry at InicioHistorico is skipped, so changes to it are not logged by
                    // this loop.
                    if (historico.Key != cargoPara.InicioHistorico)
                    {
                        if (cargoDe.TemHistorico(historico.Key))
                        {
                            this.LogAlteracao(cargoDe.Historicos[historico.Key], cargoPara.Historicos[historico.Key], historico.Key);
                        }
                        else
                        {
                            // A new period is compared with what cargoDe returns for that start,
                            // so the activities note reflects the earlier state there.
                            this.LogInclusao(cargoDe.GetHistorico(historico.Value.Inicio), historico.Value, historico.Key);
                        }
                    }
                }
            }
            else
            {
                this.LogAlteracao(cargoDe, cargoPara, MesAno.MinValue);
            }
        }

        private String TextoExclusao(HistoricoCargo historico, MesAno mesAno)
        {
            if (historico != null)
            {
                string texto = String.Format("({0}) ", historico.Id);
                if (mesAno != MesAno.MinValue)
                {
                    texto += String.Format("{0} - ", historico.Inicio);
                }
                // mesAno only decides whether the period is shown. The value printed is
                // historico.Inicio.
                return String.Format("{0} {1} - {2} - Exclusão Histórico",
                    texto,
                    historico.CodigoUtilizado,
                    historico.Descricao);
            }
            // A null historico yields an empty log text.
            return String.Empty;
        }

        private string VerificaDescricaoAtividades(Cargo cargoInicial, Cargo cargoEditado, MesAno mesAno)
        {
            // With a period, both sides are narrowed to their history for that period before
            // comparing.
            if (mesAno != MesAno.MinValue)
            {
                cargoInicial = cargoInicial.GetHistorico(mesAno);
                cargoEditado = cargoEditado.GetHistorico(mesAno);
            }
            var inicial = cargoInicial.DescricaoAtividades;
            var editado = cargoEditado.DescricaoAtividades;
            // Inicial "A" with editado "" reports exclusion. Inicial "" with editado "B", or "A"
            // with "B", reports alteration. Both empty, or equal, returns an empty string.
            if (String.IsNullOrEmpty(editado) && !String.IsNullOrEmpty(inicial)) 
            {
                return ", A descrição das atividades do Cargo foi excluída.";
            }
            if ((String.IsNullOrEmpty(inicial) && !String.IsNullOrEmpty(editado))
                || (!String.IsNullOrEmpty(inicial) && editado != inicial))
            {
                return ", A descrição das atividades do Cargo foi alterada.";
            }
            return String.Empty;
        }

        private void LogAlteracao(Cargo inicial, Cargo editado, MesAno mesAno)
        {
            string texto = String.Format("({0}) ", inicial.Id);
            if (mesAno != MesAno.MinValue)
            {
                texto += String.Format("{0} - ", mesAno);
            }

            MessageDePara mensagens = LogDFBiz.CriaMensagemDePara(inicial, editado, texto);
            string descricaoAtividades = this.VerificaDescricaoAtividades(inicial, editado, mesAno);
            // Nothing is logged when neither the fields nor the activities description changed.
            if (mensagens.RegistroFoiAlterado() || descricaoAtividades != string.Empty)
            {
                this.AlteracaoDePara(
                    inicial,
                    mensagens.De,
                    editado,
                    String.Format("{0}{1}", mensagens.Para, descricaoAtividades));
            }
        }

        private void AlteracaoDePara(Cargo cargoInicial, string textoDe, Cargo cargoEditado, string textoPara)
        {
            // The De and Para entries are keyed by each object's hash code.
            this.AlteracaoDe(cargoInicial.GetHashCode(), RadarLog.TipoProcessoLog.RegistroCargos, textoDe);
            this.AlteracaoPara(cargoEditado.GetHashCode(), RadarLog.TipoProcessoLog.RegistroCargos, textoPara);
        }

    }
}
