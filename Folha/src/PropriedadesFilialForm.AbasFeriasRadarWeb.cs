/*
 * Lays out and data-binds the controls on the branch form's Férias, Vale-Transporte, Adiantamento
 * Salarial, 13º Salário and Radar Web tabs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar;

namespace Folha
{
    public partial class PropriedadesFilialForm : RadarDataForm
    {

        /// <summary>
        /// Most control edits are routed to propriedadesFilial_ValueChanged, and several dependent
        /// options start out disabled.
        /// </summary>
        private void InitializeComponentPart4()
        {
            formDataBinder.SetBindFormat(separarHorasDSRCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(separarHorasDSRCheckBox);
            this.separarHorasDSRCheckBox.Location = new System.Drawing.Point(5, 103);
            this.separarHorasDSRCheckBox.Name = "separarHorasDSRCheckBox";
            this.separarHorasDSRCheckBox.Size = new System.Drawing.Size(132, 17);
            this.separarHorasDSRCheckBox.TabIndex = 5;
            this.separarHorasDSRCheckBox.Text = "Separar as horas DSR";
            this.separarHorasDSRCheckBox.UseVisualStyleBackColor = true;
            this.separarHorasDSRCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.tipoTratativaMesAdmissaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoTratativaMesAdmissaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            formDataBinder.SetBindActions(tipoTratativaMesAdmissaoComboBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(tipoTratativaMesAdmissaoComboBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(tipoTratativaMesAdmissaoComboBox);
            this.tipoTratativaMesAdmissaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoTratativaMesAdmissaoComboBox.Enabled = false;
            this.tipoTratativaMesAdmissaoComboBox.Filtro = new string[0];
            this.tipoTratativaMesAdmissaoComboBox.Location = new System.Drawing.Point(160, 41);
            this.tipoTratativaMesAdmissaoComboBox.Name = "tipoTratativaMesAdmissaoComboBox";
            this.tipoTratativaMesAdmissaoComboBox.Size = new System.Drawing.Size(212, 21);
            this.tipoTratativaMesAdmissaoComboBox.TabIndex = 2;
            this.tipoTratativaMesAdmissaoComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.label15.AutoSize = true;
            formDataBinder.SetBindActions(label15, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(label15, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(label15);
            this.label15.Location = new System.Drawing.Point(3, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(121, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Tratativa mês admissão:";
            // 
            // considerar30diasCheckBox
            // 
            this.considerar30diasCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(considerar30diasCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(considerar30diasCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(considerar30diasCheckBox);
            this.considerar30diasCheckBox.Location = new System.Drawing.Point(5, 20);
            this.considerar30diasCheckBox.Name = "considerar30diasCheckBox";
            this.considerar30diasCheckBox.Size = new System.Drawing.Size(113, 17);
            this.considerar30diasCheckBox.TabIndex = 0;
            this.considerar30diasCheckBox.Text = "Considerar 30 dias";
            this.considerar30diasCheckBox.CheckedChanged += new System.EventHandler(this.considerar30diasCheckBox_CheckedChanged);

            this.feriasTabPage.Controls.Add(this.proporcionalizarIRRFDesFeriasCheckBox);
            this.feriasTabPage.Controls.Add(this.regimeParcialFeriasCheckBox);
            this.feriasTabPage.Controls.Add(this.feriasRadiologiaGroupBox);
            this.feriasTabPage.Location = new System.Drawing.Point(4, 22);
            this.feriasTabPage.Name = "feriasTabPage";
            this.feriasTabPage.Size = new System.Drawing.Size(732, 507);
            this.feriasTabPage.TabIndex = 11;
            this.feriasTabPage.Text = "Férias";
            this.feriasTabPage.UseVisualStyleBackColor = true;

            this.proporcionalizarIRRFDesFeriasCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(proporcionalizarIRRFDesFeriasCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(proporcionalizarIRRFDesFeriasCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(proporcionalizarIRRFDesFeriasCheckBox);
            this.proporcionalizarIRRFDesFeriasCheckBox.Location = new System.Drawing.Point(15, 126);
            this.proporcionalizarIRRFDesFeriasCheckBox.Name = "proporcionalizarIRRFDesFeriasCheckBox";
            this.proporcionalizarIRRFDesFeriasCheckBox.Size = new System.Drawing.Size(234, 17);
            this.proporcionalizarIRRFDesFeriasCheckBox.TabIndex = 13;
            this.proporcionalizarIRRFDesFeriasCheckBox.Text = "Proporcionalizar IRRF no desconto de férias";
            this.proporcionalizarIRRFDesFeriasCheckBox.UseVisualStyleBackColor = true;
            this.proporcionalizarIRRFDesFeriasCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.regimeParcialFeriasCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(regimeParcialFeriasCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(regimeParcialFeriasCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(regimeParcialFeriasCheckBox);
            this.regimeParcialFeriasCheckBox.Location = new System.Drawing.Point(15, 103);
            this.regimeParcialFeriasCheckBox.Name = "regimeParcialFeriasCheckBox";
            this.regimeParcialFeriasCheckBox.Size = new System.Drawing.Size(450, 17);
            this.regimeParcialFeriasCheckBox.TabIndex = 12;
            this.regimeParcialFeriasCheckBox.Text = "Empregado com jornada inferior a 25 horas, considerar regime de tempo parcial para " +
    "férias";
            this.regimeParcialFeriasCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.feriasRadiologiaGroupBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            formDataBinder.SetBindActions(feriasRadiologiaGroupBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(feriasRadiologiaGroupBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(feriasRadiologiaGroupBox);
            this.feriasRadiologiaGroupBox.Controls.Add(this.descricaoCBOLabel);
            this.feriasRadiologiaGroupBox.Controls.Add(this.label49);
            this.feriasRadiologiaGroupBox.Controls.Add(this.considerarFeriasRadiologiaCheckBox);
            this.feriasRadiologiaGroupBox.Controls.Add(this.codigoCBOTextBox);
            this.feriasRadiologiaGroupBox.Location = new System.Drawing.Point(5, 5);
            this.feriasRadiologiaGroupBox.Name = "feriasRadiologiaGroupBox";
            this.feriasRadiologiaGroupBox.Size = new System.Drawing.Size(722, 86);
            this.feriasRadiologiaGroupBox.TabIndex = 0;
            this.feriasRadiologiaGroupBox.TabStop = false;
            this.feriasRadiologiaGroupBox.Text = "Radiologia";

            this.descricaoCBOLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            formDataBinder.SetBindActions(descricaoCBOLabel, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(descricaoCBOLabel, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(descricaoCBOLabel);
            this.descricaoCBOLabel.Location = new System.Drawing.Point(178, 57);
            this.descricaoCBOLabel.Name = "descricaoCBOLabel";
            this.descricaoCBOLabel.Size = new System.Drawing.Size(536, 13);
            this.descricaoCBOLabel.TabIndex = 3;

            this.label49.AutoSize = true;
            formDataBinder.SetBindActions(label49, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(label49, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(label49);
            this.label49.Location = new System.Drawing.Point(6, 59);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(73, 13);
            this.label49.TabIndex = 1;
            this.label49.Text = "Códigos CBO:";

            this.considerarFeriasRadiologiaCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(considerarFeriasRadiologiaCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(considerarFeriasRadiologiaCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(considerarFeriasRadiologiaCheckBox);
            this.considerarFeriasRadiologiaCheckBox.Location = new System.Drawing.Point(9, 24);
            this.considerarFeriasRadiologiaCheckBox.Name = "considerarFeriasRadiologiaCheckBox";
            this.considerarFeriasRadiologiaCheckBox.Size = new System.Drawing.Size(195, 17);
            this.considerarFeriasRadiologiaCheckBox.TabIndex = 0;
            this.considerarFeriasRadiologiaCheckBox.Text = "Considerar férias de 40 dias por ano";
            this.considerarFeriasRadiologiaCheckBox.UseVisualStyleBackColor = true;
            this.considerarFeriasRadiologiaCheckBox.CheckedChanged += new System.EventHandler(this.feriasRadiologiaCheckBox_CheckedChanged);

            formDataBinder.SetBindActions(codigoCBOTextBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(codigoCBOTextBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(codigoCBOTextBox, "");
            this.codigoCBOTextBox.DescricaoLabel = this.descricaoCBOLabel;
            this.codigoCBOTextBox.Enabled = false;
            this.codigoCBOTextBox.GeneroMasculino = true;
            this.codigoCBOTextBox.Location = new System.Drawing.Point(90, 52);
            this.codigoCBOTextBox.MaxLength = 8;
            this.codigoCBOTextBox.Name = "codigoCBOTextBox";
            this.codigoCBOTextBox.Numerico = true;
            this.codigoCBOTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoCBOTextBox.TabIndex = 2;
            this.codigoCBOTextBox.TemBotaoF4 = true;
            this.codigoCBOTextBox.ZeroComoTodos = false;
            this.codigoCBOTextBox.RegistroChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.valeTransporteTabPage.Controls.Add(this.demonstrarTotalVTCheckBox);
            this.valeTransporteTabPage.Controls.Add(this.propVTCheckBox);
            this.valeTransporteTabPage.Controls.Add(this.idVBServicosTextBox);
            this.valeTransporteTabPage.Controls.Add(this.label19);
            this.valeTransporteTabPage.Controls.Add(this.label30);
            this.valeTransporteTabPage.Controls.Add(this.percentualVTTextBox);
            this.valeTransporteTabPage.Controls.Add(this.label28);
            this.valeTransporteTabPage.Controls.Add(this.label16);
            this.valeTransporteTabPage.Controls.Add(this.descontarVTUnicoEventoCheckBox);
            this.valeTransporteTabPage.Controls.Add(this.tipoCalcDescValeTranspComboBox);
            this.valeTransporteTabPage.Location = new System.Drawing.Point(4, 22);
            this.valeTransporteTabPage.Name = "valeTransporteTabPage";
            this.valeTransporteTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.valeTransporteTabPage.Size = new System.Drawing.Size(732, 507);
            this.valeTransporteTabPage.TabIndex = 6;
            this.valeTransporteTabPage.Text = "Vale-Transporte";
            this.valeTransporteTabPage.UseVisualStyleBackColor = true;

            this.demonstrarTotalVTCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(demonstrarTotalVTCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(demonstrarTotalVTCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(demonstrarTotalVTCheckBox);
            this.demonstrarTotalVTCheckBox.Enabled = false;
            this.demonstrarTotalVTCheckBox.Location = new System.Drawing.Point(9, 110);
            this.demonstrarTotalVTCheckBox.Name = "demonstrarTotalVTCheckBox";
            this.demonstrarTotalVTCheckBox.Size = new System.Drawing.Size(285, 17);
            this.demonstrarTotalVTCheckBox.TabIndex = 8;
            this.demonstrarTotalVTCheckBox.Text = "Demonstrar Rubrica com valor total do Vale-Transporte";
            this.demonstrarTotalVTCheckBox.UseVisualStyleBackColor = true;
            this.demonstrarTotalVTCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.propVTCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(propVTCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(propVTCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(propVTCheckBox);
            this.propVTCheckBox.Location = new System.Drawing.Point(9, 133);
            this.propVTCheckBox.Name = "propVTCheckBox";
            this.propVTCheckBox.Size = new System.Drawing.Size(250, 17);
            this.propVTCheckBox.TabIndex = 9;
            this.propVTCheckBox.Text = "Proporcionalizar pagamento de Vale-Transporte";
            this.propVTCheckBox.UseVisualStyleBackColor = true;
            this.propVTCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            formDataBinder.SetBindActions(idVBServicosTextBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(idVBServicosTextBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(idVBServicosTextBox);
            this.idVBServicosTextBox.Location = new System.Drawing.Point(240, 60);
            this.idVBServicosTextBox.MaxLength = 9;
            this.idVBServicosTextBox.Name = "idVBServicosTextBox";
            this.idVBServicosTextBox.Numerico = true;
            this.idVBServicosTextBox.Size = new System.Drawing.Size(100, 20);
            this.idVBServicosTextBox.TabIndex = 6;
            this.idVBServicosTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.label19.AutoSize = true;
            formDataBinder.SetBindActions(label19, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(label19, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(label19);
            this.label19.Location = new System.Drawing.Point(6, 41);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(109, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Cálculo do Desconto:";

            this.label30.AutoSize = true;
            formDataBinder.SetBindActions(label30, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(label30, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(label30);
            this.label30.Location = new System.Drawing.Point(280, 13);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(15, 13);
            this.label30.TabIndex = 2;
            this.label30.Text = "%";

            formDataBinder.SetBindActions(percentualVTTextBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(percentualVTTextBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(percentualVTTextBox);
            this.percentualVTTextBox.CasasDecimais = (byte)(2);
            this.percentualVTTextBox.Location = new System.Drawing.Point(240, 6);
            this.percentualVTTextBox.MaximoInteiros = 14;
            this.percentualVTTextBox.Name = "percentualVTTextBox";
            this.percentualVTTextBox.Size = new System.Drawing.Size(40, 20);
            this.percentualVTTextBox.TabIndex = 1;
            this.percentualVTTextBox.Text = "0,00";
            this.percentualVTTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.percentualVTTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.label28.AutoSize = true;
            formDataBinder.SetBindActions(label28, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(label28, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(label28);
            this.label28.Location = new System.Drawing.Point(6, 67);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(129, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = "Identificador VB Serviços:";

            this.label16.AutoSize = true;
            formDataBinder.SetBindActions(label16, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(label16, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(label16);
            this.label16.Location = new System.Drawing.Point(6, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(188, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Percentual Desconto Vale-Transporte:";

            this.descontarVTUnicoEventoCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(descontarVTUnicoEventoCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(descontarVTUnicoEventoCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(descontarVTUnicoEventoCheckBox);
            this.descontarVTUnicoEventoCheckBox.Location = new System.Drawing.Point(9, 86);
            this.descontarVTUnicoEventoCheckBox.Name = "descontarVTUnicoEventoCheckBox";
            this.descontarVTUnicoEventoCheckBox.Size = new System.Drawing.Size(264, 17);
            this.descontarVTUnicoEventoCheckBox.TabIndex = 7;
            this.descontarVTUnicoEventoCheckBox.Text = "Descontar Vale-Transporte em uma Única Rubrica";
            this.descontarVTUnicoEventoCheckBox.CheckedChanged += new System.EventHandler(this.descontarVTUnicoEventoCheckBox_CheckedChanged);

            this.tipoCalcDescValeTranspComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoCalcDescValeTranspComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            formDataBinder.SetBindActions(tipoCalcDescValeTranspComboBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(tipoCalcDescValeTranspComboBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(tipoCalcDescValeTranspComboBox);
            this.tipoCalcDescValeTranspComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoCalcDescValeTranspComboBox.Filtro = new string[0];
            this.tipoCalcDescValeTranspComboBox.FormattingEnabled = true;
            this.tipoCalcDescValeTranspComboBox.Location = new System.Drawing.Point(240, 33);
            this.tipoCalcDescValeTranspComboBox.Name = "tipoCalcDescValeTranspComboBox";
            this.tipoCalcDescValeTranspComboBox.Size = new System.Drawing.Size(171, 21);
            this.tipoCalcDescValeTranspComboBox.TabIndex = 4;
            this.tipoCalcDescValeTranspComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.adtoSalarialTabPage.Controls.Add(this.adiantamentoSalarialGroupBox);
            this.adtoSalarialTabPage.Location = new System.Drawing.Point(4, 22);
            this.adtoSalarialTabPage.Name = "adtoSalarialTabPage";
            this.adtoSalarialTabPage.Size = new System.Drawing.Size(732, 507);
            this.adtoSalarialTabPage.TabIndex = 7;
            this.adtoSalarialTabPage.Text = "Adiantamento Salarial";
            this.adtoSalarialTabPage.UseVisualStyleBackColor = true;

            this.adiantamentoSalarialGroupBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            formDataBinder.SetBindActions(adiantamentoSalarialGroupBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(adiantamentoSalarialGroupBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(adiantamentoSalarialGroupBox);
            this.adiantamentoSalarialGroupBox.Controls.Add(this.adiantamentoSalarialUserControl);
            this.adiantamentoSalarialGroupBox.Location = new System.Drawing.Point(7, 15);
            this.adiantamentoSalarialGroupBox.Name = "adiantamentoSalarialGroupBox";
            this.adiantamentoSalarialGroupBox.Size = new System.Drawing.Size(719, 156);
            this.adiantamentoSalarialGroupBox.TabIndex = 1;
            this.adiantamentoSalarialGroupBox.TabStop = false;
            this.adiantamentoSalarialGroupBox.Text = "Adiantamento Salarial";

            formDataBinder.SetBindActions(adiantamentoSalarialUserControl, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(adiantamentoSalarialUserControl, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(adiantamentoSalarialUserControl);
            this.adiantamentoSalarialUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adiantamentoSalarialUserControl.Location = new System.Drawing.Point(3, 16);
            this.adiantamentoSalarialUserControl.Name = "adiantamentoSalarialUserControl";
            this.adiantamentoSalarialUserControl.PreenchimentoObrigatorio = false;
            this.adiantamentoSalarialUserControl.Size = new System.Drawing.Size(713, 137);
            this.adiantamentoSalarialUserControl.TabIndex = 1;
            this.adiantamentoSalarialUserControl.ValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.calculo13TabPage.Controls.Add(this.complementar13SalarioGroupBox);
            this.calculo13TabPage.Controls.Add(this.adiantamento13SalarioGroupBox);
            this.calculo13TabPage.Location = new System.Drawing.Point(4, 22);
            this.calculo13TabPage.Name = "calculo13TabPage";
            this.calculo13TabPage.Size = new System.Drawing.Size(732, 507);
            this.calculo13TabPage.TabIndex = 8;
            this.calculo13TabPage.Text = "13º Salário";
            this.calculo13TabPage.UseVisualStyleBackColor = true;

            this.complementar13SalarioGroupBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            formDataBinder.SetBindActions(complementar13SalarioGroupBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(complementar13SalarioGroupBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(complementar13SalarioGroupBox);
            this.complementar13SalarioGroupBox.Controls.Add(this.calcula13SalarioCheckBox);
            this.complementar13SalarioGroupBox.Controls.Add(this.calcula13SalarioDevolverCheckBox);
            this.complementar13SalarioGroupBox.Location = new System.Drawing.Point(7, 150);
            this.complementar13SalarioGroupBox.Name = "complementar13SalarioGroupBox";
            this.complementar13SalarioGroupBox.Size = new System.Drawing.Size(719, 70);
            this.complementar13SalarioGroupBox.TabIndex = 1;
            this.complementar13SalarioGroupBox.TabStop = false;
            this.complementar13SalarioGroupBox.Text = "13º Salário";

            this.calcula13SalarioCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(calcula13SalarioCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(calcula13SalarioCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(calcula13SalarioCheckBox);
            this.calcula13SalarioCheckBox.Location = new System.Drawing.Point(9, 19);
            this.calcula13SalarioCheckBox.Name = "calcula13SalarioCheckBox";
            this.calcula13SalarioCheckBox.Size = new System.Drawing.Size(188, 17);
            this.calcula13SalarioCheckBox.TabIndex = 0;
            this.calcula13SalarioCheckBox.Text = "Calcular 13º Salário Complementar";
            this.calcula13SalarioCheckBox.UseVisualStyleBackColor = true;
            this.calcula13SalarioCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.calcula13SalarioDevolverCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(calcula13SalarioDevolverCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(calcula13SalarioDevolverCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(calcula13SalarioDevolverCheckBox);
            this.calcula13SalarioDevolverCheckBox.Enabled = false;
            this.calcula13SalarioDevolverCheckBox.Location = new System.Drawing.Point(9, 42);
            this.calcula13SalarioDevolverCheckBox.Name = "calcula13SalarioDevolverCheckBox";
            this.calcula13SalarioDevolverCheckBox.Size = new System.Drawing.Size(241, 17);
            this.calcula13SalarioDevolverCheckBox.TabIndex = 1;
            this.calcula13SalarioDevolverCheckBox.Text = "Calcular 13º Salário Complementar a devolver";
            this.calcula13SalarioDevolverCheckBox.UseVisualStyleBackColor = true;
            this.calcula13SalarioDevolverCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.adiantamento13SalarioGroupBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            formDataBinder.SetBindActions(adiantamento13SalarioGroupBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(adiantamento13SalarioGroupBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(adiantamento13SalarioGroupBox);
            this.adiantamento13SalarioGroupBox.Controls.Add(this.calcularAdto13AniversariantescheckBox);
            this.adiantamento13SalarioGroupBox.Controls.Add(this.tipoMesRemuneracao13BaseEnumComboBox);
            this.adiantamento13SalarioGroupBox.Controls.Add(this.tipoPagamento13BaseEnumComboBox);
            this.adiantamento13SalarioGroupBox.Controls.Add(this.label22);
            this.adiantamento13SalarioGroupBox.Controls.Add(this.admitidosAte17JaneiroCheckBox);
            this.adiantamento13SalarioGroupBox.Controls.Add(this.label21);
            this.adiantamento13SalarioGroupBox.Location = new System.Drawing.Point(7, 15);
            this.adiantamento13SalarioGroupBox.Name = "adiantamento13SalarioGroupBox";
            this.adiantamento13SalarioGroupBox.Size = new System.Drawing.Size(719, 129);
            this.adiantamento13SalarioGroupBox.TabIndex = 0;
            this.adiantamento13SalarioGroupBox.TabStop = false;
            this.adiantamento13SalarioGroupBox.Text = "Adiantamento 13º Salário";

            this.calcularAdto13AniversariantescheckBox.AutoSize = true;
            formDataBinder.SetBindActions(calcularAdto13AniversariantescheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(calcularAdto13AniversariantescheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(calcularAdto13AniversariantescheckBox);
            this.calcularAdto13AniversariantescheckBox.Location = new System.Drawing.Point(9, 105);
            this.calcularAdto13AniversariantescheckBox.Name = "calcularAdto13AniversariantescheckBox";
            this.calcularAdto13AniversariantescheckBox.Size = new System.Drawing.Size(336, 17);
            this.calcularAdto13AniversariantescheckBox.TabIndex = 5;
            this.calcularAdto13AniversariantescheckBox.Text = "Calcular Adiantamento de 13º Salário para aniversariantes no mês";
            this.calcularAdto13AniversariantescheckBox.UseVisualStyleBackColor = true;
            this.calcularAdto13AniversariantescheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.tipoMesRemuneracao13BaseEnumComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMesRemuneracao13BaseEnumComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            formDataBinder.SetBindActions(tipoMesRemuneracao13BaseEnumComboBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(tipoMesRemuneracao13BaseEnumComboBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(tipoMesRemuneracao13BaseEnumComboBox);
            this.tipoMesRemuneracao13BaseEnumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMesRemuneracao13BaseEnumComboBox.Filtro = new string[0];
            this.tipoMesRemuneracao13BaseEnumComboBox.FormattingEnabled = true;
            this.tipoMesRemuneracao13BaseEnumComboBox.Location = new System.Drawing.Point(124, 72);
            this.tipoMesRemuneracao13BaseEnumComboBox.Name = "tipoMesRemuneracao13BaseEnumComboBox";
            this.tipoMesRemuneracao13BaseEnumComboBox.Size = new System.Drawing.Size(126, 21);
            this.tipoMesRemuneracao13BaseEnumComboBox.TabIndex = 4;
            this.tipoMesRemuneracao13BaseEnumComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.tipoPagamento13BaseEnumComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoPagamento13BaseEnumComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            formDataBinder.SetBindActions(tipoPagamento13BaseEnumComboBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(tipoPagamento13BaseEnumComboBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(tipoPagamento13BaseEnumComboBox);
            this.tipoPagamento13BaseEnumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoPagamento13BaseEnumComboBox.Filtro = new string[0];
            this.tipoPagamento13BaseEnumComboBox.FormattingEnabled = true;
            this.tipoPagamento13BaseEnumComboBox.Location = new System.Drawing.Point(337, 16);
            this.tipoPagamento13BaseEnumComboBox.Name = "tipoPagamento13BaseEnumComboBox";
            this.tipoPagamento13BaseEnumComboBox.Size = new System.Drawing.Size(127, 21);
            this.tipoPagamento13BaseEnumComboBox.TabIndex = 1;
            this.tipoPagamento13BaseEnumComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            formDataBinder.SetBindActions(label22, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(label22, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(label22);
            this.label22.Location = new System.Drawing.Point(6, 79);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(93, 13);
            this.label22.TabIndex = 3;
            this.label22.Text = "Considerar salário:";
            // 
            // admitidosAte17JaneiroCheckBox
            // 
            this.admitidosAte17JaneiroCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(admitidosAte17JaneiroCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(admitidosAte17JaneiroCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(admitidosAte17JaneiroCheckBox);
            this.admitidosAte17JaneiroCheckBox.Location = new System.Drawing.Point(9, 50);
            this.admitidosAte17JaneiroCheckBox.Name = "admitidosAte17JaneiroCheckBox";
            this.admitidosAte17JaneiroCheckBox.Size = new System.Drawing.Size(284, 17);
            this.admitidosAte17JaneiroCheckBox.TabIndex = 2;
            this.admitidosAte17JaneiroCheckBox.Text = "Desconsiderar empregados admitidos até 17 de janeiro";
            this.admitidosAte17JaneiroCheckBox.UseVisualStyleBackColor = true;
            this.admitidosAte17JaneiroCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            formDataBinder.SetBindActions(label21, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(label21, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(label21);
            this.label21.Location = new System.Drawing.Point(6, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(260, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Calcular avos para empregados admitidos no ano até:";

            this.radarWebTagPage.Controls.Add(this.permissoesGroupBox);
            this.radarWebTagPage.Location = new System.Drawing.Point(4, 22);
            this.radarWebTagPage.Name = "radarWebTagPage";
            this.radarWebTagPage.Padding = new System.Windows.Forms.Padding(3);
            this.radarWebTagPage.Size = new System.Drawing.Size(732, 507);
            this.radarWebTagPage.TabIndex = 9;
            this.radarWebTagPage.Text = "Radar Web";
            this.radarWebTagPage.UseVisualStyleBackColor = true;

            this.permissoesGroupBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            formDataBinder.SetBindActions(permissoesGroupBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(permissoesGroupBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(permissoesGroupBox);
            this.permissoesGroupBox.Controls.Add(this.permissoesRWTabControl);
            this.permissoesGroupBox.Location = new System.Drawing.Point(7, 6);
            this.permissoesGroupBox.Name = "permissoesGroupBox";
            this.permissoesGroupBox.Size = new System.Drawing.Size(719, 495);
            this.permissoesGroupBox.TabIndex = 0;
            this.permissoesGroupBox.TabStop = false;
            this.permissoesGroupBox.Text = "Permissões";

            this.permissoesRWTabControl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            formDataBinder.SetBindActions(permissoesRWTabControl, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(permissoesRWTabControl, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(permissoesRWTabControl);
            this.permissoesRWTabControl.Controls.Add(this.permRWFuncTabPage);
            this.permissoesRWTabControl.Controls.Add(this.permRWContIndTabPage);
            this.permissoesRWTabControl.Location = new System.Drawing.Point(6, 19);
            this.permissoesRWTabControl.Name = "permissoesRWTabControl";
            this.permissoesRWTabControl.SelectedIndex = 0;
            this.permissoesRWTabControl.Size = new System.Drawing.Size(707, 470);
            this.permissoesRWTabControl.TabIndex = 0;

            this.permRWFuncTabPage.Controls.Add(this.efetuarLiberacaoFeriasCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.efetuarLiberacaoCalculosCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.tipoQuantidadePeriodoFeriasComboBox);
            this.permRWFuncTabPage.Controls.Add(this.desconsiderarSabadoFeriasCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.diasAnterioresPagamentoFeriasLabel);
            this.permRWFuncTabPage.Controls.Add(this.leiauteFeriasComboBox);
            this.permRWFuncTabPage.Controls.Add(this.leiauteFeriasLabel);
            this.permRWFuncTabPage.Controls.Add(this.tipoDiasAnterioresPagamentoFeriasComboBox);
            this.permRWFuncTabPage.Controls.Add(this.reciboFeriasCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.visualizarRecibosFeriasCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.desconsiderarSabadoCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.comprovanteRendimentosCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.diasAnterioresPagamentoLabel);
            this.permRWFuncTabPage.Controls.Add(this.leiauteComboBox);
            this.permRWFuncTabPage.Controls.Add(this.dependentesCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.leiauteReciboLabel);
            this.permRWFuncTabPage.Controls.Add(this.tipoDiasAnterioresPagamentoComboBox);
            this.permRWFuncTabPage.Controls.Add(this.dadosPessoaisCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.reciboPagamentoCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.documentosCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.dataVisualizacaoRecibosTextBox);
            this.permRWFuncTabPage.Controls.Add(this.enderecoCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.visualizarRecibosCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.visualizarComprovantesCheckBox);
            this.permRWFuncTabPage.Controls.Add(this.dataVisualizacaoComprovantesTextBox);
            this.permRWFuncTabPage.Location = new System.Drawing.Point(4, 22);
            this.permRWFuncTabPage.Name = "permRWFuncTabPage";
            this.permRWFuncTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.permRWFuncTabPage.Size = new System.Drawing.Size(699, 444);
            this.permRWFuncTabPage.TabIndex = 0;
            this.permRWFuncTabPage.Text = "Empregado";
            this.permRWFuncTabPage.UseVisualStyleBackColor = true;

            this.efetuarLiberacaoFeriasCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(efetuarLiberacaoFeriasCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(efetuarLiberacaoFeriasCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(efetuarLiberacaoFeriasCheckBox);
            this.efetuarLiberacaoFeriasCheckBox.Enabled = false;
            this.efetuarLiberacaoFeriasCheckBox.Location = new System.Drawing.Point(30, 278);
            this.efetuarLiberacaoFeriasCheckBox.Name = "efetuarLiberacaoFeriasCheckBox";
            this.efetuarLiberacaoFeriasCheckBox.Size = new System.Drawing.Size(363, 17);
            this.efetuarLiberacaoFeriasCheckBox.TabIndex = 17;
            this.efetuarLiberacaoFeriasCheckBox.Text = "Efetuar liberação somente com opção marcada em Movimentos - Férias";
            this.efetuarLiberacaoFeriasCheckBox.UseVisualStyleBackColor = true;
            this.efetuarLiberacaoFeriasCheckBox.CheckedChanged += new System.EventHandler(this.efetuarLiberacaoFeriasCheckBox_CheckedChanged);

            this.efetuarLiberacaoCalculosCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(efetuarLiberacaoCalculosCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(efetuarLiberacaoCalculosCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(efetuarLiberacaoCalculosCheckBox);
            this.efetuarLiberacaoCalculosCheckBox.Enabled = false;
            this.efetuarLiberacaoCalculosCheckBox.Location = new System.Drawing.Point(30, 128);
            this.efetuarLiberacaoCalculosCheckBox.Name = "efetuarLiberacaoCalculosCheckBox";
            this.efetuarLiberacaoCalculosCheckBox.Size = new System.Drawing.Size(407, 17);
            this.efetuarLiberacaoCalculosCheckBox.TabIndex = 8;
            this.efetuarLiberacaoCalculosCheckBox.Text = "Efetuar liberação somente com opção marcada em Movimentos - Efetuar Cálculo";
            this.efetuarLiberacaoCalculosCheckBox.UseVisualStyleBackColor = true;
            this.efetuarLiberacaoCalculosCheckBox.CheckedChanged += new System.EventHandler(this.efetuarLiberacaoCalculosCheckBox_CheckedChanged);

            this.tipoQuantidadePeriodoFeriasComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoQuantidadePeriodoFeriasComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            formDataBinder.SetBindActions(tipoQuantidadePeriodoFeriasComboBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(tipoQuantidadePeriodoFeriasComboBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(tipoQuantidadePeriodoFeriasComboBox);
            this.tipoQuantidadePeriodoFeriasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoQuantidadePeriodoFeriasComboBox.Enabled = false;
            this.tipoQuantidadePeriodoFeriasComboBox.Filtro = new string[0];
            this.tipoQuantidadePeriodoFeriasComboBox.FormattingEnabled = true;
            this.tipoQuantidadePeriodoFeriasComboBox.Location = new System.Drawing.Point(234, 224);
            this.tipoQuantidadePeriodoFeriasComboBox.Name = "tipoQuantidadePeriodoFeriasComboBox";
            this.tipoQuantidadePeriodoFeriasComboBox.Size = new System.Drawing.Size(121, 21);
            this.tipoQuantidadePeriodoFeriasComboBox.TabIndex = 14;
            this.tipoQuantidadePeriodoFeriasComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.desconsiderarSabadoFeriasCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(desconsiderarSabadoFeriasCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(desconsiderarSabadoFeriasCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(desconsiderarSabadoFeriasCheckBox);
            this.desconsiderarSabadoFeriasCheckBox.Enabled = false;
            this.desconsiderarSabadoFeriasCheckBox.Location = new System.Drawing.Point(30, 301);
            this.desconsiderarSabadoFeriasCheckBox.Name = "desconsiderarSabadoFeriasCheckBox";
            this.desconsiderarSabadoFeriasCheckBox.Size = new System.Drawing.Size(194, 17);
            this.desconsiderarSabadoFeriasCheckBox.TabIndex = 18;
            this.desconsiderarSabadoFeriasCheckBox.Text = "Desconsiderar sábado como dia útil";
            this.desconsiderarSabadoFeriasCheckBox.UseVisualStyleBackColor = true;
            this.desconsiderarSabadoFeriasCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.diasAnterioresPagamentoFeriasLabel.AutoSize = true;
            formDataBinder.SetBindActions(diasAnterioresPagamentoFeriasLabel, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(diasAnterioresPagamentoFeriasLabel, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(diasAnterioresPagamentoFeriasLabel);
            this.diasAnterioresPagamentoFeriasLabel.Enabled = false;
            this.diasAnterioresPagamentoFeriasLabel.Location = new System.Drawing.Point(27, 254);
            this.diasAnterioresPagamentoFeriasLabel.Name = "diasAnterioresPagamentoFeriasLabel";
            this.diasAnterioresPagamentoFeriasLabel.Size = new System.Drawing.Size(176, 13);
            this.diasAnterioresPagamentoFeriasLabel.TabIndex = 15;
            this.diasAnterioresPagamentoFeriasLabel.Text = "Dias úteis anteriores ao pagamento:";

            this.leiauteFeriasComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.leiauteFeriasComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            formDataBinder.SetBindActions(leiauteFeriasComboBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(leiauteFeriasComboBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(leiauteFeriasComboBox);
            this.leiauteFeriasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leiauteFeriasComboBox.FormattingEnabled = true;
            this.leiauteFeriasComboBox.Funcao = null;
            this.leiauteFeriasComboBox.Location = new System.Drawing.Point(234, 324);
            this.leiauteFeriasComboBox.Modulo = ELDETEC.Radar.Modulo.Html;
            this.leiauteFeriasComboBox.Name = "leiauteFeriasComboBox";
            this.leiauteFeriasComboBox.Size = new System.Drawing.Size(231, 21);
            this.leiauteFeriasComboBox.TabIndex = 20;
            this.leiauteFeriasComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.leiauteFeriasLabel.AutoSize = true;
            formDataBinder.SetBindActions(leiauteFeriasLabel, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(leiauteFeriasLabel, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(leiauteFeriasLabel);
            this.leiauteFeriasLabel.Location = new System.Drawing.Point(27, 327);
            this.leiauteFeriasLabel.Name = "leiauteFeriasLabel";
            this.leiauteFeriasLabel.Size = new System.Drawing.Size(154, 13);
            this.leiauteFeriasLabel.TabIndex = 19;
            this.leiauteFeriasLabel.Text = "Leiaute Recibo de Férias Web:";

            this.tipoDiasAnterioresPagamentoFeriasComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoDiasAnterioresPagamentoFeriasComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            formDataBinder.SetBindActions(tipoDiasAnterioresPagamentoFeriasComboBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(tipoDiasAnterioresPagamentoFeriasComboBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(tipoDiasAnterioresPagamentoFeriasComboBox);
            this.tipoDiasAnterioresPagamentoFeriasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoDiasAnterioresPagamentoFeriasComboBox.Enabled = false;
            this.tipoDiasAnterioresPagamentoFeriasComboBox.Filtro = new string[0];
            this.tipoDiasAnterioresPagamentoFeriasComboBox.FormattingEnabled = true;
            this.tipoDiasAnterioresPagamentoFeriasComboBox.Location = new System.Drawing.Point(234, 251);
            this.tipoDiasAnterioresPagamentoFeriasComboBox.Name = "tipoDiasAnterioresPagamentoFeriasComboBox";
            this.tipoDiasAnterioresPagamentoFeriasComboBox.Size = new System.Drawing.Size(121, 21);
            this.tipoDiasAnterioresPagamentoFeriasComboBox.TabIndex = 16;
            this.tipoDiasAnterioresPagamentoFeriasComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.reciboFeriasCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(reciboFeriasCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(reciboFeriasCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(reciboFeriasCheckBox);
            this.reciboFeriasCheckBox.Location = new System.Drawing.Point(6, 201);
            this.reciboFeriasCheckBox.Name = "reciboFeriasCheckBox";
            this.reciboFeriasCheckBox.Size = new System.Drawing.Size(106, 17);
            this.reciboFeriasCheckBox.TabIndex = 12;
            this.reciboFeriasCheckBox.Text = "Recibo de Ferias";
            this.reciboFeriasCheckBox.UseVisualStyleBackColor = true;
            this.reciboFeriasCheckBox.CheckedChanged += new System.EventHandler(this.reciboFeriasCheckBox_CheckedChanged);

            this.visualizarRecibosFeriasCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(visualizarRecibosFeriasCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(visualizarRecibosFeriasCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(visualizarRecibosFeriasCheckBox);
            this.visualizarRecibosFeriasCheckBox.Enabled = false;
            this.visualizarRecibosFeriasCheckBox.Location = new System.Drawing.Point(30, 228);
            this.visualizarRecibosFeriasCheckBox.Name = "visualizarRecibosFeriasCheckBox";
            this.visualizarRecibosFeriasCheckBox.Size = new System.Drawing.Size(187, 17);
            this.visualizarRecibosFeriasCheckBox.TabIndex = 13;
            this.visualizarRecibosFeriasCheckBox.Text = "Visualizar recibos do(s) período(s):";
            this.visualizarRecibosFeriasCheckBox.UseVisualStyleBackColor = true;
            this.visualizarRecibosFeriasCheckBox.CheckedChanged += new System.EventHandler(this.visualizarRecibosFeriasCheckBox_CheckedChanged);

            this.desconsiderarSabadoCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(desconsiderarSabadoCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(desconsiderarSabadoCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(desconsiderarSabadoCheckBox);
            this.desconsiderarSabadoCheckBox.Enabled = false;
            this.desconsiderarSabadoCheckBox.Location = new System.Drawing.Point(30, 151);
            this.desconsiderarSabadoCheckBox.Name = "desconsiderarSabadoCheckBox";
            this.desconsiderarSabadoCheckBox.Size = new System.Drawing.Size(194, 17);
            this.desconsiderarSabadoCheckBox.TabIndex = 9;
            this.desconsiderarSabadoCheckBox.Text = "Desconsiderar sábado como dia útil";
            this.desconsiderarSabadoCheckBox.UseVisualStyleBackColor = true;
            this.desconsiderarSabadoCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.comprovanteRendimentosCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(comprovanteRendimentosCheckBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(comprovanteRendimentosCheckBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(comprovanteRendimentosCheckBox);
            this.comprovanteRendimentosCheckBox.Location = new System.Drawing.Point(6, 6);
            this.comprovanteRendimentosCheckBox.Name = "comprovanteRendimentosCheckBox";
            this.comprovanteRendimentosCheckBox.Size = new System.Drawing.Size(169, 17);
            this.comprovanteRendimentosCheckBox.TabIndex = 0;
            this.comprovanteRendimentosCheckBox.Text = "Comprovante de Rendimentos";
            this.comprovanteRendimentosCheckBox.UseVisualStyleBackColor = true;
            this.comprovanteRendimentosCheckBox.CheckedChanged += new System.EventHandler(this.comprovanteRendimentosCheckBox_CheckedChanged);

            this.diasAnterioresPagamentoLabel.AutoSize = true;
            formDataBinder.SetBindActions(diasAnterioresPagamentoLabel, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(diasAnterioresPagamentoLabel, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(diasAnterioresPagamentoLabel);
            this.diasAnterioresPagamentoLabel.Enabled = false;
            this.diasAnterioresPagamentoLabel.Location = new System.Drawing.Point(27, 104);
            this.diasAnterioresPagamentoLabel.Name = "diasAnterioresPagamentoLabel";
            this.diasAnterioresPagamentoLabel.Size = new System.Drawing.Size(176, 13);
            this.diasAnterioresPagamentoLabel.TabIndex = 6;
            this.diasAnterioresPagamentoLabel.Text = "Dias úteis anteriores ao pagamento:";

            this.leiauteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.leiauteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            formDataBinder.SetBindActions(leiauteComboBox, DataBindActions.Todas ^ DataBindActions.Row);
            formDataBinder.SetBindFormat(leiauteComboBox, DataBindFormat.Binario);
            formDataBinder.SetBindProperty(leiauteComboBox);
            this.leiauteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leiauteComboBox.FormattingEnabled = true;
            this.leiauteComboBox.Funcao = null;
            this.leiauteComboBox.Location = new System.Drawing.Point(234, 174);
            this.leiauteComboBox.Modulo = ELDETEC.Radar.Modulo.Html;
            this.leiauteComboBox.Name = "leiauteComboBox";
            this.leiauteComboBox.Size = new System.Drawing.Size(231, 21);
            this.leiauteComboBox.TabIndex = 11;
            this.leiauteComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);

            this.dependentesCheckBox.AutoSize = true;
        }
    }
}
