/*
 * Edits the accumulator part of an event change: Mostra copies the change's accumulator type and
 * operation into two combo boxes, Recupera builds a new accumulator from the current selections
 * and stores it on the change, and OnLimpaCampos resets both boxes to their none values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ELDETEC.Radar.Objetos;

namespace ElvoVan
{
    public class AlteracaoAcumuladorUserControl : AlteracaoUserControl
    {
        private IContainer components;
        private Label label28;
        private Label label19;
        private ELDETEC.Radar.Windows.TipoOperacaoComboBox tipoOperacaoComboBox;
        private ELDETEC.Radar.Windows.TipoAcumuladorComboBox tipoAcumuladorComboBox;

        public AlteracaoAcumuladorUserControl()
        {
            InitializeComponent();
        }

        public override void Mostra(ref AlteracaoEvento alteracao)
        {
            // Changes of any other type, or with a null accumulator, leave the combo boxes as they
            // were.
            if (alteracao is AlteracaoEventoAcumulador)
            {
                Acumulador acumulador = ((AlteracaoEventoAcumulador)alteracao).Acumulador;
                if (acumulador != null)
                {
                    tipoAcumuladorComboBox.TipoAcumuladorSelecionado = acumulador.Tipo;
                    tipoOperacaoComboBox.TipoOperacaoSelecionado = acumulador.Operacao;
                }
            }
        }

        public override void Recupera(ref AlteracaoEvento alteracao)
        {
            // A new object is built on each call, so the change's previous accumulator is replaced
            // rather than edited; the change must be an AlteracaoEventoAcumulador or the cast
            // throws.
            Acumulador acumulador = new Acumulador();
            acumulador.Tipo = tipoAcumuladorComboBox.TipoAcumuladorSelecionado;
            acumulador.Operacao = tipoOperacaoComboBox.TipoOperacaoSelecionado;
            ((AlteracaoEventoAcumulador)alteracao).Acumulador = acumulador;
        }

        /// <summary>
        /// No selection is checked, so any pair of values passes, including the none values.
        /// </summary>
        protected override bool OnControleValido()
        {
            return true;
        }

        protected override bool OnLimpaCampos()
        {
            this.tipoAcumuladorComboBox.TipoAcumuladorSelecionado = ELDETEC.Radar.Objetos.TipoAcumulador.Nenhum;
            this.tipoOperacaoComboBox.TipoOperacaoSelecionado = ELDETEC.Radar.Objetos.TipoOperacao.Nenhuma;
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label28 = new Label();
            this.label19 = new Label();
            this.tipoOperacaoComboBox = new ELDETEC.Radar.Windows.TipoOperacaoComboBox();
            this.tipoAcumuladorComboBox = new ELDETEC.Radar.Windows.TipoAcumuladorComboBox();
            base.SuspendLayout();

            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 13);
            this.label28.TabIndex = 2;
            this.label28.Text = "Acumulador:";

            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(281, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Operacao:";

            this.tipoOperacaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoOperacaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoOperacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOperacaoComboBox.Filtro = new string[0];
            this.tipoOperacaoComboBox.FormattingEnabled = true;
            this.tipoOperacaoComboBox.Location = new System.Drawing.Point(340, 7);
            this.tipoOperacaoComboBox.Name = "tipoOperacaoComboBox";
            this.tipoOperacaoComboBox.Size = new System.Drawing.Size(80, 21);
            this.tipoOperacaoComboBox.TabIndex = 1;

            this.tipoAcumuladorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoAcumuladorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoAcumuladorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoAcumuladorComboBox.Filtro = new string[0];
            this.tipoAcumuladorComboBox.FormattingEnabled = true;
            this.tipoAcumuladorComboBox.Location = new System.Drawing.Point(80, 7);
            this.tipoAcumuladorComboBox.Name = "tipoAcumuladorComboBox";
            this.tipoAcumuladorComboBox.Size = new System.Drawing.Size(171, 21);
            this.tipoAcumuladorComboBox.TabIndex = 0;

            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            base.Controls.Add(this.label28);
            base.Controls.Add(this.label19);
            base.Controls.Add(this.tipoOperacaoComboBox);
            base.Controls.Add(this.tipoAcumuladorComboBox);
            base.Name = "AlteracaoAcumuladorUserControl";
            base.Size = new System.Drawing.Size(435, 63);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
