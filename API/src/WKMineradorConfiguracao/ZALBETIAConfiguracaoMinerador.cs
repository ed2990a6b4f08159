/*
 * Holds miner settings: a version and a list of periodicity entries per mining type, where
 * Intervalo is a boxed value of unstated numeric type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace WKMineradorConfiguracao
{
    public class DadosConfiguracaoMineradorPeriodicidade
    {
        public string TipoMineracao;
        public string TipoPeriodicidade;
        public ValueType Intervalo;
    }

    public class DadosConfiguracaoMinerador
    {
        public ValueType Versao;
        public List<DadosConfiguracaoMineradorPeriodicidade> ConfiguracaoPeriodicidade;
    }
}
