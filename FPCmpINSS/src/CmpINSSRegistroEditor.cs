/*
 * Shows INSS compensations in a list, saves and deletes them through a business object, and keeps
 * the list in step with the results. MostraCompensacoes fills the list by searching a range of
 * competências. The constructor subscribes four base-editor events. The save handler swaps each
 * edited record for the object returned by the save, and the saved handler uses the initial
 * objects to find list entries to add or replace. Exclui refuses to delete when a consumption
 * falls in the blocked period, and otherwise asks for confirmation before deleting.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;

namespace FPCmpINSS
{
    [RegistroTypeAttribute(typeof(ELDETEC.Radar.Folha.Objetos.CmpINSS))]
	internal sealed class CmpINSSRegistroEditor : ELDETEC.Radar.Windows.RadarRegistroEditor
	{
        #region Bizs

        /// <summary>
        /// Created on first access with the current company. OnInicializouEmpresa updates it only
        /// once it exists; before that, the getter reads RadarInstance.EmpresaAtual when it creates
        /// it.
        /// </summary>
        private CmpINSSBiz cmpINSSBiz;
        internal CmpINSSBiz CmpINSSBiz
        {
            get
            {
                if (this.cmpINSSBiz == null)
                    this.cmpINSSBiz = new CmpINSSBiz(RadarInstance.EmpresaAtual);
                return this.cmpINSSBiz;
            }
        }

        private FilialBiz filialBiz;
        internal FilialBiz FilialBiz
        {
            get
            {
                if (this.filialBiz == null)
                    this.filialBiz = new FilialBiz(RadarInstance.EmpresaAtual);
                return this.filialBiz;
            }
        }

        #endregion

        /// <summary>
        /// Backing store for DataSource; every method that uses it works through an
        /// ArrayList.Synchronized wrapper over this same list.
        /// </summary>
        private System.Collections.ArrayList list = new ArrayList();

        public CmpINSSRegistroEditor()
        {
            // Handlers are attached only at run time, not in the designer.
            if (!this.DesignMode)
            {
                RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
                base.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
                base.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
                base.ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
                base.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Fresh delegates still remove the originals, because delegate equality compares
                // target and method.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
                base.GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                base.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
                base.ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
                base.RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
            }
            base.Dispose(disposing);
        }

        void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (this.cmpINSSBiz != null)
                this.cmpINSSBiz.Empresa = e.Empresa;
            if (this.filialBiz != null)
                this.filialBiz.Empresa = e.Empresa;
        }

        public override object DataSource
        {
            // The wrapper shares storage with list, so later changes made by the handlers show
            // through it.
            get { return ArrayList.Synchronized(list); }
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registros = new RegistroCollection();
            
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();
            
            // iniciais[i] is paired with editados[i] by position.
            for (int i = 0; i < editados.Length; i++)
            {
                CmpINSS cmp = (CmpINSS)editados[i];
                
                // Grava takes cmp by ref, so the object placed in the new Registro is whatever the
                // save leaves in cmp.
                CmpINSSBiz.Grava(ref cmp);

                // The updated value is recalculated only for compensations that have no
                // consumption controls.
                if (cmp.ControleConsumos.Count == 0)
                {
                    CmpINSSBiz.RecalculaValorAtualizado(cmp);
                }

                registros.Add(new Registro(iniciais[i], cmp));
            }

            // Replaces the contents of the event's collection, so the saved objects reach
            // OnRegistrosGravados.
            e.Registros.Clear();
            e.Registros.AddRange(registros);            
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            // Only the first record in the event is deleted.
            CmpINSSBiz.Exclui(((CmpINSS)e.Registros[0].Editado).Id);
        }

        public override bool Exclui()
        {
            // The block check runs before the confirmation prompt, and either one can stop the
            // deletion with a false result.
            PeriodoMovimentacaoBloqueio periodoBloq = this.CmpINSSBiz.LePeriodoMovimentacaoBloqueio();
            object editado = base.Selecionados[0].Editado;

            if(this.TemCompetenciaConsumoDentroBloqueio(periodoBloq))
            {
                string msg = "Não é permitido excluir compensações de INSS com competência "
                    + "menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ("
                    + "{0})."; 
                msg = String.Format(msg, periodoBloq.BloquearAte.ToString());
                MessageBox.Show(msg, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }


            if (MessageBox.Show("Tem certeza que deseja excluir esta compensação de INSS?", "Radar Folha",
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question,
                System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                return base.Exclui();

            return false;
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList list = ArrayList.Synchronized(this.list);

            foreach (Registro item in e.Registros)
            {
                CmpINSS cmp = (CmpINSS)item.Inicial;
                
                // IndexOf matches with Equals against the initial object, and nothing is removed
                // when it is not found.
                int i = list.IndexOf(cmp);
                if (i != -1)
                    list.RemoveAt(i);
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList list = ArrayList.Synchronized(this.list);

            foreach (Registro item in e.Registros)
            {
                CmpINSS cmp = (CmpINSS)item.Inicial;

                // An initial Id of 0 marks a new record, which is appended. Otherwise the edited
                // object replaces the initial one at its position, and nothing happens if that
                // object is not in the list.
                bool novo = cmp.Id == 0;
                if (novo)
                    list.Add(item.Editado);
                else
                {
                    int i = list.IndexOf(item.Inicial);
                    if (i != -1) list[i] = item.Editado;
                }
            }
        }

        public void MostraCompensacoes(Competencia cmpInicial, Competencia cmpFinal)
        {
            CmpINSS[] cmpINSS = null;

            CmpINSSFiltro filtro = new CmpINSSFiltro();
            filtro.CompetenciaInicial = cmpInicial;
			// Turns on ConsisteConsumos in the search filter.
			filtro.ConsisteConsumos = true;
			filtro.CompetenciaFinal = cmpFinal;

            cmpINSS = this.CmpINSSBiz.Busca(filtro);
            // Sorting is skipped when the search returns no array.
            if (cmpINSS != null) Array.Sort(cmpINSS);

            ArrayList list = ArrayList.Synchronized(this.list);
            // The list is cleared even when the search finds nothing, so the display is left
            // empty.
            list.Clear();
            if (cmpINSS != null && cmpINSS.Length > 0) list.AddRange(cmpINSS);
        }

            
        /// <summary>
        /// Checks only the first selected compensation. The comparison is &lt;=, so a consumption
        /// in the block month itself counts. For example, with BloquearAte at 03/2020, a
        /// consumption in 03/2020 returns true.
        /// </summary>
        public bool TemCompetenciaConsumoDentroBloqueio(PeriodoMovimentacaoBloqueio periodos)
        {
            CmpINSS compensacao = base.Selecionados[0].Editado as CmpINSS;

			foreach (ELDETEC.Radar.Folha.Objetos.CmpINSS.Consumo consumo in compensacao.Consumos)
			{
				if (consumo.Competencia <= new Competencia(periodos.BloquearAte))
					return true;
			}
            return false;
        }

	}
}
