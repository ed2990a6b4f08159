/*
 * Shows a fixed-size, read-only dialog with a legal notice about electronic time recording. The
 * constructor builds the controls, fills the text box from AdicionaTexto and only then highlights
 * headings with Destacar, which needs the text already in place; links clicked in the text are
 * opened through the operating system.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Helpers;
using ELDETEC.Radar.Windows;
using System.ComponentModel;

namespace Ponto
{
    public class InformativoForm : RadarDataForm
    {
        private IContainer components;
        private ReadOnlyRichTextBox richTextBox;

        public InformativoForm()
        {
            InitializeComponent();
            richTextBox.Text = AdicionaTexto();
            Destacar();
        }

        private string AdicionaTexto()
        {
            // "Informativo:", "ATENÇÃO" and "A ELDETEC Sistemas reforça:" must stay word for word
            // here, because Destacar searches for them. If you edit them here, edit Destacar too.
            return "Informativo:\n\nA Portaria Nº1.510, de 21 de agosto de 2009, disciplina o registro eletrônico de ponto e a utilização do Sistema de Registro Eletrônico de Ponto - SREP previsto no artigo 74, parágrafo 2° da Consolidação das Leis do Trabalho (CLT).\n\n                                                                                                         " +
                   "ATENÇÃO\n\n" +
                   "1. Desde 25/08/2009 todas as empresas que adotam o registro eletrônico de ponto devem utilizar o Programa de Tratamento de Registro de Ponto (PTRP), bem como realizar o cadastro (CAREP), previstos na Portaria nº 1.510/2009. Embora a utilização do Registrador Eletrônico de Ponto (REP) só seja obrigatória a partir de 01/09/2011, as empresas que já o utilizam devem cadastrá-lo imediatamente no CAREP (Perguntas e Respostas nº 3, 52, 114 e 118).\n\n" +
                   "2. Qualquer sistema de controle de ponto que utilize meios eletrônicos para identificar o empregado, tratar, armazenar ou enviar qualquer tipo de informação de marcação de ponto deverá atender aos requisitos da Portaria nº 1.510/2009 (Perguntas e Respostas nº 58).\n\n" +
                   "Fonte: http://portal.mte.gov.br/pontoeletronico/ \n\n\nA ELDETEC Sistemas reforça: as empresas que optarem pelo uso do Radar Ponto devem utilizar Registrador Eletrônico de Ponto - REP homologados, que atendam a Portaria 1510/2009 ou que utilizem sistema eletrônico alternativo de controle de jornada, conforme Portaria 373/2011.";
        }

        private void Destacar()
        {
            // The first heading gets bold and underline, the other two only bold; each string
            // passed here is one written in AdicionaTexto.
            FontHelper.Destacar(richTextBox, FontStyle.Bold | FontStyle.Underline, "Informativo:");
            FontHelper.Destacar(richTextBox, FontStyle.Bold, "ATENÇÃO", "A ELDETEC Sistemas reforça:");
        }

        private void richTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // LinkText is the address the text box detected in its content, and Process.Start
            // hands it to whatever handler the system has registered for it.
            Process.Start(e.LinkText);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check keeps Dispose from
            // failing; the text box itself goes away through the form's Controls collection when
            // the base class disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box is anchored on all four sides so it follows the form's size, while
        /// FixedDialog stops the user from resizing and MaximumSize caps the form at 1100 by 450.
        /// </summary>
        private void InitializeComponent()
        {
            this.richTextBox = new ReadOnlyRichTextBox();
            this.SuspendLayout();
            this.richTextBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.richTextBox.BorderStyle = BorderStyle.None;
            this.richTextBox.Cursor = Cursors.Default;
            this.richTextBox.Font = new Font("Microsoft Sans Serif", 11.25F, 
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox.Location = new Point(19, 8);
            this.richTextBox.Margin = new Padding(10);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.Size = new Size(948, 388);
            this.richTextBox.TabIndex = 0;
            this.richTextBox.Text = "";
            this.richTextBox.LinkClicked += new LinkClickedEventHandler(richTextBox_LinkClicked);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(986, 415);
            this.Controls.Add(this.richTextBox);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1100, 450);
            this.MinimizeBox = false;
            this.Name = "InformativoForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Informativo";
            this.ResumeLayout(false);

        }
	}
}
