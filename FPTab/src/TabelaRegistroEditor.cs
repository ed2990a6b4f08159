/*
 * Keeps an in-memory list of Tabela records for the open company and saves edits through
 * TabelaBiz. When a company opens, the list is cleared, the business object is reset, and the list
 * is reloaded from Busca. On save, each edited record is written with Grava, and the event's
 * collection is replaced with pairs of initial and saved values. After saving, records whose
 * initial Id is 0 are appended and the others replace their initial entry. After deletion, each
 * initial record found in the list is removed.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;

namespace FPTab
{
    [RegistroType(typeof(Tabela))]
    public class TabelaRegistroEditor : RadarRegistroEditor
    {
        private TabelaBiz tabelaBiz;

        /// <summary>
        /// Backing store for DataSource; every handler edits it through an ArrayList.Synchronized
        /// wrapper over this same instance.
        /// </summary>
        private ArrayList list = new ArrayList();

        public TabelaRegistroEditor()
        {
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);

            GravaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
            RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);

            ExcluiRegistros += new WK.Windows.Forms.RegistroEventHandler(OnExcluiRegistros);
            RegistrosExcluidos += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosExcluidos);
        }

        public TabelaBiz TabelaBiz
        {
            get
            {
                // Created on first use and bound to the company open at that moment; it is
                // recreated after another company opens.
                if (tabelaBiz == null)
                {
                    tabelaBiz = new TabelaBiz(RadarInstance.EmpresaAtual);
                }
                return tabelaBiz;
            }
        }

        public override object DataSource
        {
            get
            {
                return ArrayList.Synchronized(list);
            }
        }

        private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
        {
            ArrayList tabelasList = ArrayList.Synchronized(list);
            tabelasList.Clear();
            // Must come before the Busca call below; otherwise the reload would query through the
            // object bound to the previous company.
            tabelaBiz = null;
            tabelasList.AddRange(TabelaBiz.Busca());
        }

        private void OnGravaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            WK.Windows.Forms.RegistroCollection lista = new WK.Windows.Forms.RegistroCollection();

            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            for (int index = 0; index < editados.Length; index++)
            {
                Tabela t = (Tabela)editados[index];
                // Grava takes the record by ref, so the pair built next stores whatever instance
                // it leaves in t as the edited value.
                TabelaBiz.Grava(ref t);
                // Entry i of editados is paired with entry i of iniciais, so both arrays must have
                // the same length and order.
                lista.Add(new WK.Windows.Forms.Registro(iniciais[index], t));
            }

            e.Registros.Clear();
            e.Registros.AddRange(lista);
        }

        private void OnExcluiRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            throw new WKBizException("Esta funcionalidade ainda não foi implementada");
        }

        private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            ArrayList lista = ArrayList.Synchronized(list);

            foreach (WK.Windows.Forms.Registro r in e.Registros)
            {
                Tabela tabela = (Tabela)r.Inicial;
                int indice = lista.IndexOf(tabela);
                if (indice != -1)
                {
                    lista.RemoveAt(indice);
                }
            }
        }

        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            ArrayList lista = ArrayList.Synchronized(list);

            foreach (WK.Windows.Forms.Registro r in e.Registros)
            {
                // An initial Id of 0 marks a record that was not saved before, so it cannot be in
                // the list yet and is appended rather than looked up.
                if (((Tabela)r.Inicial).Id == 0)
                {
                    lista.Add(r.Editado);
                }
                else
                {
                    // Found with IndexOf, which uses Tabela's Equals; an initial record that is no
                    // longer in the list is skipped without error.
                    int indice = lista.IndexOf(r.Inicial);
                    if (indice != -1)
                    {
                        lista[indice] = r.Editado;
                    }
                }
            }
        }
    }
}
