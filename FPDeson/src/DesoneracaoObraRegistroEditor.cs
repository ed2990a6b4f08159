/*
 * Keeps the in-memory list of branches with the site periods excluded from relief, and saves them
 * as per-period database calls. A save deletes periods that were present when the branch was
 * loaded but are missing from the edited copy, then writes new periods (Id 0) and those flagged
 * Editada. The list is then updated so that a branch left with no periods drops out. Deleting a
 * branch asks first, refuses if any period starts at or before the lock month, and removes each
 * period by id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace FPDeson
{
    /// <summary>
    /// The branches with the periods of their sites left out of the relief; saved and deleted as
    /// DesoneracaoFilialRegistroEditor saves the months.
    /// </summary>
    [RegistroType(typeof(DesoneracaoFilialObra))]
    public class DesoneracaoObraRegistroEditor : DesoneracaoRegistroEditor
    {
        private DesoneracaoBiz desoneracaoBiz;

        internal DesoneracaoBiz DesoneracaoBiz
        {
            // Built lazily for the company current at first use; OnInicializouEmpresa only
            // repoints it if it already exists.
            get { return desoneracaoBiz ?? (desoneracaoBiz = new DesoneracaoBiz(RadarInstance.EmpresaAtual)); }
        }

        public DesoneracaoObraRegistroEditor()
        {
            if (DesignModeHelper.Nao)
            {
                // Subscribed only at run time; this static event is unsubscribed again in Dispose.
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                GravaRegistros += OnGravaRegistros;
                ExcluiRegistros += OnExcluiRegistros;
                RegistrosGravados += OnRegistrosGravados;
                RegistrosExcluidos += OnRegistrosExcluidos;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
            }

            base.Dispose(disposing);
        }

        public override ICollection GetDesoneracoes()
        {
            return DesoneracaoBiz.BuscaFilialObra();
        }

        public override T GetDesoneracao<T>(ushort idFilial)
        {
            // Looks only in the loaded list; null when no branch has that id or the match is not a
            // T.
            return list.OfType<DesoneracaoFilialObra>().FirstOrDefault(x => x.Id == idFilial) as T;
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (desoneracaoBiz != null)
            {
                desoneracaoBiz.Empresa = e.Empresa;
            }

            AtualizaRegistros();
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection grs = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            // Records are paired by position, so GetIniciais and GetEditados must return them in
            // the same order.
            for (int i = 0; i < editados.Length; i++)
            {
                DesoneracaoFilialObra inicial = (DesoneracaoFilialObra)iniciais[i];
                DesoneracaoFilialObra editado = (DesoneracaoFilialObra)editados[i];

                // The edited ids are materialized once so each initial id is tested against an
                // array. With initial ids 4, 6 and edited ids 6 plus a new 0, only 4 is deleted.
                uint[] idsEditados = editado.GetDesoneracoes().Select(x => x.Id).ToArray();
                foreach (uint idExcluir in inicial.GetDesoneracoes().Select(x => x.Id).Where(id => !idsEditados.Contains(id)).ToArray())
                {
                    DesoneracaoBiz.ExcluiObra(editado.Id, idExcluir);
                }

                // Unchanged periods are skipped; only new (Id 0) and Editada periods reach Grava.
                DesoneracaoObra[] obras = editado.GetDesoneracoes().Where(x => x.Id == 0 || x.Editada).ToArray();
                for (int j = 0; j < obras.Length; j++)
                {
                    DesoneracaoBiz.Grava(editado.Id, ref obras[j]);
                }

                grs.Add(new Registro(iniciais[i], editado));
            }

            e.Registros.Clear();
            e.Registros.AddRange(grs);
        }

        /// <summary>A branch left with no period leaves the list.</summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList lista = ArrayList.Synchronized(list);

            foreach (Registro registro in e.Registros)
            {
                int indice = lista.IndexOf(registro.Inicial);
                // The old entry, if found, is removed, and the edited one is reinserted only if it
                // still has periods. A branch at index 2 with periods returns to index 2; one with
                // none leaves the list; a branch not found is appended at the end when it has
                // periods.
                bool temObras = ((DesoneracaoFilialObra)registro.Editado).GetDesoneracoes().Length > 0;
                if (indice != -1)
                {
                    lista.RemoveAt(indice);
                }
                if (temObras)
                {
                    lista.Insert(indice == -1 ? lista.Count : indice, registro.Editado);
                }
            }
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList lista = ArrayList.Synchronized(list);

            foreach (Registro registro in e.Registros)
            {
                lista.Remove(registro.Inicial);
            }
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            // Only the first record is handled, deleting its periods one at a time.
            DesoneracaoFilialObra filial = (DesoneracaoFilialObra)e.Registros[0].Editado;

            foreach (DesoneracaoObra obra in filial.GetDesoneracoes())
            {
                DesoneracaoBiz.ExcluiObra(filial.Id, obra.Id);
            }
        }

        /// <summary>
        /// Asks before removing every period of the branch; one that starts at or before the
        /// locked month refuses the whole deletion.
        /// </summary>
        public override bool Exclui()
        {
            DesoneracaoFilialObra filialObra = (DesoneracaoFilialObra)Selecionados[0].Editado;

            // No periods, or a No answer, returns false without deleting anything.
            if (filialObra.GetDesoneracoes().Length > 0 && MessageBox.Show(
                    "Tem certeza que deseja excluir as obras não desoneradas da filial?",
                    "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                PeriodoMovimentacaoBloqueio periodoBloqueio = DesoneracaoBiz.LePeriodoMovimentacaoBloqueio();
                MesAno menorInicio = filialObra.GetDesoneracoes().Min(x => x.InicioVigencia);

                // The earliest start decides: with BloquearAte 03/2024 and periods starting
                // 02/2024 and 06/2024, the minimum 02/2024 is not after the lock, so the whole
                // deletion is refused.
                if (menorInicio <= periodoBloqueio.BloquearAte)
                {
                    MessageBox.Show(string.Format("Não é permitido excluir desonerações com vigência igual ou menor que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoBloqueio.BloquearAte),
                        "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return base.Exclui();
            }

            return false;
        }
    }
}
