/// <summary>
/// Classe de cadastro da filial
/// </summary>
public class DadosFilialNet
{
    #region "Campos"
    
    /// <summary>
    /// Código de empresa (dono da filial)
    /// </summary>
    public string codigoEmpresa;

    /// <summary>
    /// F: Física, J: Jurídica
    /// </summary>
    public string personalidade;

    /// <summary>
    /// Código do grupo
    /// </summary>
    public string grupo;

    /// <summary>
    /// Razão social
    /// </summary>
    public string razaoSocial;

    /// <summary>
    /// Nome de fantasia
    /// </summary>
    public string apelido;

    /// <summary>
    /// Tipo de logradouro
    /// </summary>
    public string tipoLogradouro;

    /// <summary>
    /// Nome do logradouro
    /// </summary>
    public string nomeLogradouro;

    /// <summary>
    /// Número na rua
    /// </summary>
    public string numero;

    /// <summary>
    /// Complemento do endereço
    /// </summary>
    public string complemento;

    /// <summary>
    /// CEP
    /// </summary>
    public string cep;

    /// <summary>
    /// Nome do bairro
    /// </summary>
    public string bairro;

    /// <summary>
    /// Código do município
    /// </summary>
    public string municipio;

    /// <summary>
    /// Código do Estado (Não enviar o nome por extenso)
    /// </summary>
    public string estado;

    /// <summary>
    /// Ddd do telefone
    /// </summary>
    public string dddTelefone;

    /// <summary>
    /// Número do telefone
    /// </summary>
    public string numeroTelefone;

    /// <summary>
    /// Ddd do fax
    /// </summary>
    public string dddFax;

    /// <summary>
    /// Número do fax
    /// </summary>
    public string numeroFax;

    /// <summary>
    /// natureza jurídica
    /// </summary>
    public string naturezaJuridica;

    /// <summary>
    /// Cnpj ou Cpf
    /// </summary>
    public string cnpjCpf;

    /// <summary>
    /// Inscriçãod estadual
    /// </summary>
    public string inscricaoEstadual;

    /// <summary>
    /// Inscrição municipal
    /// </summary>
    public string inscricaoMunicipal;

    /// <summary>
    /// S - Sim, N - Não
    /// </summary>
    public string contribuinteIpi;

    /// <summary>
    /// Código do tipo de estabelecimento do IPI
    /// </summary>
    public string ipiTipoEstabelecimento;

    /// <summary>
    /// data de autorização DIPJ
    /// </summary>
    public string dataAutorizacaoDipj;

    /// <summary>
    /// Código de classificacão IR/IRRF
    /// </summary>
    public string irClassificacao;

    /// <summary>
    /// Código do regime de tributação
    /// </summary>
    public string irRegimetributacao;

    /// <summary>
    /// Código do município RICMS 
    /// </summary>
    public string codigoMunicipioRicms;

    /// <summary>
    /// Distrito da localização da empresa
    /// </summary>
    public string distrito;

    /// <summary>
    /// Subdistrito da localização da empresa
    /// </summary>
    public string subDistrito;

    /// <summary>
    /// Reservado para delegacia e inspetoria
    /// </summary>
    public string numeroAutorizacaoEstruturaFi;

    /// <summary>
    /// Código da UF do tratamento fiscal
    /// </summary>
    public string tratamentoFiscalEstado;

    /// <summary>
    /// Código do enquadramento ME/EPP
    /// </summary>
    public string tabelaEnquadramentoMeEpp;

    /// <summary>
    /// Indicador de cálculo do Funres sem ICMS no estado do ES
    /// </summary>
    public string esCalculaFunresSemIcms;

    /// <summary>
    /// Código da delegacia da fazenda no estado da Bahia
    /// </summary>
    public string baCodigoDelegaciaFazendaria;

    /// <summary>
    /// Código da inspetoria da fazenda no estado da Bahia
    /// </summary>
    public string baCodigoInspetoriaFazendaria;

    /// <summary>
    /// Filial optante para gia eletronica
    /// </summary>
    public string regTributacaoGiaEletronica;

    /// <summary>
    /// Código da condição de pagamento
    /// </summary>
    public string goCondicaoPagamento;

    /// <summary>
    /// Contribuinte exclusivo do ICMS
    /// </summary>
    public string prContribuinteExclusivoIcms;

    /// <summary>
    /// Código do tipo de estabelecimento do ISS
    /// </summary>
    public string tipoEstabelecimentoCcm;

    /// <summary>
    /// Número do processo do Livro ISS
    /// </summary>
    public string numeroPRocessoLivroIss;

    /// <summary>
    /// Código da atividade econômica IBGE
    /// </summary>
    public string codigoAtividadeEconomicaIbge;

