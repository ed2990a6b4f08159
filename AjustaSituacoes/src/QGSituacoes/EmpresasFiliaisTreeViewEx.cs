/*
 * Provides a checkable company tree that lists every installed Folha company, not only the one
 * currently open. CarregaEmpresas opens each installed company with the current session user's
 * credentials. PopulateTree fills the tree with one root node and one child per company, each
 * child holding its AbreEmpresaResult in Tag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using System.Security.Policy;

namespace QGSituacoes {
    public partial class EmpresasFiliaisTreeViewEx : EmpresasFiliaisTreeView
    {
        public EmpresasFiliaisTreeViewEx()
        {
            InitializeComponent();
        }

        /// <summary>
        ///retorna um array de AbreEmpresaResult com todas as empresas de um licto do licenciado, para arquivos como BasesCompartilhadas. 
        /// </summary>
        public static AbreEmpresaResult[] CarregaEmpresas(AbreEmpresaResult empresa)
        {
            // The credentials of the current session's user are reused to open every other
            // company.
            string userCode, password;
            RadarInterop.GetNomeSenhaUsuario(empresa.Empresa, empresa.Usuario.Codigo, empresa.NumeroSessao, out userCode, out password);
            string[] codigosEmpresa = RadarInterop.GetEmpresasInstaladas(ELDETEC.Radar.Modulo.Folha);

            if (codigosEmpresa.Length > 0)
            {
                List<AbreEmpresaResult> empresasCarregadas = new List<AbreEmpresaResult>(codigosEmpresa.Length);
                foreach (string codigoEmpresa in codigosEmpresa)
                {
                    // The company already open is added as it is instead of being opened again.
                    // Companies whose AbreEmpresa returns null are left out.
                    if (codigoEmpresa != empresa.Empresa)
                    {
                        AbreEmpresaResult result = RadarInterop.AbreEmpresa(ELDETEC.Radar.Modulo.Folha, codigoEmpresa, userCode, password, false);
                        if (result != null)
                        {
                            empresasCarregadas.Add(result);
                        }
                    }
                    else
                    {
                        empresasCarregadas.Add(empresa);
                    }
                }
                return empresasCarregadas.ToArray();
            }
            else
            {
                // With no installed companies, an empty array is returned rather than null.
                return new AbreEmpresaResult[0];
            }
        }


        /// <summary>
        /// sobrepõe o método da classe base para que aceite o array de empresas antes do carregamento da listagem.
        /// </summary>
        public override void PopulateTree()
        {
            // Builds nothing while no company is open, leaving the existing nodes as they are.
            if (RadarInstance.TemEmpresaAberta)
            {
                // The list is loaded only once; after that the assigned EmpresasEspecificas is
                // reused on every repopulate.
                if (EmpresasEspecificas == null)
                {
                    EmpresasEspecificas = EmpresasFiliaisTreeViewEx.CarregaEmpresas(RadarInstance.EmpresaAtual);
                }
                if (EmpresasEspecificas != null)
                {
                    this.BeginUpdate();
                    this.Nodes.Clear();

                    // The root node is labelled with RootName. Each company becomes its child,
                    // labelled with the company code and carrying its AbreEmpresaResult in Tag.
                    TreeNode root = this.Nodes.Add(this.RootName);
                    foreach (var empresa in EmpresasEspecificas)
                    {
                        TreeNode node = new TreeNode(empresa.Empresa);
                        node.Tag = empresa;
                        root.Nodes.Add(node);
                    }

                    // The root is selected and expanded so all companies are visible. With an
                    // empty list, only the root is shown.
                    this.SelectedNode = this.Nodes[0];
                    this.SelectedNode.Expand();

                    this.EndUpdate();
                }
            }
        }
    }
}
