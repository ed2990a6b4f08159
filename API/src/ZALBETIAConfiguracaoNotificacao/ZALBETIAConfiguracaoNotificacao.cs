/*
 * Describes notification configuration as a version and ID over a list of areas; each area groups
 * named items that carry a movement type and a boxed ID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace ZALBETIAConfiguracaoNotificacao
{
    public class DadosConfiguracaoNotificacaoItem
    {
        public string Nome;
        public string TipoMovimento;
        public ValueType ID;
    }

    public class DadosConfiguracaoNotificacaoArea
    {
        public string Nome;
        public ValueType ID;
        public string TipoNotificacao;
        public List<DadosConfiguracaoNotificacaoItem> Itens;
    }

    public class DadosConfiguracaoNotificacao
    {
        public ValueType Versao;
        public ValueType ID;

        public List<DadosConfiguracaoNotificacaoArea> Areas;
    }
}
