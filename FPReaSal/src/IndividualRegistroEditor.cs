/*
 * Keeps the list behind the grid of one employee's salary adjustments and handles their saving.
 * MostraReajustes fills the list from a filtered search. On save, OnGravaRegistros stores each
 * edited adjustment through the business object and swaps in the stored instance, and
 * OnRegistrosGravados puts each saved entry into the list.
 */
using System;
using System.Collections;
using System.Linq;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPReaSal
{
    /// <summary>
    /// Editor dos reajustes individuais: a lista é a dos reajustes de um empregado; OK grava o
    /// reajuste, que escreve o novo salário do empregado a partir da data.
    /// </summary>
    [RegistroType(typeof(ReajusteSalarial))]
    public class IndividualRegistroEditor : RadarRegistroEditor
    {
        private readonly ArrayList list = new ArrayList();
        private ReajusteSalarialBiz reajusteSalarialBiz;

        public IndividualRegistroEditor()
        {
            if (!DesignMode)
            {
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                GravaRegistros += OnGravaRegistros;
                RegistrosGravados += OnRegistrosGravados;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
            }
            base.Dispose(disposing);
        }

        internal ReajusteSalarialBiz ReajusteSalarialBiz
        {
            // Created on first use against the company open at that moment; later company changes
            // reach it through OnInicializouEmpresa.
            get { return reajusteSalarialBiz ?? (reajusteSalarialBiz = new ReajusteSalarialBiz(RadarInstance.EmpresaAtual)); }
        }

        public override object DataSource
        {
            // Each read returns a new synchronized wrapper, but all of them wrap the same list and
            // share its lock, so the grid and the editor see the same entries.
            get { return ArrayList.Synchronized(list); }
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (reajusteSalarialBiz != null)
                reajusteSalarialBiz.Empresa = e.Empresa;
        }

        /// <summary>Os reajustes do empregado (nenhum: a lista fica vazia), pela data da alteração.</summary>
        public void MostraReajustes(uint idFuncionario)
        {
            ArrayList _list = ArrayList.Synchronized(list);
            _list.Clear();
            // Id 0 means no employee is chosen, so the list is left empty without searching.
            if (idFuncionario == 0)
                return;
            ReajusteSalarialFiltro filtro = new ReajusteSalarialFiltro();
            filtro.AdicionaFuncionario(idFuncionario);
            ReajusteSalarial[] reajustes = ReajusteSalarialBiz.Busca(filtro);
            // Array.Sort uses ReajusteSalarial's own comparison, so the type must implement
            // IComparable or this call throws.
            Array.Sort(reajustes);
            _list.AddRange(reajustes);
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection gravados = new RegistroCollection();
            foreach (Registro registro in e.Registros)
            {
                ReajusteSalarial reajuste = (ReajusteSalarial)registro.Editado;
                ReajusteSalarialBiz.Grava(ref reajuste);
                // Keeping registro.Inicial lets OnRegistrosGravados find the original list entry
                // by it.
                gravados.Add(new Registro(registro.Inicial, reajuste));
            }
            e.Registros.Clear();
            e.Registros.AddRange(gravados);
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList _list = ArrayList.Synchronized(list);
            foreach (Registro registro in e.Registros)
            {
                // IndexOf compares with Equals against the pre-edit object. A new adjustment is
                // not found and is appended; an edited one is replaced in place.
                int indice = _list.IndexOf(registro.Inicial);
                if (indice == -1)
                    _list.Add(registro.Editado);
                else
                    _list[indice] = registro.Editado;
            }
        }
    }
}
