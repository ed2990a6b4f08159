/*
 * Holds the fixed titles that automatic export uses, one public string constant per report, with
 * no logic or state. Because they are const, each value is copied at compile time into every
 * assembly that reads it, so a changed title reaches that assembly only after it is rebuilt.
 */
using SolsaZo;
using ELDETEC.Radar.Objetos;
using ELDETEC;

namespace SolsaZo
{
  /// <summary>
  /// Report names used by automatic export. Some mix accented and unaccented forms, and one spells
  /// Acumululadores, so each value must stay exactly as written for lookups to match.
  /// </summary>
  public class WKExportacaoAutomaticaNet
  {
    public const string Resumo_Calculo = "Resumo de Cálculo";
    /// <summary>
    /// The value is the bare word Lista and shares no text with the constant name. Searching the
    /// titles for a benefits report will not find it.
    /// </summary>
    public const string Beneficios_Relacao = "Lista";
    public const string Emprestimo = "Relatório de Empréstimos";
    public const string Acumuladores = "Relação de Acumululadores";
    /// <summary>
    /// This value starts with Relacao, not Resumo, so it is not simply Resumo_Calculo with Texto
    /// appended.
    /// </summary>
    public const string Resumo_Calculo_Texto = "Relacao Calculo Texto";
    public const string Convenios_Texto = "Relatório de Convênios Texto";
    public const string Relacao_Custo_Empregado = "Relação de Custo do Empregado";
    public const string GPS_Periodo = "Relação de GPS por Período";
    public const string Liquidos_Pagar = "Relação de Líquidos a Pagar";
    public const string Compensacao_Origem = "Relatório de Compensação - Por Origem";
    public const string Compensacao_GPS = "Relatório de Compensação - Por GPS";
    public const string FGTS = "Relação de FGTS";
    /// <summary>
    /// This constant and the next are the same title apart from the tax name, and both spell
    /// Relacao without the accent that Relação de FGTS above carries.
    /// </summary>
    public const string IRRF_Filial = "Relacao IRRF por Filial";
    public const string INSS_Filial = "Relacao INSS por Filial";
    public const string Rubricas_Calculadas_Periodo = "Relacao Rubricas Calculadas - Periodo";
    public const string Rubricas_Calculadas_Totalizacao = "Relação de Rubricas Calculadas Com Totalização";
    public const string Pensoes_Alimenticias = "Relatório de Pensões Alimentícias";
    public const string PIS_Sem_Folha = "Relação de PIS s/ Folha";
    public const string Mapa_Troco = "Mapa de Troco";
    /// <summary>
    /// These two titles differ only in the order of Empregado and Rubrica, and in the plural on the
    /// second word, so matching must compare the whole string.
    /// </summary>
    public const string Calculo_Empregado_X_Rubrica = "Cálculos - Ficha Financeira - Empregado X Rubricas";
    public const string Calculo_Rubrica_X_Empregado = "Cálculos - Ficha Financeira - Rubrica X Empregados";
    public const string Medias = "Relatorio Médias";
    public const string Afastamentos_Texto = "Afastamentos Texto";
    /// <summary>
    /// Unlike Rescisão and Aviso Prévio below, Ferias carries no accent here.
    /// </summary>
    public const string Ferias_Texto = "Ferias Texto";
    public const string Rescisao = "Rescisão";
    public const string Aviso_Previo = "Aviso Prévio";
    public const string Vale_Transporte = "Lançamentos de Vale-Transporte";
    public const string Recibo_Entrega = "Recibos de Entrega - Lista";
    public const string Mapa_Compra_Analitico = "Mapas de Compra - Analíticos";
    public const string Mapa_Compra_Sintetico = "Mapas de Compra - Sintéticos";
    public const string Pagamentos = "Relação de Pagamentos";
    public const string Valores_RAIS = "Relatório de Valores RAIS";
    public const string Valores_DIRF = "Relatório de Valores DIRF";
    public const string Informativos = "Informativos";
    public const string Filhos = "Relação de Filhos";
    public const string Revezamento = "Revezamento";
    public const string Empregado = "Relação de Empregado";
    /// <summary>
    /// The constant name reads Salarias while the value reads Salariais. The value is what gets
    /// matched.
    /// </summary>
    public const string Faixas_Salarias = "Operacionais - Relatorio Faixas Salariais";
    public const string Departamentos = "Departamentos";
    public const string Exame = "Relatório Exames";
    public const string Exame_Empregado = "Relatório Exames Empregado";
    public const string Apontamento = "Relatório de Apontamento";
    public const string Contabilizacoes = "Contabilizações";
    public const string Provisoes_Texto = "Relatório de Provisões Texto";
    public const string Sindicato_Texto = "Sindicato Texto";
    /// <summary>
    /// The separator here is a spaced hyphen, the same form the Mapas de Compra titles use.
    /// </summary>
    public const string Vale_Alimentacao_Relacao = "Vale Alimentação - Relação";
    public const string Relacao_Rubricas_Programadas = "Relacao Rubricas Programadas";
    public const string Quantidade_Empregados = "Quantidade de Empregados";
    public const string Transferencias = "Relatório de Transferências";
    public const string Recebimentos = "Relatório de Recebimentos";
    public const string Terceiros = "Relação de Terceiros";
    public const string CAGED_Gerados = "Relatório de CAGED gerados";
    public const string Desoneracao = "Relatório Desoneração";
    public const string Salarios_Contribuicao = "Relação de Salários Contribuição";
    public const string Horarios = "Relatorio Horarios";
    public const string Cargos = "Relatorio Cargos";
    public const string Centro_Custos = "Centros de Custos";
    public const string Tabela_Rubricas = "Relatorio Tabela Rubricas";
    public const string Provisao_Rescisoes_Texto = "Relatório de Provisão de Rescisões Texto";
    public const string Grade_Contabil = "Relatório de Grade Contábil";
    public const string Valores_Contabeis = "Relatório de Valores Contábeis";
    public const string Grade_Financeira = "Relatório de Grade Financeira";
    /// <summary>
    /// The next title differs from this one in its first word and in the S-5001 suffix, so the two
    /// must not be swapped.
    /// </summary>
    public const string Relacao_INSS_Sistema_eSocial = "Relação de INSS Sistema x eSocial";
    public const string Base_INSS_Sistema_eSocial = "Base de INSS Sistema x eSocial S-5001";
    public const string Apuracoes = "Relatorio de Apurações";
    public const string Relacao_Horas = "Relatorio Relação de Horas";
    /// <summary>
    /// This title and the next carry no Relatório or Relação prefix, unlike most of the titles
    /// above.
    /// </summary>
    public const string Banco_Horas = "Banco de Horas";
    public const string Horas_Extras = "Horas Extras";
    /// <summary>
    /// The value is written Reps, in different letter case from the constant name REPs.
    /// </summary>
    public const string REPs = "Reps";
    public const string Cadastral_Horas_Extras = "Relatorio Cadastral Horas Extras";
  }
}
