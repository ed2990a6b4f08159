/*
 * Returns 403 unless the company in the token lists the controller's module and the token's user
 * holds a permission of this attribute's type in that module. Both checks read XML from the
 * company folder under the data folder that DomainFactory.PastaDados resolves. The module check
 * runs first, so usuarios.xml is read only when it passes. A missing file counts as no access.
 */
using System.Xml;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;
using Radar.API.Core.Helpers;
using Radar.API.Core.Services;
using WK.Xml;

namespace Radar.API.Controllers.Core
{
    /// <summary>
    /// Os itens de permissão das rotas, gravados em usuarios.xml como o tipo de uma permissão do módulo.
    /// </summary>
    public enum PermissionTypeEnumeration
    {
        /// <summary>
        /// ToString gives the member name, not its number, so usuarios.xml must hold
        /// tipo="NotaFiscal", not "1".
        /// </summary>
        NotaFiscal = 1,
        Pedido = 2,
    }

    /// <summary>
    /// 403 quando a empresa do token não tem o módulo do controlador (atributo modulos de empresa.xml)
    /// ou quando o usuário do token não tem, em usuarios.xml, a permissão do item nesse módulo.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class PermissionAuthorizationAttribute : Attribute, IAuthorizationFilter
    {
        private readonly PermissionTypeEnumeration permission;

        public PermissionAuthorizationAttribute(PermissionTypeEnumeration permission) => this.permission = permission;

        public void OnAuthorization(AuthorizationFilterContext context)
        {
            var credentials = TokenService.GetCredentialsFromToken(context.HttpContext.Request);
            var module = ModuleHelper.GetModuleNameFromControllerType(((ControllerActionDescriptor)context.ActionDescriptor).ControllerTypeInfo);
            // A null company gives an empty segment, so the files are then looked for directly in
            // the data folder.
            var pasta = Path.Combine(DomainFactory.PastaDados(context.HttpContext.RequestServices.GetRequiredService<IConfiguration>()), credentials.Empresa ?? "");
            // Leaving context.Result unset lets the action run; setting it ends the request with
            // 403.
            if (!TemModulo(pasta, module) || !TemPermissao(pasta, credentials.IdUsuario, module))
                context.Result = new StatusCodeResult(StatusCodes.Status403Forbidden);
        }

        private static bool TemModulo(string pasta, string module)
        {
            var empresa = Carrega(Path.Combine(pasta, "empresa.xml"));
            // modulos is a comma list with spaces trimmed, so "Pedidos, Vendas" matches module
            // "Vendas"; a missing attribute defaults to an empty string, which matches no
            // non-empty module name.
            return empresa != null && XmlDeserializer.GetSafeAttribute(empresa.DocumentElement, "modulos", "").Split(',').Any(m => m.Trim() == module);
        }

        private bool TemPermissao(string pasta, uint idUsuario, string module)
        {
            var usuarios = Carrega(Path.Combine(pasta, "usuarios.xml"));
            // Every usuario element with the token's id is searched, so repeated ids pool their
            // permissao children; modulo and tipo must both match exactly, case included.
            return usuarios != null && usuarios.DocumentElement.SelectNodes("usuario").Cast<XmlNode>()
                .Where(u => XmlDeserializer.GetSafeUintAttribute(u, "id") == idUsuario)
                .SelectMany(u => u.SelectNodes("permissao").Cast<XmlNode>())
                .Any(p => XmlDeserializer.GetSafeAttribute(p, "modulo", "") == module && XmlDeserializer.GetSafeAttribute(p, "tipo", "") == permission.ToString());
        }

        private static XmlDocument Carrega(string arquivo)
        {
            // A missing file gives null, which both checks turn into a refusal; a malformed file
            // makes Load throw instead.
            if (!File.Exists(arquivo))
                return null;
            var documento = new XmlDocument();
            documento.Load(arquivo);
            return documento;
        }
    }
}
