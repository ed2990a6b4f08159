/*
 * Describes card definitions as a header with a version and a card list; each card has names, size
 * limits, flags, permissions per module and a layout. Numeric values are typed as ValueType, so
 * each one holds a boxed value, and readers must unbox it to the exact stored type or convert it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace RalroRio
{
    public class DadosCardPermissao
    {
        public string Modulo;
        public ValueType Valor;
    }

    public class DadosCardLayout
    {
        public ValueType Largura;
        public ValueType Altura;
        public ValueType X;
        public ValueType Y;
    }

    public class DadosCard
    {
        public string Nome;
        public string Descricao;
        public string Modulo;
        public string TipoCard;
        public ValueType ID;
        public ValueType AlturaMinima;
        public ValueType AlturaMaxima;
        public ValueType LarguraMinima;
        public ValueType LarguraMaxima;
        public bool DadoSensivel;
        public bool Obrigatorio;
        public List<DadosCardPermissao> Permissoes;
        public DadosCardLayout Layout;
    }

    public class DadosCardHeader
    {
        public ValueType Versao;
        public List<DadosCard> Card;
    }
}
