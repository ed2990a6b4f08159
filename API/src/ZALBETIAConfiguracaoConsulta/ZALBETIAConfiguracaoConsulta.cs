/*
 * Describes query configurations as a version and a list of query types. Each type lists its
 * columns, and each column gives a property, a description, a boxed ID and whether it can be
 * sorted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace ZALBETIAConfiguracaoConsulta
{
    public class DadosConfiguracaoConsultaColuna
    {
        public string Propriedade;
        public string Descricao;
        public ValueType ID;
        public bool Ordenavel;
    }
    public class DadosConfiguracaoConsultaTipo
    {
        public string Tipo;
        public List<DadosConfiguracaoConsultaColuna> Colunas;
    }
    public class DadosConfiguracaoConsulta
    {
        public ValueType Versao;
        public List<DadosConfiguracaoConsultaTipo> Consultas;
    }
}
