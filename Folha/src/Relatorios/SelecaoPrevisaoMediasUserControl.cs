/*
 * Collects the averages forecast report parameters: a period, event and employee orderings, a
 * multi-select set of average ids and a flag to split reports by company. InicializaControles
 * loads a MediaFiltroRelPrevisao into the fields, and the properties read the user's choices back.
 * OnControleValido, also reachable through ControleEhValido, fails with the BuscaMensagemErro text
 * when the period is blank. The constructor decides whether the split checkbox is enabled, and
 * InicializaControles respects that when checking it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows;

// ReSharper disable once CheckNamespace

namespace Folha.Relatorios
{
    /// <summary>
    /// Parameter panel for the averages forecast report: period, ordering of averages and
    /// employees, averages to include, and a per-company split.
    /// </summary>
    public class SelecaoPrevisaoMediasUserControl : DataUserControl
    {
        #region Dispose
        /// <summary>
        /// The null-conditional call covers components being null, which it stays because
        /// InitializeComponent never assigns it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Declaração de Controles

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private Label competenciaInicialLabel;
        /// <summary>
        /// Public, so callers can reach the period field directly as well as through
        /// CompetenciaCalculo.
        /// </summary>
        public CompetenciaTextBox competenciaTextBox;
        private TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private Label labelOrdenarEmpregados;
        private TipoOrdenacaoEventoComboBox tipoOrdenacaoEventoComboBox;
        private Label tipoEventosLabel;
        private CheckBox multiJanelaCheckBox;
        /// <summary>
        /// Multi-select average picker. With ZeroComoTodos false, zero does not stand for all
        /// averages.
        /// </summary>
        private MediaEventoTextBoxSelecaoMultipla mediaEventoTextBox;
        private Label label1;
        private Label descricaoMedia;

        #endregion Declaração de Controles

        #region Construtor

        public SelecaoPrevisaoMediasUserControl()
        {
            InitializeComponent();

            // With no company open the split checkbox keeps its designer default (enabled);
            // otherwise it follows the company's CopiaEscritorio setting.
            if (RadarInstance.TemEmpresaAberta)
            {
                // The checkbox is enabled only when the open company's personalization has
                // CopiaEscritorio set; the returned personalization is dereferenced without a null
                // check.
                multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
            }
        }
        #endregion Construtor

        #region Propriedades

        /// <summary>
        /// Obtém o tipo de ordenação de eventos do relatório selecionado pelo usuário.
        /// </summary>
        public TipoOrdenacaoEvento TipoOrdenacaoEvento => tipoOrdenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado;

        /// <summary>
        /// Obtém o tipo de ordenação de empregados do relatório selecionado pelo usuário.
        /// </summary>
        public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionarioSelecionada => tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado;

        /// <summary>
        /// Returns the raw field value, which may be an unset period; BuscaMensagemErro is where
        /// that is caught.
        /// </summary>
        public Competencia CompetenciaCalculo
        {
            get { return competenciaTextBox.Competencia; }
        }

        /// <summary>
        /// Reads Checked regardless of Enabled; InicializaControles is what keeps a disabled box
        /// unchecked.
        /// </summary>
        public bool GerarMultiJanelas
        {
            get { return multiJanelaCheckBox.Checked; }
        }

        /// <summary>
        /// Ids are read as ushort, the same type InicializaControles sets them with.
        /// </summary>
        public IList<ushort> MediasSelecionadas => mediaEventoTextBox.GetIdsSelecionados<ushort>();

        #endregion Propriedades

        protected override bool OnControleValido()
        {
            // An empty string means no error.
            string msg = BuscaMensagemErro();

            // Any non-empty message blocks validation; the base check runs only once this one
            // passes.
            if (msg != String.Empty)
            {
                ((BaseForm)FindForm()).MessageBox(msg);
                return false;
            }
            return base.OnControleValido();
        }

        /// <summary>
        /// Exposes the protected check to callers in the same assembly.
        /// </summary>
        internal bool ControleEhValido()
        {
            return OnControleValido();
        }

        /// <summary>
        /// The filter itself must not be null, because its members are read directly.
        /// </summary>
        public void InicializaControles(MediaFiltroRelPrevisao filtro)
        {
            // Null filter values fall back to MinValue and an empty id list, so the fields are
            // reset rather than keeping earlier input.
            competenciaTextBox.Competencia = filtro.CompetenciaCalculo ?? Competencia.MinValue;
            tipoOrdenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado = filtro.TipoOrdenacaoEventosSelecionada;
            tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionarioSelecionada;
            // A filter asking for split reports still leaves the box unchecked when it is
            // disabled, e.g. true and disabled gives false.
            multiJanelaCheckBox.Checked = filtro.GerarMultiJanelas && multiJanelaCheckBox.Enabled;
            mediaEventoTextBox.SetIdsSelecionados(filtro.IdMedias ?? new ushort[] { });
        }

        /// <summary>
        /// The period is the only field checked; blankness is judged through EhDataZerada on the
        /// period's DataInicial.
        /// </summary>
        public string BuscaMensagemErro()
        {
            // Focus moves to the field before returning, so the user lands on it when the message
            // is shown.
            if (DateTimeHelper.EhDataZerada(competenciaTextBox.Competencia.DataInicial))
            {
                competenciaTextBox.Focus();
                return "Competência inicial não informada.";
            }

            // Empty string signals success to OnControleValido.
            return string.Empty;
        }

        #region Componentes

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            competenciaInicialLabel = new System.Windows.Forms.Label();
            competenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            labelOrdenarEmpregados = new System.Windows.Forms.Label();
            tipoOrdenacaoEventoComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoEventoComboBox();
            tipoEventosLabel = new System.Windows.Forms.Label();
            multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
            mediaEventoTextBox = new ELDETEC.Radar.Windows.MediaEventoTextBoxSelecaoMultipla();
            label1 = new System.Windows.Forms.Label();
            descricaoMedia = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // competenciaInicialLabel
            // 
            competenciaInicialLabel.AutoSize = true;
            competenciaInicialLabel.Location = new System.Drawing.Point(13, 19);
            competenciaInicialLabel.Name = "competenciaInicialLabel";
            competenciaInicialLabel.Size = new System.Drawing.Size(72, 13);
            competenciaInicialLabel.TabIndex = 0;
            competenciaInicialLabel.Text = "Competência:";
            // 
            // competenciaTextBox
            // 
            competenciaTextBox.Location = new System.Drawing.Point(137, 12);
            competenciaTextBox.Name = "competenciaTextBox";
            competenciaTextBox.Size = new System.Drawing.Size(68, 20);
            competenciaTextBox.TabIndex = 1;
            competenciaTextBox.Text = "00/0000";
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(137, 65);
            tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
            tipoOrdenacaoFuncionarioComboBox.TabIndex = 5;
            // 
            // labelOrdenarEmpregados
            // 
            labelOrdenarEmpregados.AutoSize = true;
            labelOrdenarEmpregados.Location = new System.Drawing.Point(13, 73);
            labelOrdenarEmpregados.Name = "labelOrdenarEmpregados";
            labelOrdenarEmpregados.Size = new System.Drawing.Size(109, 13);
            labelOrdenarEmpregados.TabIndex = 4;
            labelOrdenarEmpregados.Text = "Ordenar empregados:";
            // 
            // tipoOrdenacaoEventoComboBox
            // 
            tipoOrdenacaoEventoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            tipoOrdenacaoEventoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            tipoOrdenacaoEventoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            tipoOrdenacaoEventoComboBox.Filtro = new string[0];
            tipoOrdenacaoEventoComboBox.Location = new System.Drawing.Point(137, 38);
            tipoOrdenacaoEventoComboBox.Name = "tipoOrdenacaoEventoComboBox";
            tipoOrdenacaoEventoComboBox.Size = new System.Drawing.Size(174, 21);
            tipoOrdenacaoEventoComboBox.TabIndex = 3;
            // 
            // tipoEventosLabel
            // 
            tipoEventosLabel.AutoSize = true;
            tipoEventosLabel.Location = new System.Drawing.Point(13, 46);
            tipoEventosLabel.Name = "tipoEventosLabel";
            tipoEventosLabel.Size = new System.Drawing.Size(84, 13);
            tipoEventosLabel.TabIndex = 2;
            tipoEventosLabel.Text = "Ordenar médias:";
            // 
            // multiJanelaCheckBox
            // 
            multiJanelaCheckBox.AutoSize = true;
            multiJanelaCheckBox.Location = new System.Drawing.Point(16, 118);
            multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
            multiJanelaCheckBox.TabIndex = 8;
            multiJanelaCheckBox.Text = "Separar relatórios por empresa";
            // 
            // mediaEventoTextBox
            // 
            mediaEventoTextBox.DescricaoLabel = descricaoMedia;
            mediaEventoTextBox.GeneroMasculino = false;
            mediaEventoTextBox.Location = new System.Drawing.Point(137, 92);
            mediaEventoTextBox.Name = "mediaEventoTextBox";
            mediaEventoTextBox.Size = new System.Drawing.Size(100, 20);
            mediaEventoTextBox.TabIndex = 7;
            mediaEventoTextBox.TemBotaoF4 = true;
            mediaEventoTextBox.ZeroComoTodos = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 99);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 6;
            label1.Text = "Médias: ";
            // 
            // descricaoMedia
            // 
            descricaoMedia.Location = new System.Drawing.Point(243, 99);
            descricaoMedia.Name = "descricaoMedia";
            descricaoMedia.Size = new System.Drawing.Size(138, 13);
            descricaoMedia.TabIndex = 9;
            // 
            // SelecaoPrevisaoMediasUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(descricaoMedia);
            Controls.Add(label1);
            Controls.Add(mediaEventoTextBox);
            Controls.Add(multiJanelaCheckBox);
            Controls.Add(tipoOrdenacaoFuncionarioComboBox);
            Controls.Add(labelOrdenarEmpregados);
            Controls.Add(tipoOrdenacaoEventoComboBox);
            Controls.Add(tipoEventosLabel);
            Controls.Add(competenciaInicialLabel);
            Controls.Add(competenciaTextBox);
            Name = "SelecaoPrevisaoMediasUserControl";
            Size = new System.Drawing.Size(487, 146);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion Componentes
    }
}