    /// <summary>
    /// Adiantamento automático (Rais)
    /// </summary>
    public string adiantamentoAutomatico;

    /// <summary>
    /// Número de decimais para contra cheque
    /// </summary>
    public string fatorArredondamentoRecibo;

    /// <summary>
    /// Quantidade atual de empregados
    /// </summary>
    public string quantidadeAtualEmpregados;

    /// <summary>
    /// Alíquota FPAS terceiros
    /// </summary>
    public string aliquotaFpasTerceiros;

    /// <summary>
    /// Flag se regime utiliza a desoneração de folha
    /// </summary>
    public string atividadeEnquadradaDesoneracao;

    /// <summary>
    /// Qtd de dias vencimento da prorrogação do contrato de experiência
    /// </summary>
    public string cExperienciaQtdDiasVencimento;

    /// <summary>
    /// Quantidade de dias de antecendência para prorrogação do contrato
    /// </summary>
    public string cExperienciaQtdDiasProrrogacao;

    /// <summary>
    /// Indicador de cálculo automático de 13º salário
    /// </summary>
    public string calculoAutomaticoExtra13salario;

    /// <summary>
    /// Indicador para que o cálculo do INSS seja considerado de forma proporcional
    /// </summary>
    public string calculoInssProporcional;

    /// <summary>
    /// Indicador para que o cálculo de IRRF seja considerado de forma proporcional
    /// </summary>
    public string calculoIrrfProporcional;

    /// <summary>
    /// Indicador para que o cálculo dos fixos seja considerado de forma proporcional
    /// </summary>
    public string calculoFixosProporcional;

    /// <summary>
    /// Classe de alíquota do Cofins tc0294
    /// </summary>
    public string classeAliquotaCofins;

    /// <summary>
    /// Classe de alíquota do pis tc0294
    /// </summary>
    public string classeAliquotaPis;

    /// <summary>
    /// Data da última vez que o cliente entrou no pacth
    /// </summary>
    public string clienteDataAdminissao;

    /// <summary>
    /// Data da saida do cliente do patch
    /// </summary>
    public string clienteDataDesligamento;

    /// <summary>
    /// Código da entidade patronal do sicas
    /// </summary>
    public string codigoEntidadeSicas;

    /// <summary>
    /// Código de cnae fiscal que foi informado nas guias
    /// </summary>
    public string codigoCnaeFiscal;

    /// <summary>
    /// Cnae fiscal
    /// </summary>
    public string codigoCnaeFiscalAntigo;

    /// <summary>
    /// Código do município
    /// </summary>
    public string codigoMunicipioDipj;

    /// <summary>
    /// Código do sindicato patronal
    /// </summary>
    public string codigoSindicatoPatronal1;

    /// <summary>
    /// Código do sindicato patronal
    /// </summary>
    public string codigoSindicatoPatronal2;

    /// <summary>
    /// Código do sindicato patronal
    /// </summary>
    public string codigoSindicatoPatronal3;

    /// <summary>
    /// Código do sindicato patronal
    /// </summary>
    public string codigoSindicatoPatronal4;

    /// <summary>
    /// Código do processamento de dados
    /// </summary>
    public string codigoProcessamento;

    /// <summary>
    /// Complemento do código de enquadramento dos proprietários familiares
    /// </summary>
    public string complProprietarioFamiliares;

    /// <summary>
    /// Complemento do código de enquadramento dos proprietários não familiares
    /// </summary>
    public string complProprietarioNaoFamiliares;

    /// <summary>
    /// Contribuinte substituido do PIS/COFINS
    /// </summary>
    public string contribuinteSubstituidoPisCofins;

    /// <summary>
    /// Código da apuração de resultado utilizado pelo integrador DIPJ
    /// </summary>
    public string ctbApuracaoResultado;

    /// <summary>
    /// Código do contador do balanço utilizado pelo integrador DIPJ 
    /// </summary>
    public string ctbCodigoContadorBalanco;

    /// <summary>
    /// Código do contador dos livros fiscais utilizado pelo integrador DIPJ 
    /// </summary>
    public string ctbContadorLivrosFiscais;

    /// <summary>
    /// Número do plano de contas da tabela catalogada 
    /// </summary>
    public string ctbNumeroPlanoContasTabCat;

    /// <summary>
    /// Sistema esta configurado para usar centro de custo 
    /// </summary>
    public string ctbUsaCentroCusto;

    /// <summary>
    /// S: sim, N: não
    /// </summary>
    public string darfAutonomoIndividualizado;

    /// <summary>
    /// Data de início do tratamento fiscal 
    /// </summary>
    public string dataInicioTratamentoFiscal;

    /// <summary>
    /// Código de cálculo do 13º combina parcela única no mesmo holerite (padrão: N)
    /// </summary>
    public string decimoTerceiroParcelaUnica;

