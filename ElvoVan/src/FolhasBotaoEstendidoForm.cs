/*
 * Dialog for choosing a subset of TipoFolha values with two list boxes, available on the left and
 * selected on the right. The constructor maps each enum value to its description, leaving out the
 * one described as "(Nenhum)", and both lists hold those description strings. Setting
 * FolhasSelecionadas fills the selected list and puts every other description in the available
 * list. Reading it maps the selected strings back to enum values. The arrow buttons and
 * double-clicks move items between the lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ELDETEC.Radar.Objetos;
using ELDETEC.Radar;

namespace ElvoVan
{
    public partial class FolhasBotaoEstendidoForm : Form
    {
        #region Campos
        /// <summary>
        /// Maps each TipoFolha to its description; the list boxes store these strings rather than
        /// enum values.
        /// </summary>
        Dictionary<TipoFolha, string> dictFolhas;
        #endregion

        #region Construtores
        public FolhasBotaoEstendidoForm()
        {
            InitializeComponent();

            dictFolhas = new Dictionary<TipoFolha, string>();
            foreach (EnumDetalhes e in WK.EnumHelper.GetDetalhes(typeof(TipoFolha)))
            {
                if (e.Descricao != "(Nenhum)")
                {
                    // Dictionary.Add throws if GetDetalhes yields the same value twice.
                    dictFolhas.Add((TipoFolha)e.Value, e.Descricao);
                }
            }
        }
        #endregion

        #region Propriedades
        public TipoFolha[] FolhasSelecionadas
        {
            get { return RecuperaFolhas(); }
            set { CarregaFolhas(value); }
        }
        #endregion

        #region Métodos Privados

        private void CarregaFolhas(TipoFolha[] folhas)
        {
            folSelecListBox.Items.Clear();
            folDispoListBox.Items.Clear();

            foreach (TipoFolha t in folhas)
            {
                // The indexer throws KeyNotFoundException for a value not in dictFolhas, such as
                // the one left out as "(Nenhum)".
                folSelecListBox.Items.Add(dictFolhas[t]);
            }

            // Seleciona o complementar da lista para o outro BotaoEstendido
            foreach (KeyValuePair<TipoFolha, string> pair in dictFolhas)
            {
                // The complement is found by description string, so two types with the same
                // description would both be left out of the available list.
                if (!folSelecListBox.Items.Contains(pair.Value))
                {
                    folDispoListBox.Items.Add(pair.Value);
                }
            }
        }

        private TipoFolha[] RecuperaFolhas()
        {
            List<TipoFolha> tipos = new List<TipoFolha>();

            // Reverse lookup scans dictFolhas for each string, and a string with no match is
            // dropped.
            foreach (string s in folSelecListBox.Items)
            {
                // Procura pela chave correspondente no dictFolhas
                foreach (KeyValuePair<TipoFolha, string> pair in dictFolhas)
                {
                    if (pair.Value == s)
                    {
                        tipos.Add(pair.Key);
                        break;
                    }
                }
            }

            return tipos.ToArray();
        }

        #endregion

        #region Enventos dos Botões

        private void addFolButton_Click(object sender, EventArgs e)
        {
            // While para permitir a seleção múltipla
            while (folDispoListBox.SelectedItem != null)
            {
                folSelecListBox.Items.Add(folDispoListBox.SelectedItem);
                // SelectedItem gives the first selected item, and removing it leaves the rest
                // selected, so each pass moves one item until nothing is selected.
                folDispoListBox.Items.RemoveAt(folDispoListBox.SelectedIndex);
            }
        }

        private void addAllFolButton_Click(object sender, EventArgs e)
        {
            // AddRange copies the items into the selected list before Clear runs, appending them
            // after the existing ones.
            folSelecListBox.Items.AddRange(folDispoListBox.Items);

            folDispoListBox.Items.Clear();
        }

        private void remFolButton_Click(object sender, EventArgs e)
        {
            // While para permitir a seleção múltipla
            while (folSelecListBox.SelectedItem != null)
            {
                folDispoListBox.Items.Add(folSelecListBox.SelectedItem);
                folSelecListBox.Items.RemoveAt(folSelecListBox.SelectedIndex);
            }
        }

        private void remAllFolButton_Click(object sender, EventArgs e)
        {
            // Same move in the other direction: every selected item is appended to the available
            // list before the selected list is emptied.
            folDispoListBox.Items.AddRange(folSelecListBox.Items);

            folSelecListBox.Items.Clear();
        }

        #endregion

    }
}
