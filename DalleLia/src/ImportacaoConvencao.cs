/*
 * Imports collective conventions into employee unions that already exist. Each field set through
 * SetValorReflection is recorded by code in CamposImportados. Subclasses convert some values
 * before that call: flags become a 1 or 0 proportion, and incidence codes become internal ids. On
 * save, GravaRegistro reads the stored union by Id and merges the imported one into it through
 * SetDadosConvencao. The FP and PN overrides first copy the imported scalar fields onto a
 * convention with the same validity period. The base then rebuilds incidences as typed objects and
 * either adds clauses to that convention or adds the whole convention. The list is cleared after
 * each record so one row's codes never affect the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar;

namespace DalleLia
{
    class ImportacaoConvencao : RadarImportacaoReflection
    {
        private CBOBiz cboBiz;
        private CargoBiz cargoBiz;
        private FuncionarioBiz funcionarioBiz;
        /// <summary>
        /// Codes of the fields set for the current record. It may hold the same code twice, since
        /// only Contains is checked. The subclass merges read it, and GravaRegistro clears it.
        /// </summary>
        protected List<ushort> CamposImportados { get; set; }

        /// <summary>
        /// Keyed by employee Codigo, the reverse of the exporter's Id-to-code map. It stays null
        /// until the first lookup.
        /// </summary>
        private Dictionary<uint, FuncionarioSimplificado> Funcionarios { get; set; }

        public ImportacaoConvencao(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
            cboBiz = new CBOBiz(RadarInstance.EmpresaAtual);
            cargoBiz = new CargoBiz(RadarInstance.EmpresaAtual);
            funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
            CamposImportados = new List<ushort>();
        }

        /// <summary>
        /// Gives the simplified employee for an external code, or null if there is none. The map is
        /// filled on the first call; if a code repeats, the later employee wins.
        /// </summary>
        public FuncionarioSimplificado GetIdFuncionario(uint codigo)
        {
            if (Funcionarios == null)
            {
                Funcionarios = new Dictionary<uint, FuncionarioSimplificado>();
                foreach (FuncionarioSimplificado funcionario in funcionarioBiz.BuscaSimplificado())
                    Funcionarios[funcionario.Codigo] = funcionario;
            }
            if (Funcionarios.ContainsKey(codigo))
                return Funcionarios[codigo];
            return null;
        }

        protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
        {
            // The code is recorded before delegating, so it stays recorded even if the base setter
            // throws.
            CamposImportados.Add(campo.Codigo);
            base.SetValorReflection(objeto, campo, valor);
        }

        /// <summary>
        /// Rewrites an incidence value from external codes to the form that is stored. It works by
        /// ref, so the caller passes the converted value to the base setter. When objeto is not an
        /// Incidencia, or the incidence is of another type, the value is left unchanged.
        /// </summary>
        protected void SetValorIncidencia(object objeto, ref object valor)
        {
            Incidencia incidencia = objeto as Incidencia;
            if (incidencia == null)
                return;

            TipoIncidencia tipoIncidencia = incidencia.TipoIncidencia;
            switch (tipoIncidencia)
            {
                case TipoIncidencia.Cargo:
                    // A job code with no match aborts the row, and the message shows the raw
                    // value. A match replaces the value with the job's internal Id as text.
                    Cargo cargo = cargoBiz.ExisteCodigo(Conversao.ParaString(valor));
                    if (cargo == null)
                        throw new WKConsistenciaException(String.Format("Cargo com código {0} não foi encontrado.", valor));
                    valor = cargo.Id.ToString();
                    incidencia.DescricaoIncidencia = cargo.Descricao;
                    break;
                case TipoIncidencia.CBO:
                    // A CBO is only validated and described; its value is kept as given.
                    CBO cbo = cboBiz.Le(Conversao.ParaString(valor));
                    if (cbo == null)
                        throw new WKConsistenciaException(String.Format("CBO com código {0} não foi encontrado.", valor));
                    incidencia.DescricaoIncidencia = cbo.Descricao;
                    break;
                case TipoIncidencia.Empregado:
                    List<uint> ids = new List<uint>();
                    // Codes are split on the format's list separator. Codes with no employee are
                    // skipped. For example, "10;20;99" with separator ';' and 99 unknown gives two
                    // ids, the description "2 empregado(s)" and the value "id10|id20".
                    foreach (string codigo in Conversao.ParaString(valor).Split(FormatoAtual.CaractereSeparadorLista))
                    {
                        FuncionarioSimplificado funcionario = GetIdFuncionario(Conversao.ParaUint(codigo));
                        if (funcionario != null)
                        {
                            ids.Add(funcionario.Id);

                            // The first match's name becomes the description. It is replaced below
                            // if more than one employee matches.
                            if (ids.Count == 1)
                                incidencia.DescricaoIncidencia = funcionario.Nome;
                        }
                    }

                    // A row where no code matches an employee is rejected.
                    if (ids.Count == 0)
                        throw new WKConsistenciaException(String.Format("Nenhum {0} selecionado para a incidência.", Funcionario.DescricaoTela));
                    if (ids.Count > 1)
                        incidencia.DescricaoIncidencia = String.Format("{0} empregado(s)", ids.Count);

                    // Ids are joined with a fixed "|", not with the format's list separator used
                    // on the way in.
                    valor = String.Join("|", ids);
                    break;
            }
        }

        /// <summary>
        /// Merges the imported union's conventions into the stored union. For each convention it
        /// first rebuilds clause incidences as typed subclasses. It then appends the clauses to a
        /// stored convention with the same validity, or renumbers the clauses and adds the
        /// convention when none matches.
        /// </summary>
        protected virtual void SetDadosConvencao(SindicatoEmpregados sindicato, SindicatoEmpregados importado)
        {
            foreach (ConvencaoColetiva convencao in importado.ConvencoesColetivas)
            {
                foreach (ClausulaConvencao clausulaConvencao in convencao.GetClausulas())
                {
                    ClausulaComIncidencia clausulaComIncidencia = clausulaConvencao as ClausulaComIncidencia;
                    if (clausulaComIncidencia == null)
                        continue;

                    // The incidences are read before removal so they can be added back as typed
                    // objects. An incidence type missing from the switch below is not added back,
                    // so it is dropped.
                    Incidencia[] incidencias = clausulaComIncidencia.GetIncidencias();
                    clausulaComIncidencia.RemoveIncidencias();

                    foreach (Incidencia incidencia in incidencias)
                    {
                        switch (incidencia.TipoIncidencia)
                        {
                            case TipoIncidencia.CBO:
                                clausulaComIncidencia.AdicionaIncidencia(new IncidenciaCBO(incidencia));
                                break;
                            case TipoIncidencia.Cargo:
                                clausulaComIncidencia.AdicionaIncidencia(new IncidenciaCargo(incidencia));
                                break;
                            case TipoIncidencia.Idade:
                                clausulaComIncidencia.AdicionaIncidencia(new IncidenciaIdade(incidencia));
                                break;
                            case TipoIncidencia.Empregado:
                                clausulaComIncidencia.AdicionaIncidencia(new IncidenciaEmpregado(incidencia));
                                break;
                            case TipoIncidencia.FaixaSalarial:
                                clausulaComIncidencia.AdicionaIncidencia(new IncidenciaFaixaSalarial(incidencia));
                                break;
                            case TipoIncidencia.Sexo:
                                clausulaComIncidencia.AdicionaIncidencia(new IncidenciaSexo(incidencia));
                                break;
                            case TipoIncidencia.TempoServico:
                                clausulaComIncidencia.AdicionaIncidencia(new IncidenciaTempoServico(incidencia));
                                break;
                            case TipoIncidencia.TipoSalario:
                                clausulaComIncidencia.AdicionaIncidencia(new IncidenciaTipoSalario(incidencia));
                                break;
                        }
                    }
                }

                // The target convention is looked up by the imported convention's start and end of
                // validity.
                ConvencaoColetiva convencaoImportacao = sindicato.GetConvencaoColetiva(convencao.InicioVigencia, convencao.FimVigencia);
                if (convencaoImportacao != null)
                {
                    // When a convention matches, its clauses are appended without being
                    // renumbered.
                    foreach (ClausulaConvencao clausula in convencao.GetClausulas())
                        convencaoImportacao.AdicionaClausula(clausula);
                }
                else
                {
                    try
                    {
                        // When no convention matches, each clause gets the value of the imported
                        // convention's GetProximoCodigoClausula before the convention is attached
                        // to the union.
                        foreach (ClausulaConvencao clausula in convencao.GetClausulas())
                            clausula.Codigo = convencao.GetProximoCodigoClausula();
                        
                        sindicato.AdicionaConvencaoColetiva(convencao);
                    }
                    catch (WKConsistenciaException ex)
                    {
                        // The error is rethrown with the validity dates and union code. Only the
                        // original message is kept in the new exception.
                        throw new WKConsistenciaException(String.Format("Convenção coletiva '{0} a {1}' do sindicato com código '{2}' não importada. {3}",
                                                                        convencao.InicioVigencia.ToShortDateString(),
                                                                        convencao.FimVigencia.ToShortDateString(),
                                                                        sindicato.Codigo,
                                                                        ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Saves only SindicatoEmpregados rows whose Id reads back a stored employee union; any
        /// other row is skipped without saving. The stored union is the object saved, so imported
        /// data reaches it only through SetDadosConvencao. The list is cleared before Grava and
        /// again in finally, so the next row starts empty even after an exception.
        /// </summary>
        protected override void GravaRegistro(ISupportImportacao importacao, object obj)
        {
            try
            {
                SindicatoEmpregados sindicato = obj as SindicatoEmpregados;
                if (sindicato == null)
                    return;

                SindicatoEmpregados sindicatoOriginal = ((ISupportChaveImportacao)importacao).Le(sindicato.Id) as SindicatoEmpregados;
                if (sindicatoOriginal == null)
                    return;

                SetDadosConvencao(sindicatoOriginal, sindicato);
                CamposImportados.Clear();
                importacao.Grava(sindicatoOriginal);
            }
            finally
            {
                CamposImportados.Clear();
            }
        }
    }
    /// <summary>
    /// The FP layout: field 31 is a flag, benefit incidences use fourteen codes, and scalar
    /// convention fields use 23 to 36.
    /// </summary>
    class ImportacaoConvencaoFP : ImportacaoConvencao
    {
        public ImportacaoConvencaoFP(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
        {
            switch (campo.Codigo)
            {
                case 31:
                    // The text is parsed as a bool using ',' and stored as proportion 1 or 0. This
                    // matches the export, where exactly 1 reads as true.
                    valor = (bool)ImportacaoReflectionHelper.StringToObject(valor.ToString(), typeof(bool), ',') ? 1D : 0D;
                    break;

                #region BENEFÍCIOS
                case 4133:
                case 4273:
                case 4393:
                case 4593:
                case 4673:
                case 4833:
                case 4963:
                case 5063:
                case 5193:
                case 5233:
                case 5363:
                case 5423:
                case 40113:
                case 44103:
                    // Benefit incidence codes are translated before the base setter records the
                    // field and stores the value.
                    SetValorIncidencia(objeto, ref valor);
                    break;
                #endregion
            }
            base.SetValorReflection(objeto, campo, valor);
        }

        protected override Type GetCampoType(object objeto, CampoDisponivelReflection campo)
        {
            ushort codigo = campo.Codigo;
            switch (codigo)
            {
                case 31:
                    // Declared bool to match the conversion of field 31 in SetValorReflection.
                    return typeof(bool);
                default:
                    return base.GetCampoType(objeto, campo);
            }
        }

        /// <summary>
        /// For a convention that already exists in the stored union, copies only the fields whose
        /// codes were set in this row. For example, if only 29 and 30 were imported, only the night
        /// start and end change. Conventions with no match are added whole by the base call.
        /// </summary>
        protected override void SetDadosConvencao(SindicatoEmpregados sindicato, SindicatoEmpregados importado)
        {
            foreach (ConvencaoColetiva convencao in importado.ConvencoesColetivas)
            {
                ConvencaoColetiva convencaoImportacao = sindicato.GetConvencaoColetiva(convencao.InicioVigencia, convencao.FimVigencia);

                if (convencaoImportacao != null)
                {
                    if (CamposImportados.Contains(23))
                        convencaoImportacao.ValorBaseIndenizacaoArt477 = convencao.ValorBaseIndenizacaoArt477;
                    if (CamposImportados.Contains(24))
                        convencaoImportacao.ConsiderarAvisoPrevioReavido13oFerias = convencao.ConsiderarAvisoPrevioReavido13oFerias;
                    if (CamposImportados.Contains(25))
                        convencaoImportacao.ParametrosCalculoVT.PercentualVT = convencao.ParametrosCalculoVT.PercentualVT;
                    if (CamposImportados.Contains(26))
                        convencaoImportacao.ParametrosCalculoVT.TipoCalculoDescontoVT = convencao.ParametrosCalculoVT.TipoCalculoDescontoVT;
                    if (CamposImportados.Contains(27))
                        convencaoImportacao.ParametrosCalculoVT.DescontoVTEventoUnico = convencao.ParametrosCalculoVT.DescontoVTEventoUnico;
                    if (CamposImportados.Contains(28))
                        convencaoImportacao.ParametrosCalculoVT.ProporcionalizarVT = convencao.ParametrosCalculoVT.ProporcionalizarVT;
                    if (CamposImportados.Contains(29))
                        convencaoImportacao.InicioHorarioNoturno = convencao.InicioHorarioNoturno;
                    if (CamposImportados.Contains(30))
                        convencaoImportacao.FimHorarioNoturno = convencao.FimHorarioNoturno;
                    if (CamposImportados.Contains(31))
                        convencaoImportacao.ProporcaoHoraNoturna = convencao.ProporcaoHoraNoturna;
                    if (CamposImportados.Contains(32))
                        convencaoImportacao.ConsiderarHorasNoturnasComoDiurnas = convencao.ConsiderarHorasNoturnasComoDiurnas;
                    if (CamposImportados.Contains(33))
                        convencaoImportacao.PercentualAdiantamento13 = convencao.PercentualAdiantamento13;
                    if (CamposImportados.Contains(34))
                        convencaoImportacao.PercentualAdicionalFerias = convencao.PercentualAdicionalFerias;
                    if (CamposImportados.Contains(35))
                        convencaoImportacao.Adiantar13Salario = convencao.Adiantar13Salario;
                    if (CamposImportados.Contains(36))
                        convencaoImportacao.PercentualDSRComissionado = convencao.PercentualDSRComissionado;
                }
            }
            // The base runs after the scalar copy, to rebuild incidences and add clauses or new
            // conventions.
            base.SetDadosConvencao(sindicato, importado);
        }
    }
    /// <summary>
    /// The PN layout: field 25 is a flag, 5043 is the benefit incidence, and scalar fields use 23
    /// to 30.
    /// </summary>
    class ImportacaoConvencaoPN : ImportacaoConvencao
    {
        public ImportacaoConvencaoPN(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override Type GetCampoType(object objeto, CampoDisponivelReflection campo)
        {
            ushort codigo = campo.Codigo;
            switch (codigo)
            {
                case 25:
                    return typeof(bool);
                default:
                    return base.GetCampoType(objeto, campo);
            }
        }

        protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
        {
            switch (campo.Codigo)
            {
                case 25:
                    // The value is cast straight to bool and stored as 1 or 0. The PN export reads
                    // any nonzero value as true, so both values come back unchanged.
                    valor = (bool)valor ? 1D : 0D;
                    break;

                #region BENEFÍCIOS
                case 5043:
                    SetValorIncidencia(objeto, ref valor);
                    break;
                #endregion
            }
            base.SetValorReflection(objeto, campo, valor);
        }

        /// <summary>
        /// Same merge as the FP layout, for PN fields 23 to 30, before the base handles the
        /// clauses.
        /// </summary>
        protected override void SetDadosConvencao(SindicatoEmpregados sindicato, SindicatoEmpregados importado)
        {
            foreach (ConvencaoColetiva convencao in importado.ConvencoesColetivas)
            {
                ConvencaoColetiva convencaoImportacao = sindicato.GetConvencaoColetiva(convencao.InicioVigencia, convencao.FimVigencia);

                if (convencaoImportacao != null)
                {
                    if (CamposImportados.Contains(23))
                        convencaoImportacao.InicioHorarioNoturno = convencao.InicioHorarioNoturno;
                    if (CamposImportados.Contains(24))
                        convencaoImportacao.FimHorarioNoturno = convencao.FimHorarioNoturno;
                    if (CamposImportados.Contains(25))
                        convencaoImportacao.ProporcaoHoraNoturna = convencao.ProporcaoHoraNoturna;
                    if (CamposImportados.Contains(26))
                        convencaoImportacao.ConsiderarSumula444 = convencao.ConsiderarSumula444;
                    if (CamposImportados.Contains(27))
                        convencaoImportacao.ConsiderarFeriadoComAdicionalDeHoraExtra = convencao.ConsiderarFeriadoComAdicionalDeHoraExtra;
                    if (CamposImportados.Contains(28))
                        convencaoImportacao.ConsiderarJornadaEmFeriado = convencao.ConsiderarJornadaEmFeriado;
                    if (CamposImportados.Contains(29))
                        convencaoImportacao.ApurarComoFeriadoAposMeiaNoite = convencao.ApurarComoFeriadoAposMeiaNoite;
                    if (CamposImportados.Contains(30))
                        convencaoImportacao.PodeUtilizarRegistradorAlternativo = convencao.PodeUtilizarRegistradorAlternativo;
                }
            }
            base.SetDadosConvencao(sindicato, importado);
        }
    }
}