    /// <summary>
    /// Imprime o demonstrativo do LRS na empresa tributada a alíquota 
    /// </summary>
    public string demonstrativoLrsEmpresaAlim;

    /// <summary>
    /// Emite folha de pagamento 
    /// </summary>
    public string emissaoFolhaPagamento;

    /// <summary>
    /// Emite escala de revezamento no holerite para escala sextafolga,
    /// </summary>
    public string emiteEscalaRevezamento;

    /// <summary>
    /// Emite o quadro de horário dos funcionários no holerite 
    /// </summary>
    public string emiteQuadroHorario;

    /// <summary>
    /// Empresa ativa para geração de guias de recolhimento para  suporte e sobrescrito como  não na tabela da filial (Gfip).
    /// </summary>
    public string empresaAtivaGfip;

    /// <summary>
    /// Código do evento adiantamento de sócio regime de competência 
    /// </summary>
    public string eventoAdiantamentoSocioRegimeComp;

    /// <summary>
    /// Código do evento adiantamento de sócio regime de caixa
    /// </summary>
    public string eventoAdiantamentoSocioRe;

    /// <summary>
    /// Exclusivamente iss
    /// </summary>
    public string exclusivamenteIss;

    /// <summary>
    /// Percentual rat/fap para cálculo da contribuição previdenciária patronal
    /// </summary>
    public string fapPercentual;

    /// <summary>
    /// Período inicial do percentual do rat/fap em vigência 
    /// </summary>
    public string fapPeriodoInicial;

    /// <summary>
    /// Fator de arredondamento folha prolabore
    /// </summary>
    public string fatorArredondamentoProLabore;

    /// <summary>
    /// Gera arquivo Rais (S/N) 
    /// </summary>
    public string geracaoArquivoRais;

    /// <summary>
    /// Grupo da empresa para Rais (G1, G2, G3 e G4), G1: até 10 empregados 
    /// </summary>
    public string grupoRais;

    /// <summary>
    /// Indicador de impressão de mensagem para aniversariantes no holerite (S/N) 
    /// </summary>
    public string imprimeMensagemAniversarioHolerite;

    /// <summary>
    /// Indicador de Contribuinte da Previdência 
    /// </summary>
    public string indTribContrPrev;

    /// <summary>
    /// Indicador da isenção da Lei Complementar 110/01 sobre a multa do Fundo de Garantia (S/N) 
    /// </summary>
    public string isencaoLeiComplementar11001;

    /// <summary>
    /// Código de pagamento GPS 
    /// </summary>
    public string inssCodigoPagamentoGps;

    /// <summary>
    /// Código de fpas FPAS 
    /// </summary>
    public string inssCodigoFpas;

    /// <summary>
    /// Taxa de acidente de trabalho
    /// </summary>
    public string inssTaxaAcidenteTrabalho;

    /// <summary>
    /// Totaliza GPS  (S/N) 
    /// </summary>
    public string inssTotalizaGprs;

    /// <summary>
    /// Integração de RCPE com Livro Registro de Saída. Utilizado na geração de arquivo no protocolo ICMS 108/09 
    /// </summary>
    public string integracaoRcpeComLivroRegistroSaida;

    /// <summary>
    /// Integração de RCPE com Livro Registro de Entrada. Utilizado na geração de arquivo no protocolo ICMS 108/09 
    /// </summary>
    public string integracaoRcpeComLivroRegistroEntrada;

    /// <summary>
    /// Integração com sistemas externos de contabilidade, listval files, planilhas, etc
    /// </summary>
    public string integracao;

    /// <summary>
    /// Email 
    /// </summary>
    public string internetEmail;

    /// <summary>
    /// Endereco wed 
    /// </summary>
    public string internetHomePage;

    /// <summary>
    /// Modelo da form do CIAP do Convênio 19/04
    /// </summary>
    public string lfsCiapCdModeloForm;

    /// <summary>
    /// Cliente integrador modelo C - Convênio 19/2004 
    /// </summary>
    public string lfsCiapCliIntegModeloC;

    /// <summary>
    /// Qual a operação que substitui a operação tributária (203/753) 
    /// </summary>
    public string lraSubstTributario;

    /// <summary>
    /// Máscara do código do centro de custo 
    /// </summary>
    public string mascaraCentroCusto;

    /// <summary>
    /// Modelo do livro de ISS
    /// </summary>
    public string modeloLivroIss;

    /// <summary>
    /// Modelo de rec 
    /// </summary>
    public string modeloRecibo;

    /// <summary>
    /// Número de tabela de código de serviço 
    /// </summary>
    public string numeroTabelaCodigoServico;

    /// <summary>
    /// Número da matrícula Cei 
    /// </summary>
    public string numeroMatriculaInss;

