/*
 * Keeps the in-memory list of branches with their relief months and turns each save into per-month
 * database calls. A save deletes months that were on the branch when loaded but are gone from the
 * edited copy, then writes new months (Id 0) and those flagged Editada, and afterwards updates the
 * list from the saved pairs. Deleting a branch asks first, checks the lock month and removes its
 * months one by one. A company change repoints DesoneracaoBiz and reloads the records.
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
    /// The branches with their months of payroll tax relief (the rules of FPDeson's older editor): a
    /// save removes the months taken off the screen and writes the new and changed ones.
    /// </summary>
    [RegistroType(typeof(DesoneracaoFilial))]
    public class DesoneracaoFilialRegistroEditor : DesoneracaoRegistroEditor
    {
        /// <summary>
        /// Created on first use for the company current at that moment; later company changes
        /// update its Empresa in OnInicializouEmpresa instead of recreating it.
        /// </summary>
        private DesoneracaoBiz desoneracaoBiz;

        internal DesoneracaoBiz DesoneracaoBiz
        {
            get { return desoneracaoBiz ?? (desoneracaoBiz = new DesoneracaoBiz(RadarInstance.EmpresaAtual)); }
        }

        public DesoneracaoFilialRegistroEditor()
        {
            if (DesignModeHelper.Nao)
            {
                // The event is static, so Dispose removes this handler; otherwise a disposed
                // editor would stay referenced and keep reloading on company changes.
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
            return DesoneracaoBiz.BuscaFilial();
        }

        public override T GetDesoneracao<T>(ushort idFilial)
        {
            // Searches the records already loaded, not the database; yields null when no branch
            // has that id or the match is not a T.
            return list.OfType<DesoneracaoFilial>().FirstOrDefault(x => x.Id == idFilial) as T;
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (desoneracaoBiz != null)
            {
                desoneracaoBiz.Empresa = e.Empresa;
            }

            AtualizaRegistros();
        }

        /// <summary>
        /// Returns the ids of months present when the branch was loaded but absent from the edited
        /// copy. With initial ids 5, 7, 9 and edited ids 5, 9, 0, only 7 is returned; the 0 of the
        /// new month is not among the initial ids.
        /// </summary>
        private static IEnumerable<uint> GetExcluidos(DesoneracaoFilial inicial, DesoneracaoFilial editado)
        {
            uint[] idsEditados = editado.GetDesoneracoes().Select(x => x.Id).ToArray();
            return inicial.GetDesoneracoes().Select(x => x.Id).Where(id => !idsEditados.Contains(id)).ToArray();
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection grs = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            // Initial and edited objects are paired by position, so both arrays must list the
            // records in the same order.
            for (int i = 0; i < editados.Length; i++)
            {
                DesoneracaoFilial inicial = (DesoneracaoFilial)iniciais[i];
                DesoneracaoFilial editado = (DesoneracaoFilial)editados[i];

                foreach (uint idExcluir in GetExcluidos(inicial, editado))
                {
                    DesoneracaoBiz.Exclui(editado.Id, idExcluir);
                }

                // Only new months (Id 0) and changed ones are written; untouched months cause no
                // database call.
                Desoneracao[] desoneracoes = editado.GetDesoneracoes().Where(x => x.Id == 0 || x.Editada).ToArray();
                for (int j = 0; j < desoneracoes.Length; j++)
                {
                    DesoneracaoBiz.Grava(editado.Id, ref desoneracoes[j]);
                }

                grs.Add(new Registro(iniciais[i], editado));
            }

            e.Registros.Clear();
            e.Registros.AddRange(grs);
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList lista = ArrayList.Synchronized(list);

            foreach (Registro registro in e.Registros)
            {
                // An initial object with Id 0 is a branch not yet in the list, so its edited copy
                // is appended; otherwise the old object is found by IndexOf and replaced in place,
                // and nothing happens if it is not found.
                if (((DesoneracaoFilial)registro.Inicial).Id == 0)
                {
                    lista.Add(registro.Editado);
                }
                else
                {
                    int indice = lista.IndexOf(registro.Inicial);
                    if (indice != -1)
                    {
                        lista[indice] = registro.Editado;
                    }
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
            // Only the first record is handled; each of its months is deleted by branch id and
            // month id.
            DesoneracaoFilial filial = (DesoneracaoFilial)e.Registros[0].Editado;

            foreach (Desoneracao desoneracao in filial.GetDesoneracoes())
            {
                DesoneracaoBiz.Exclui(filial.Id, desoneracao.Id);
            }
        }

        /// <summary>
        /// Asks before removing every month of the branch; a month at or before the locked one
        /// refuses the whole deletion.
        /// </summary>
        public override bool Exclui()
        {
            DesoneracaoFilial desoneracaoFilial = (DesoneracaoFilial)Selecionados[0].Editado;

            if (desoneracaoFilial.TemDesoneracoes() && MessageBox.Show(
                    "Tem certeza que deseja excluir os lançamentos de desoneração efetuados para a filial?",
                    "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                PeriodoMovimentacaoBloqueio periodoBloqueio = DesoneracaoBiz.LePeriodoMovimentacaoBloqueio();
                MesAno menorMesAnoExcluir = desoneracaoFilial.GetDesoneracoes().Min(x => x.MesAno);

                // Any month at or before the lock refuses the deletion. With BloquearAte 03/2024
                // and months 03/2024 and 05/2024, the minimum 03/2024 equals the lock, so nothing
                // is deleted.
                if (menorMesAnoExcluir <= periodoBloqueio.BloquearAte)
                {
                    MessageBox.Show(string.Format("Não é permitido excluir desonerações com competência igual ou menor ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoBloqueio.BloquearAte),
                        "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return base.Exclui();
            }

            return false;
        }
    }
}
