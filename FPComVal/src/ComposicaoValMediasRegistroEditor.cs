/*
 * Lets a user edit each employee's composition lines in an editor whose data source is a private
 * ArrayList of ComposicaoValMediasRegistro rows, exposed through synchronized wrappers. Rows come
 * from ComposicaoValoresMediasBiz, are joined to the company's employees and are filtered by a
 * department classification prefix. Results for a chosen department are cached by its id. On
 * GravaRegistros each row's new or changed lines are written, lines dropped since the initial copy
 * are deleted, and the event's records are rebuilt. RegistrosGravados then clears the cache and
 * patches the list. Opening a company points every biz object at it, clears all caches and reloads
 * every row. Closing a company empties the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using Funcionario = ELDETEC.Radar.Objetos.Funcionario;

namespace FPComVal
{
    [RegistroType(typeof(ComposicaoValMediasRegistro))]
    public class ComposicaoValMediasRegistroEditor : RadarRegistroEditor
    {
        private ComposicaoValoresMediasBiz composicaoValoresMediasBiz;
        private FuncionarioBiz funcionarioBiz;
        private EventoBiz eventoBiz;
        /// <summary>
        /// Cache of rows per department id, filled on first view of a department and emptied when a
        /// company opens or rows are saved.
        /// </summary>
        private Dictionary<ushort, ComposicaoValMediasRegistro[]> composicoesPorDepartamento;
        private DepartamentoBiz departamentoBiz;

        /// <summary>
        /// The biz objects are created lazily for the current company and are pointed at a newly
        /// opened one in OnInicializouEmpresa.
        /// </summary>
        public FuncionarioBiz FuncionarioBiz => funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual));

        public EventoBiz EventoBiz
        {
            get => eventoBiz ?? (eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual));
            set => eventoBiz = value;
        }

        public ComposicaoValoresMediasBiz ComposicaoValoresMediasBiz
        {
            get => composicaoValoresMediasBiz ?? (composicaoValoresMediasBiz = new ComposicaoValoresMediasBiz(RadarInstance.EmpresaAtual));
            set => composicaoValoresMediasBiz = value;
        }

        /// <summary>
        /// Used only when a department is given. The all-departments load is rebuilt on every call.
        /// </summary>
        private Dictionary<ushort, ComposicaoValMediasRegistro[]> ComposicoesPorDepartamento => composicoesPorDepartamento ?? (composicoesPorDepartamento = new Dictionary<ushort, ComposicaoValMediasRegistro[]>());

        private DepartamentoBiz DepartamentoBiz => departamentoBiz ?? (departamentoBiz = new DepartamentoBiz(RadarInstance.EmpresaAtual));

        private Dictionary<uint, FuncionarioSimplificado> funcionariosEmpresa;
        /// <summary>
        /// Every simplified employee keyed by Id, loaded on first use and reset to null when a
        /// company opens, so the next access reloads it.
        /// </summary>
        Dictionary<uint, FuncionarioSimplificado> FuncionariosEmpresa => funcionariosEmpresa ?? (funcionariosEmpresa = FuncionarioBiz.BuscaSimplificado().MontaDictionary(x => x.Id));

        Dictionary<ushort, Departamento> departamentos;
        /// <summary>
        /// Departments keyed by Id, loaded on first use and reset the same way as the employee
        /// lookup.
        /// </summary>
        Dictionary<ushort, Departamento> Departamentos => departamentos ?? (departamentos = DepartamentoBiz.Busca().MontaDictionary(x => x.Id));

        public ComposicaoValMediasRegistroEditor()
        {
            // In design mode no handlers are attached, so nothing reacts to company or record
            // events there.
            if (!DesignMode)
            {
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                RadarInstance.FechouEmpresa += OnFechouEmpresa;
                GravaRegistros += OnGravaRegistros;
                RegistrosGravados += OnRegistrosGravados;
                ExcluiRegistros += OnExcluiRegistros;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the same five handlers the constructor attached.
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                RadarInstance.FechouEmpresa -= OnFechouEmpresa;
                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                ExcluiRegistros -= OnExcluiRegistros;
            }

            base.Dispose(disposing);
        }

        private readonly ArrayList list = new ArrayList();

        /// <summary>
        /// Each read returns a new synchronized wrapper over the same list. The handlers here also
        /// change the list only through such wrappers.
        /// </summary>
        public override object DataSource => ArrayList.Synchronized(list);

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            ComposicaoValoresMediasBiz.Empresa = e.Empresa;
            FuncionarioBiz.Empresa = e.Empresa;
            EventoBiz.Empresa = e.Empresa;
            DepartamentoBiz.Empresa = e.Empresa;
            // The biz objects get the new company before the caches are cleared and the list is
            // reloaded, so the reload reads from that company.
            ComposicoesPorDepartamento.Clear();
            funcionariosEmpresa = null;
            departamentos = null;
            // A null department loads rows for every department.
            AtualizaListaFuncionarios(null);
        }

        private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
        {
            ArrayList syncList = ArrayList.Synchronized(list);
            syncList.Clear();
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList syncList = ArrayList.Synchronized(list);
            // Saved rows may have gained or lost lines, so every cached department array is
            // dropped rather than patched.
            ComposicoesPorDepartamento.Clear();

            foreach (Registro reg in e.Registros)
            {
                ComposicaoValMediasRegistro ini = (ComposicaoValMediasRegistro)reg.Inicial;
                ComposicaoValMediasRegistro edi = (ComposicaoValMediasRegistro)reg.Editado;
                // A zero Id on the initial copy means the row had no employee before, so it was
                // inserted and its edited copy is appended.
                if (ini.Id == 0) // Inseriu
                    syncList.Add(reg.Editado);
                else if (edi.ComposicaoValMedias.Any())
                {
                    // The edited copy replaces the initial one at the same position. If the
                    // initial object is not in the list, nothing changes.
                    int idx = syncList.IndexOf(reg.Inicial);
                    if (idx != -1)
                        syncList[idx] = reg.Editado;
                }
                else
                    syncList.Remove(ini);
            }
        }

        /// <summary>
        /// Excluir removes every stored line of the employee and his row.
        /// </summary>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            ArrayList syncList = ArrayList.Synchronized(list);
            foreach (Registro reg in e.Registros)
            {
                ComposicaoValMediasRegistro ini = (ComposicaoValMediasRegistro)reg.Inicial;
                // Each stored line of the employee is deleted by its own Exclui call, using the
                // ids returned by Busca for that employee.
                foreach (ComposicaoValMedias linha in ComposicaoValoresMediasBiz.Busca(ini.Id))
                    ComposicaoValoresMediasBiz.Exclui(ini.Id, linha.Id);
                syncList.Remove(ini);
            }
        }

        /// <summary>
        /// Returns the line ids present in the initial row but absent from the edited one. Example:
        /// initial {1, 2, 3} and edited {1, 3, 0} give {2}. New lines with Id 0 match nothing in
        /// the initial row, so they are never reported.
        /// </summary>
        private static IEnumerable<ushort> GetExcluidos(ComposicaoValMediasRegistro inicial, ComposicaoValMediasRegistro editado)
        {
            ushort[] idsIniciais = inicial.ComposicaoValMedias.Select(x => x.Id).ToArray();
            ushort[] idsEditados = editado.ComposicaoValMedias.Select(x => x.Id).ToArray();

            return idsIniciais
                .Where(idInicial => !idsEditados.Contains(idInicial))
                .ToArray();
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registros = new RegistroCollection();
            object[] registrosEditados = e.Registros.GetEditados();
            object[] registrosIniciais = e.Registros.GetIniciais();
            for (int i = 0; i < registrosEditados.Length; i++)
            {
                ComposicaoValMediasRegistro horariosMarcacaoRegistro = (ComposicaoValMediasRegistro)registrosEditados[i];
                // One save object is built for each edited row, keyed by the row's employee Id.
                ComposicaoValMediasFuncionario composicaoFunc = new ComposicaoValMediasFuncionario
                {
                    IdFuncionario = horariosMarcacaoRegistro.Id
                };

                // Only lines flagged Editado or still without an Id are sent, so unchanged lines
                // are not rewritten.
                composicaoFunc.ComposicaoValMedias.AddRange(
                    horariosMarcacaoRegistro.ComposicaoValMedias
                        .Where(x => x.Editado || x.Id == 0));

                // Grava is skipped when no line changed. It takes the object by ref, so the object
                // may be replaced.
                if (composicaoFunc.ComposicaoValMedias.Any())
                    ComposicaoValoresMediasBiz.Grava(ref composicaoFunc);

                // The edited and initial arrays are paired by index, so each rebuilt Registro
                // keeps its own before and after copies.
                registros.Add(new Registro(registrosIniciais[i], horariosMarcacaoRegistro));

                // Exclusão de itens que foram deletados.
                ComposicaoValMediasRegistro registroInicial = (ComposicaoValMediasRegistro)registrosIniciais[i];
                // Deletions run after the writes for the same employee, one Exclui per removed
                // line id.
                foreach (ushort idExcluido in GetExcluidos(registroInicial, horariosMarcacaoRegistro))
                    composicaoValoresMediasBiz.Exclui(registroInicial.Id, idExcluido);
            }

            // The event's records are swapped for the rebuilt collection, so later handlers see
            // the pairs built here.
            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        public ComposicaoValMediasRegistro EditaFuncionario(uint idFuncionario)
        {
            ArrayList syncList = ArrayList.Synchronized(list);
            // Returns the first row whose employee Id matches, or null if the current list has
            // none.
            return syncList.Cast<ComposicaoValMediasRegistro>().FirstOrDefault(val => val.Id == idFuncionario);
        }

        public void AtualizaListaFuncionarios(Departamento departamento)
        {
            ArrayList syncList = ArrayList.Synchronized(list);
            // Cleared first, so only the selected department's rows remain afterwards.
            syncList.Clear();

            ComposicaoValMediasRegistro[] regs;

            if (departamento == null)
                regs = GetComposicoesDepartamento(null);
            else if (!ComposicoesPorDepartamento.TryGetValue(departamento.Id, out regs))
            {
                regs = GetComposicoesDepartamento(departamento);
                // Stored so that choosing the same department again skips the query until the
                // cache is cleared.
                ComposicoesPorDepartamento[departamento.Id] = regs;
            }

            syncList.AddRange(regs);
        }

        private ComposicaoValMediasRegistro[] GetComposicoesDepartamento(Departamento departamento)
        {
            List<ComposicaoValMediasRegistro> regs = new List<ComposicaoValMediasRegistro>();
            // Busca with no arguments returns every employee's composition, and the filtering
            // happens here.
            foreach (ComposicaoValMediasFuncionario composicaoFunc in ComposicaoValoresMediasBiz.Busca())
            {
                FuncionariosEmpresa.TryGetValue(composicaoFunc.IdFuncionario, out FuncionarioSimplificado funcionarioX);
                // A composition whose employee is missing from the company lookup is skipped.
                if (funcionarioX == null)
                    continue;

                if (departamento != null)
                {
                    Departamentos.TryGetValue(funcionarioX.IdDepartamento, out Departamento depFuncionario);
                    // Keeps employees whose department classification starts with the chosen one.
                    // Example: chosen "01.02" keeps "01.02" and "01.02.03", skips "01.03.01"
                    // because its prefix "01.03" differs, and skips "01" for being shorter.
                    if(depFuncionario == null || depFuncionario.Classificacao.Length < departamento.Classificacao.Length)
                        continue;
                    
                    string classificacao = depFuncionario.Classificacao.Substring(0, departamento.Classificacao.Length);
                    if (classificacao != departamento.Classificacao)
                        continue;
                }

                ComposicaoValMediasRegistro reg = new ComposicaoValMediasRegistro();
                reg.CarregaFuncionario(funcionarioX);
                reg.ComposicaoValMedias.AddRange(composicaoFunc.ComposicaoValMedias);

                // Employees with no lines are left out of the result.
                if (reg.ComposicaoValMedias.Any())
                    regs.Add(reg);
            }
            return regs.ToArray();
        }
    }
}