    /// <summary>
    /// Indica se o empregador tem direito a Convenção 098 (Livre Associação e Negociação Coletiva) 
    /// </summary>
    public string optouRegEletronicoEmp;

    /// <summary>
    /// Ordena ordem dos eventos na rec 
    /// </summary>
    public string ordenaEventosEmissaoRecibo;

    /// <summary>
    /// Indica se empresa efetua o recolhimento do IRRF no período 
    /// </summary>
    public string pagamentoPeriodico;

    /// <summary>
    /// Flag que indica se a empresa participa do programa de alimentação a trabalhador ativo 
    /// </summary>
    public string participaPat;

    /// <summary>
    /// Participante do paa
    /// </summary>
    public string participantePaa;

    /// <summary>
    /// Porcentagem da isenção da ação 639 que usou o sefex no fpsas o valor porcentual
    /// </summary>
    public string porcentagemIsencaoFpas639;

    /// <summary>
    /// Processamento de dados do rre  COD_PRODA 
    /// </summary>
    public string processamentoDados;

    /// <summary>
    /// Quanto a forma do sistema de controle da rais
    /// </summary>
    public string raisTipoSistemaControle;

    /// <summary>
    /// Nome do arquivo de layout da rec - sys/ext robots(host) 
    /// </summary>
    public string reciboNomeArquivoLayout;

    /// <summary>
    /// Recolhe a contribuição da cota patronal sobre a remuneração dos empregados 
    /// </summary>
    public string recolhePartePatronal;

    /// <summary>
    /// Utilizada no recolhimento do PIS sobre a folha
    /// </summary>
    public string recolhePisSobreFolha;

    /// <summary>
    /// Tipo de recolhimento do ICMS 
    /// </summary>
    public string recolhimentoIcms;

    /// <summary>
    /// Regime de pagamento da folha dos empregados: M - Mensalista/C - Comissionado
    /// </summary>
    public string regimePagamentoFolhaEmpregado;

    /// <summary>
    /// Regime de pagamento da folha dos pro-labore,  (Mensalista, Comissionado)
    /// </summary>
    public string regimePagamentoFolhaProlabore;

    /// <summary>
    /// Número do RG do representante legal e órgão emissor 
    /// </summary>
    public string repLegalRgOrgaoEmisCont;

    /// <summary>
    /// Indica se a nota fiscal será gerada com resumo por divisão e  rh e contabilidade
    /// </summary>
    public string resumoDivisaoRh;

    /// <summary>
    /// Indica se a empresa é susbstituta tributaria 
    /// </summary>
    public string substitutoTributario;

    /// <summary>
    /// Tipo de folha que a empresa emitirá
    /// </summary>
    public string tipoFolhaPagamento;

    /// <summary>
    /// Tipo do SEFIP 
    /// </summary>
    public string tipoSefip;

    /// <summary>
    /// Totaliza relatório de divisão rh contab (S/N) 
    /// </summary>
    public string totalizaDivisaoRhContabilidade;

    /// <summary>
    /// Tabela do cfops Transportes: resultado do período - emissão ou recebimento 1-emissão 2-recebimento 
    /// </summary>
    public string transporteResultadoPeriodo;

    /// <summary>
    /// VALE_TRA 
    /// </summary>
    public string valeTransporteBaseDiasUteis;

    /// <summary>
    /// Valor da cota capital 
    /// </summary>
    public double valorCotaCapital;

    /// <summary>
    /// Fator para arredondamento da folha de pagamento, sendo . -> não  arredonda, +  -> arredondamento para cima ou -  -> arredondamento  para baixo
    /// </summary>
    public string valorFolhaPagamento;

    /// <summary>
    /// Primeira declaração (S/N) 
    /// </summary>
    public string primeiraDeclaracao;

    /// <summary>
    /// Dados Caged
    /// </summary>
    public DadosCagedNet caged;

    /// <summary>
    /// Contrato social
    /// </summary>
    public DadosContratoSocialNet contratoSocial;

    /// <summary>
    /// Gps
    /// </summary>
    public DadosGpsNet gps;

    /// <summary>
    /// Pat
    /// </summary>
    public DadosPatNet pat;

    /// <summary>
    /// Rais
    /// </summary>
    public DadosRaisNet rais;

    /// <summary>
    /// Representante legal
    /// </summary>
    public DadosRepresenanteLegalNet representanteLegal;

    /// <summary>
    /// Fgts
    /// </summary>
    public DadosFgtsNet fgts;

    /// <summary>
    /// folhaEletronica
    /// </summary>
    public DadosFolhaEletronicaNet folhaEletronica;

    /// <summary>
    /// Efd-reinf
    /// </summary>
    public DadosEfdReinfNet efdReinf;

    /// <summary>
    /// eSocial
    /// </summary>
    public DadosESocialNet esocial;



    #endregion
}
