/*
 * Editor for Excedente records that keeps an in-memory list, loaded through ExcedenteBiz, as its
 * data source. The list is reloaded whenever a company is initialized. It is kept in step with the
 * database through the editor's events: OnGravaRegistros persists edits and swaps in the saved
 * objects, then OnRegistrosGravados adds or replaces them in the list. Deletion is first confirmed
 * and checked against existing apurações by ConsisteAlteracao, then persisted in OnExcluiRegistros
 * and removed from the list in OnRegistrosExcluidos.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace PNExcedente
{
    [RegistroType(typeof(Excedente))]
    public class ExcedenteRegistroEditor : RadarRegistroEditor
    {
        private ExcedenteBiz biz;
        private ApuracaoBiz apuracaoBiz;
        /// <summary>
        /// Backing store for the data. All writes go through ArrayList.Synchronized wrappers over
        /// this same instance, so the wrapper returned by DataSource sees them.
        /// </summary>
        private readonly ArrayList list = new ArrayList();

        public ExcedenteRegistroEditor()
        {
            // This company event is static on RadarInstance, so Dispose unsubscribes it. The other
            // four events belong to this editor.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            GravaRegistros += OnGravaRegistros;
            RegistrosGravados += OnRegistrosGravados;
            ExcluiRegistros += OnExcluiRegistros;
            RegistrosExcluidos += OnRegistrosExcluidos;
            // If no company is open yet, the list stays empty until InicializouEmpresa fires.
            if (RadarInstance.TemEmpresaAberta)
            {
                BuscaExcedentes();
            }
        }

        internal ExcedenteBiz ExcedenteBiz
        {
            // Created lazily for the current company on first use, then reused on later calls.
            get { return biz ?? (biz = new ExcedenteBiz(RadarInstance.EmpresaAtual)); }
        }

        internal ApuracaoBiz ApuracaoBiz
        {
            get { return apuracaoBiz ?? (apuracaoBiz = new ApuracaoBiz(RadarInstance.EmpresaAtual)); }
        }

        private void BuscaExcedentes()
        {
            // Clearing and refilling keeps the same list instance, so anything bound to DataSource
            // stays attached.
            var arrayList = ArrayList.Synchronized(list);
            arrayList.Clear();
            arrayList.AddRange(ExcedenteBiz.Busca());
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // A cached biz is repointed at the new company rather than recreated; the apuracao biz
            // is dropped so it is created again for the new company.
            if (biz != null)
                biz.Empresa = e.Empresa;
            apuracaoBiz = null;

            BuscaExcedentes();
        }

        public override object DataSource
        {
            get { return ArrayList.Synchronized(list); }
        }

        internal List<Excedente> GetDataSource()
        {
            // Returns a copy, so changes to the returned List do not affect the editor's list.
            return list.Cast<Excedente>().ToList();
        }

        internal void SetDataSource(ArrayList lista)
        {
            var arrayList = ArrayList.Synchronized(list);
            arrayList.Clear();
            // Copies the elements, so later changes to lista do not reach the editor's list.
            arrayList.AddRange(lista.ToArray());
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection atualizado = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();
            // editados and iniciais are paired by index. Each saved object is stored with its
            // initial version so OnRegistrosGravados can find that version in the list.
            for (int i = 0; i < editados.Length; i++)
            {
                Excedente excedente = (Excedente)editados[i];
                // Grava takes the record by ref, so the Registro is built from whatever object it
                // leaves in excedente.
                ExcedenteBiz.Grava(ref excedente);
                atualizado.Add(new Registro(iniciais[i], excedente));
            }
            // The event's records are replaced by the saved ones, so handlers that read
            // e.Registros afterwards see the saved objects.
            e.Registros.Clear();
            e.Registros.AddRange(atualizado);
        }

        /// <summary>
        /// Faz a consistencia de horarios em apuracao para saber se pode excluir/alterar uma Hora Extra Diferenciada.
        /// </summary>
        /// <param name="exclusao">Passar como true caso queira consistir se o registro pode ser excluido.</param>
        internal bool ConsisteAlteracao(bool exclusao)
        {
            // Only the first selected record is checked.
            var inicial = (Excedente)(Selecionados[0].Inicial);
            var editado = (Excedente)(Selecionados[0].Editado);
            // A deletion always triggers the check; an edit triggers it only when the type or the
            // intervals changed.
            if (exclusao || PrecisaConsistirAlteracao(inicial, editado))
            {
                // The search covers the initial record's vigência period, from
                // InicioVigencia.DataInicial to TerminoVigencia.DataFinal.
                var filtro = new ApuracaoFiltro
                {
                    InicioPeriodoPonto = inicial.InicioVigencia.DataInicial,
                    FimPeriodoPonto = inicial.TerminoVigencia.DataFinal
                };
                // A situation counts as using this record when the second '|'-separated part of
                // IdCustomExcedenteUtilizado equals its Id. For example, "5|42" matches Id 42.
                var existeExcedenteEmUso = ApuracaoBiz.Busca(filtro)
                    .Any(apuradosList => apuradosList.Any(x => x.DiasApurados
                        .Any(y => y.SituacoesApuradas.Any(s => s.IdCustomExcedenteUtilizado != string.Empty &&
                            s.IdCustomExcedenteUtilizado.Split('|')[1] == inicial.Id.ToString()))));

                if (existeExcedenteEmUso)
                {
                    MessageBox.Show("Não é possível alterar a Hora Extra Diferenciada pois já existem apurações que utilizaram este cadastro",
                        "Radar Ponto", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Retorna se precisa consistir alterações no registro de HEs diferenciadas.
        /// </summary>
        private bool PrecisaConsistirAlteracao(Excedente inicial, Excedente editado)
        {
            // Count is compared first, so CollectionHelper.Equals runs only on lists of equal
            // length. Other changes, such as vigência dates, never require the check.
            return editado.TipoExcedente != inicial.TipoExcedente ||
                editado.IntervalosRegra.Count != inicial.IntervalosRegra.Count ||
                !CollectionHelper.Equals((IList)editado.IntervalosRegra, (IList)inicial.IntervalosRegra);
        }


        public override bool Exclui()
        {
            var confirmaExclusao = MessageBox.Show("Tem certeza que deseja excluir esta Hora Extra diferenciada?",
                "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // The short-circuit order matters: nothing is checked unless the user answers Yes, and
            // the base deletion runs only when the apuração check passes.
            return confirmaExclusao.Equals(DialogResult.Yes) && ConsisteAlteracao(true) && base.Exclui();
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            // Only the first record's Id is deleted through ExcedenteBiz.
            ExcedenteBiz.Exclui(((Excedente)e.Registros[0].Editado).Id);
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            var arrayList = ArrayList.Synchronized(list);
            foreach (Registro registro in e.Registros)
            {
                Excedente excedente = (Excedente)registro.Inicial;
                // IndexOf locates the item by Excedente's Equals. Records not found in the list
                // are ignored.
                int index = arrayList.IndexOf(excedente);
                if (index != -1)
                    arrayList.RemoveAt(index);
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            var arrayList = ArrayList.Synchronized(list);
            foreach (Registro registro in e.Registros)
            {
                // An Inicial Id of 0 marks a new record, which is appended. Otherwise the saved
                // object replaces the initial one at its position, and nothing happens if that
                // object is not found.
                if (((Excedente)registro.Inicial).Id == 0)
                {
                    arrayList.Add(registro.Editado);
                }
                else
                {
                    int index = arrayList.IndexOf(registro.Inicial);
                    if (index != -1)
                        arrayList[index] = registro.Editado;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The static RadarInstance event holds a reference to this editor. Without this
                // removal, the editor would stay alive and keep reloading after disposal.
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
            }
            base.Dispose(disposing);
        }
    }
}
