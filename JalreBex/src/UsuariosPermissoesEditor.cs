/*
 * Supplies an editor for UsuarioPermissoes records whose data source is the list of users holding
 * Adm permission in the Permissao module. The two business objects are created lazily for the
 * current company and are retargeted when a company is initialized. That event also refills
 * listPermissoes through its synchronized wrapper, which DataSource returns. Dispose releases the
 * business objects and detaches the handler.
 */
using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;
using WK.Windows.Forms;
using ELDETEC.Radar;
using System.Collections;

namespace JalreBex
{
    [RegistroType(typeof(UsuarioPermissoes))]
    sealed class UsuariosPermissoesEditor : RadarRegistroEditor
    {
        List<UsuarioPermissoes> usuarios;

        ArrayList listPermissoes = new ArrayList();
        UsuarioBiz usuarioBiz;
        PermissaoRHBiz permissaoRHBiz;

        internal UsuarioBiz UsuarioBiz
        {
            get { return usuarioBiz ?? (usuarioBiz = new UsuarioBiz(RadarInstance.EmpresaAtual)); }
        }
        internal PermissaoRHBiz PermissaoRHBiz
        {
            get { return permissaoRHBiz ?? (permissaoRHBiz = new PermissaoRHBiz(RadarInstance.EmpresaAtual)); }
        }
        public List<UsuarioPermissoes> Usuarios
        {
            get { return usuarios ?? (usuarios = new List<UsuarioPermissoes>()); }
        }

        public UsuariosPermissoesEditor()
        {
            if (!DesignMode)
            {
                // Skipped in the designer; the matching unsubscribe in Dispose prevents the static
                // event from keeping this editor alive.
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                permissaoRHBiz?.Dispose();
                usuarioBiz?.Dispose();

                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                this.listPermissoes = null;
                this.usuarios = null;
            }

            base.Dispose(disposing);
        }

        void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Only instances already created are retargeted; ones created later read EmpresaAtual
            // themselves.
            if (usuarioBiz != null)
            {
                usuarioBiz.Empresa = e.Empresa;
            }
            if (permissaoRHBiz != null)
            {
                permissaoRHBiz.Empresa = e.Empresa;
            }

            var list = CollectionHelper.GetSynchronizedList(listPermissoes);
            list.Clear();
            list.AddRange(Busca());
        }

        public List<UsuarioPermissoes> Busca() {
            var usuarios = this.Usuarios;
            
            // Busca refills the same cached Usuarios instance, so earlier results are lost and
            // every call returns that one list.
            usuarios.Clear();

            var possuiPermissao = new PermissaoAcesso(Modulo.Permissao, TipoPermissaoEmpresarialRH.Adm);
            var lista = UsuarioBiz.Busca();
            foreach (UsuarioPermissoes usuario in lista) {
                
                // A user is kept only if PossuiPermissao grants the Adm check for the current
                // company.
                if (RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual.Empresa, usuario.Codigo, 0, possuiPermissao)) {
                    usuarios.Add(usuario);
                }
            }

            return usuarios;
        }
        
        public override object DataSource
        {
            get { return CollectionHelper.GetSynchronizedList(listPermissoes); }
        }
    }
}
