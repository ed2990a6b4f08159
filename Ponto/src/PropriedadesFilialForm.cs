/*
 * Edits the per-branch settings of the time-tracking module: four web permission flags, an
 * overtime history held by an embedded user control, and a per-agreement flag for web clock-ins.
 * Picking a branch in the code box loads its record into the shared field filial, fills the
 * agreement grid and sets the checkboxes from it. Any edit enables Apply through
 * HabilitarBotaoAplicar. OK or Apply then call Gravar, which folds the checkbox state into filial,
 * saves it and writes audit entries that compare the stored record with the saved one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Ponto.Windows;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace Ponto
{
    public partial class PropriedadesFilialForm : RadarDataForm
    {
        FilialPontoBiz biz;
        SindicatoWebBiz sindicatoWebBiz;
        SindicatoBiz sindicatoBiz;
        /// <summary>
        /// Working copy of the selected branch. Load starts it as a new FilialPonto, each branch
        /// selection replaces it with the stored record or null, and Gravar may replace it through
        /// the ref save.
        /// </summary>
        FilialPonto filial;
        /// <summary>
        /// One grid row joining a union with its collective agreement registration; the property
        /// names match the grid columns' MappingName values, which is how the grid finds them.
        /// </summary>
        public class RegistroSindicatoGrid
        {
            public RegistroSindicatoGrid(SindicatoBase sindicato, RegistroSindicato registro)
            {
                Id = registro.Id;
                CodigoCliente = registro.CodigoCliente;
                CNPJSindicato = registro.CNPJSindicato;
                // Shows both period dates in short date format joined by " a ", as a single text
                // column.
                Vigencia = $"{registro.InicioPeriodo.ToShortDateString()} a {registro.FimPeriodo.ToShortDateString()}";
                Sindicato = sindicato.Nome;
                CodigoSindicato = sindicato.Codigo;
            }

            public Guid Id { get; set; }
            public ushort CodigoSindicato { get; set; }
            public String Sindicato { get; set; }
            public string CodigoCliente { get; set; }
            public string CNPJSindicato { get; set; }
            public String Vigencia { get; set; }
        }
        
        
        public PropriedadesFilialForm()
        {
            InitializeComponent();
        }

        void PropriedadesFilialFormLoad(object sender, EventArgs e)
        {
            biz = new FilialPontoBiz(RadarInstance.EmpresaAtual);
            sindicatoWebBiz = new SindicatoWebBiz();
            sindicatoBiz = new SindicatoBiz(RadarInstance.EmpresaAtual);
            filial = new FilialPonto();

            consultaPontoCheckBox.Enabled = false;
            dadosPessoaisCheckBox.Enabled = false;
            documentosCheckBox.Enabled = false;
            enderecoCheckBox.Enabled = false;
            // Overtime edits inside the user control enable Apply the same way the checkboxes do.
            horasExtrasUserControl.AlterouRegistroEventHandler += HabilitarBotaoAplicar;
        }

        /// <summary>
        /// A save happens only when Apply is still enabled, meaning there are unsaved edits; Close
        /// runs after Gravar without looking at its result.
        /// </summary>
        void OkButtonClick(object sender, EventArgs e)
        {
            if (codigoFilialTextBox.Text.Length > 0)
            {
                if (aplicarButton.Enabled)
                {
                    Gravar();
                }
                Close();
            }
            else
            {
                MessageBox("É necessário informar uma filial");
                codigoFilialTextBox.Focus();
            }            
        }

        void AplicarButtonClick(object sender, EventArgs e)
        {
            if (codigoFilialTextBox.FilialSelecionada != null && Gravar())
            {
                aplicarButton.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true only when the save and its audit log both finish; any exception from them
        /// is shown to the user and turns into false.
        /// </summary>
        private bool Gravar()
        {
            // Each flag is set or cleared from its checkbox, so flag bits without a checkbox here
            // pass through unchanged.
            if (consultaPontoCheckBox.Checked)
                filial.PermissoesWeb = filial.PermissoesWeb | PermissoesWeb.Ponto;
            else
                filial.PermissoesWeb = filial.PermissoesWeb & ~PermissoesWeb.Ponto;
            if (dadosPessoaisCheckBox.Checked)
                filial.PermissoesWeb = filial.PermissoesWeb | PermissoesWeb.MeusDadosDadosPessoais;
            else
                filial.PermissoesWeb = filial.PermissoesWeb & ~PermissoesWeb.MeusDadosDadosPessoais;
            if (documentosCheckBox.Checked)
                filial.PermissoesWeb = filial.PermissoesWeb | PermissoesWeb.MeusDadosDocumentos;
            else
                filial.PermissoesWeb = filial.PermissoesWeb & ~PermissoesWeb.MeusDadosDocumentos;
            if (enderecoCheckBox.Checked)
                filial.PermissoesWeb = filial.PermissoesWeb | PermissoesWeb.MeusDadosEnderecos;
            else
                filial.PermissoesWeb = filial.PermissoesWeb & ~PermissoesWeb.MeusDadosEnderecos;
            // Merges whatever history the user control holds into the record before it is saved.
            filial.HistoricosHorasExtras.AdicionaHistorico(horasExtrasUserControl.Recupera());

            // The stored record is read before Grava so the audit log can compare the old values
            // with the edited ones; the log is written only after the save succeeds.
            var antigo = biz.Le(filial.Id);

            try
            {
                biz.Grava(ref filial);
                GravaLogAlteracao(antigo, filial);
                return true;
            }
            catch (WKConsistenciaException ex)
            {
                MessageBox(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox(ex.Message);
            }
            return false;
        }

        void codigoFilialTextBox_RegistroChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Reads the branch again from storage rather than using the selected object, so filial
            // holds the saved state.
            filial = codigoFilialTextBox.FilialSelecionada != null ? biz.Le(codigoFilialTextBox.FilialSelecionada.Id) : null;

            propriedadesTabControl.Enabled = filial != null;
            if (filial != null)
            {
                // ToList runs the lazy query once, so the Any check and the grid binding use the
                // same rows.
                var sindicatos = BuscaSindicatos().ToList();
                if (sindicatos.Any())
                {
                    AtualizaGridMarcacaoWeb(sindicatos);
                    desconsiderarPortariaCheckBox.Enabled = true;
                }
                else
                {
                    // The empty list is still bound so that rows from a previously selected branch
                    // disappear.
                    sindicatosWebGrid.GridControl.DataSource = sindicatos;
                    sindicatosWebGrid.Reload();
                    desconsiderarPortariaCheckBox.Enabled = false;
                }

                Win32.LockWindowUpdate(this);
                consultaPontoCheckBox.Enabled = true;
                dadosPessoaisCheckBox.Enabled = true;
                documentosCheckBox.Enabled = true;
                enderecoCheckBox.Enabled = true;
                // Setting Checked raises CheckedChanged and so HabilitarBotaoAplicar; that is why
                // Apply is disabled again at the end, after these assignments.
                consultaPontoCheckBox.Checked = filial.PermissoesWeb.HasFlag(PermissoesWeb.Ponto);
                dadosPessoaisCheckBox.Checked = filial.PermissoesWeb.HasFlag(PermissoesWeb.MeusDadosDadosPessoais);
                documentosCheckBox.Checked = filial.PermissoesWeb.HasFlag(PermissoesWeb.MeusDadosDocumentos);
                enderecoCheckBox.Checked = filial.PermissoesWeb.HasFlag(PermissoesWeb.MeusDadosEnderecos);
                horasExtrasUserControl.FilialPonto = filial;                
                horasExtrasUserControl.Focus();
            }
            else
            {
                horasExtrasUserControl.FilialPonto = null;
                consultaPontoCheckBox.Enabled = false;
                dadosPessoaisCheckBox.Enabled = false;
                documentosCheckBox.Enabled = false;
                enderecoCheckBox.Enabled = false;
                filial = null;
                LimpaCampos();
            }
            aplicarButton.Enabled = false;
            Win32.UnlockWindowUpdate();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Keeps registrations whose branch CNPJ equals the branch's CPF_CNPJ as an exact string,
        /// pairs each with the first Sindical union whose CNPJ matches after OnlyNumbers on both
        /// sides, and drops registrations with no such union. The union list is fetched again for
        /// each registration.
        /// </summary>
        IEnumerable<RegistroSindicatoGrid> BuscaSindicatos()
        {
            return (from registroSindicato in sindicatoWebBiz.BuscaTodos()
                    where registroSindicato.CNPJFilial == filial.CPF_CNPJ
                    select new
                    {
                        registroSindicato,
                        sindicato = sindicatoBiz.Busca(TipoSindicato.Sindical).FirstOrDefault(x => x.CNPJ.OnlyNumbers() == registroSindicato.CNPJSindicato.OnlyNumbers())
                    }
            into e 
            where e.sindicato != null
            select new RegistroSindicatoGrid(e.sindicato, e.registroSindicato));
        }

        void AtualizaGridMarcacaoWeb(IList<RegistroSindicatoGrid> source)
        {
            sindicatosWebGrid.GridControl.BeginUpdate();
            sindicatosWebGrid.GridControl.DataSource = source;
            sindicatosWebGrid.GridControl.EndUpdate();
            sindicatosWebGrid.Reload();
            // The checkbox handler is attached here, so checkbox changes are recorded only after a
            // branch that has agreements has been loaded.
            desconsiderarPortariaCheckBox.CheckedChanged += DesconsiderarPortariaCheckBoxCheckedChanged;
        }

        /// <summary>
        /// Shared handler for the permission checkboxes, the agreement checkbox and the overtime
        /// control; it only ever enables the button.
        /// </summary>
        void HabilitarBotaoAplicar(object sender, EventArgs e)
        {
            aplicarButton.Enabled = true;
        }

        void DesconsiderarPortariaCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            // With no selected row, the checkbox is forced back to unchecked; that assignment
            // raises this handler again, which finds no row and leaves it unchecked.
            var item = sindicatosWebGrid.GetSelectedItem<RegistroSindicatoGrid>();
            if (item == null)
            {
                desconsiderarPortariaCheckBox.Checked = false;
                return;
            }

            // Stores the flag under the registration Id, adding the key the first time a row is
            // changed.
            if (filial.SindicatosWeb.ContainsKey(item.Id))
                filial.SindicatosWeb[item.Id] = desconsiderarPortariaCheckBox.Checked;
            else
                filial.SindicatosWeb.Add(item.Id, desconsiderarPortariaCheckBox.Checked);

            HabilitarBotaoAplicar(sender, e);
        }

        void GravaLogAlteracao(FilialPonto antigo, FilialPonto novo)
        {
            // The permission values go into the log text through their enum string form.
            if (antigo.PermissoesWeb != novo.PermissoesWeb)
            {
                biz.GravaLogAlteracao(1, RadarLog.TipoProcessoLog.Ponto_Filial,
                                      $"Permissões Web alteradas de: {antigo.PermissoesWeb}",
                                      $"Permissões Web alteradas para: {novo.PermissoesWeb}");
            }
            // Agreements present in either record are visited; a missing entry counts as unchecked.
            foreach (var id in antigo.SindicatosWeb.Keys.Union(novo.SindicatosWeb.Keys).ToList())
            {
                // TryGetValue leaves a missing entry as false. Example: old {A: true}, new without
                // A gives valorAntigo true and valorNovo false, so A is logged as "marcado" to
                // "desmarcado".
                bool valorAntigo, valorNovo;
                antigo.SindicatosWeb.TryGetValue(id, out valorAntigo);
                novo.SindicatosWeb.TryGetValue(id, out valorNovo);
                if (valorAntigo != valorNovo)
                {
                    // The registration and union are looked up again for the log text; if no union
                    // matches the CNPJ, the change is saved but not logged.
                    RegistroSindicato registroSindicato = sindicatoWebBiz.Le(id);
                    var sindicato = sindicatoBiz.Busca(TipoSindicato.Sindical).FirstOrDefault(x => x.CNPJ.OnlyNumbers() == registroSindicato.CNPJSindicato.OnlyNumbers());
                    if (sindicato != null)
                    {
                        var item = new RegistroSindicatoGrid(sindicato, registroSindicato);
                        biz.GravaLogAlteracao(1, RadarLog.TipoProcessoLog.Ponto_Filial,
                            $"Sindicato '{item.Sindicato}', CNPJ '{item.CNPJSindicato}'. Desconsiderar Portaria Nº 373 - Marcação Web. Alterado de: '{(valorAntigo ? "marcado" : "desmarcado")}'",
                            $"Sindicato '{item.Sindicato}', CNPJ '{item.CNPJSindicato}'. Desconsiderar Portaria Nº 373 - Marcação Web. Alterado para: '{(valorNovo ? "marcado" : "desmarcado")}'");
                    }
                }
            }
        }

        /// <summary>
        /// Shows the stored flag for the selected row, or unchecked when none is stored. If this
        /// changes the checkbox state and the handler is attached, the handler writes that value
        /// back for the row and enables Apply.
        /// </summary>
        void SindicatosWebGridRowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
        {
            if (filial == null)
                return;
            var item = sindicatosWebGrid.GetSelectedItem<RegistroSindicatoGrid>();
            if (item != null && filial.SindicatosWeb.ContainsKey(item.Id))
            {
                desconsiderarPortariaCheckBox.Checked = filial.SindicatosWeb[item.Id];
            }
            else
            {
                desconsiderarPortariaCheckBox.Checked = false;
            }
        }
    }
}
