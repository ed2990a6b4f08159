/*
 * Adds a default "Copiar Cláusulas..." item to the grid's context menu. Choosing it warns when no
 * row is selected; otherwise it opens a modal dialog with the grid's SindicatoEmpregados and an
 * index taken from the first selected row.
 */
using System;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using System.Windows.Forms;

namespace DalleLia
{
    public class ConvencaoGrid : WKGrid
    {
        private SindicatoEmpregados sindicatoEmpregados;

        public SindicatoEmpregados SindicatoEmpregados
        {
            get { return sindicatoEmpregados; }
            set { sindicatoEmpregados = value; }
        }

        public ConvencaoGrid()
        {
        }

        protected override void OnContextMenu(ContextMenu menu)
        {
            MenuItem itemCopiarClausula = new MenuItem("Copiar Cláusulas...", OnCopiarClausulasMenuItem);
            itemCopiarClausula.DefaultItem = true;

            menu.MenuItems.Add(itemCopiarClausula);

            base.OnContextMenu(menu);
        }

        private void OnCopiarClausulasMenuItem(object sender, EventArgs e)
        {
            int[] linhasSel = this.GetSelectedRows();
            if (linhasSel.Length == 0)
            {
                (FindForm() as WK.Windows.Forms.BaseForm).MessageBox("Vigência deve ser selecionada.", "Radar Empresarial", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                return;
            }

            // Only the first selected row is used, shifted down by one (row 3 gives index 2).
            int idx = linhasSel[0] - 1;
            // The using block disposes the dialog once ShowDialog returns.
            using (CopiarClausulasForm form = new CopiarClausulasForm(this.SindicatoEmpregados, idx))
                form.ShowDialog(this);

        }
    }
}
