/*
 * Describes a menu as a version and a tree of items; each item may hold child items, per-module
 * permissions and key/value parameters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace ZALBETIAConfiguracaoMenu
{
    public class DadosMenuParametro
    {
        public string Key;
        public string Value;
    }

    public class DadosMenuPermissao
    {
        public string Modulo;
        public ValueType Valor;
    }

    public class DadosMenuItem
    {
        public ValueType ID;
        public string Nome;
        public string Tipo;
        public string Icone;
        public string Caminho;
        public string Componente;
        public string Pagina;
        public string Container;
        public string URLHelp;
        public string DescricaoAdicional;
        public string CaminhoAdicional;
        public string Modulo;
        public string Area;
        public List<DadosMenuPermissao> Permissoes;
        public List<DadosMenuParametro> Parametros;
        /// <summary>
        /// Items nest through this list, so code that walks the menu must recurse or keep a stack.
        /// A leaf may have a null list or an empty one.
        /// </summary>
        public List<DadosMenuItem> Itens;
    }

    public class DadosMenu
    {
        public ValueType Versao;
        public List<DadosMenuItem> Itens;
    }
}
