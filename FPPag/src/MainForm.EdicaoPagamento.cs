/*
 * Fills in the suggested tax fields of the third-party payment being edited and handles the screen
 * events that list payments, react to a new gross value and validate the emission date.
 * PreenchePagtoEdicao branches on the payment's concrete type and fills INSS, IRRF, ISS and
 * other-entities bases and rates from Editor's tables, government properties and earlier payments
 * by the same registration. The tree handlers each work out a date window, ask Editor to show the
 * payments in it and refresh the tree while grid updates are suspended. Leaving the gross-value
 * box stores the value on PagtoTerceiroEditado and compares it with editadoValorBruto to tell
 * whether it changed.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using System.Linq;
using ELDETEC.Radar;
using WK.Windows.Forms.Validators;
using WK;

using WK.Windows.Forms;

namespace FPPag
{
	internal sealed partial class MainForm : RadarDataForm
    {
        /// <summary>
        /// Works only through its type branches: a payment that matches none of the five subtypes
        /// is returned unchanged. Each branch writes values into the payment's fields and then sets
        /// Alterado to false on the fields it fills.
        /// </summary>
        private void PreenchePagtoEdicao(PagtoTerceiro pagto)
        {
            if (pagto is PagtoTerceiroContribIndiv)
            {
                PagtoTerceiroContribIndiv pagtoContribInd = (PagtoTerceiroContribIndiv)pagto;

                //Carrega o Ci para Saber se o mesmo é TRANSPORTADOR ou MINISTRO RELIGIOSO
                bool contribuinteTransportador = false;
                bool ministroReligioso = false;
                ContribuinteIndividual ContribInd = null;
                // Stays empty unless the individual is loaded. It is the id list passed to every
                // earlier-payment and multiple-link lookup below.
                ushort[] IdsTerceirosPelaInscricao = new ushort[0];

                if (pagtoContribInd.IdTerceiro != 0)
                {
                    // A zero id or a record that is not a ContribuinteIndividual leaves ContribInd
                    // null. That zeroes the INSS and ISS bases and the INSS earlier amounts
                    // further down.
                    ContribInd = Editor.LeTerceiro(pagtoContribInd.IdTerceiro, true) as ContribuinteIndividual;
                    if (ContribInd != null)
                    {
                        Categoria ct = Editor.CategoriaBiz.Le(ContribInd.CodigoCategoria);
                        if (ct != null)
                            contribuinteTransportador = ct.Fretista;

                        ministroReligioso = ContribInd.TipoContribuinteIndividual == TipoContribuinteIndividual.MinistroReligiosoMembroInstituicao;
                        IdsTerceirosPelaInscricao = Editor.TerceiroBiz.BuscaTerceirosPelaInscricao(ContribInd);
                    }
                }

                AliquotaINSS aliq = null;
                // The INSS table is chosen by emission date, while the IRRF table below is chosen
                // by payment date.
                INSS INSS = Editor.INSSBiz.BuscaTabelaVigente(new MesAno(pagtoContribInd.DataEmissao), pagtoContribInd.DataEmissao);

                if (INSS != null)
                {
                    AliquotaINSS[] vet = INSS.GetAliquotas();
                    // Scans from the last bracket to the first, so if several brackets share the
                    // configured percentage, the last one in array order wins. If none match, aliq
                    // stays null, and the INSS rate and every ValorLimite cap below are skipped.
                    for (int tx = vet.Length - 1; tx >= 0; tx--)
                    {
                        if (vet[tx].Percentual == Editor.PropGoverno.AliquotaContribuinteIndividual)
                        {
                            aliq = vet[tx];
                            break;
                        }
                    }
                }

                AliquotaIR aliqIR = null;

                IRRF IRRF = Editor.IRRFBiz.BuscaTabelaVigente(new MesAno(pagtoContribInd.DataPagamento), pagtoContribInd.DataPagamento);
                if (IRRF != null)
                {
                    // The minimum is stored on the payment itself, so a later payment can read it
                    // back as pagtoAnt.RecolhimentoMinimo when deciding whether to carry this
                    // one's earlier IR value.
                    pagtoContribInd.RecolhimentoMinimo = IRRF.DescontoMinimo;
                }

                if (aliq != null)
                {
                    // Only the plain ContribuinteIndividual type gets a rate. Every other type,
                    // and an unloaded individual, gets rate 0.
                    if (ContribInd != null &&
                        ContribInd.TipoContribuinteIndividual == TipoContribuinteIndividual.ContribuinteIndividual)
                    {
                        //--> S-1.3 requisição 82334
                        //Pega 20% caso o código do terceiro for quarentena rural
                        ushort codFPAS = LeCodigoFPAS(pagtoContribInd.IdFilial, new MesAno(pagtoContribInd.DataPagamento));


                        // The rate is chosen in order: the listed category codes, or the FPAS and
                        // category pair, force 20; otherwise a CEI registration gets 11 or 3.5 by
                        // its CEI date; any other registration keeps the bracket's own percentage.
                        // The choice is written into aliq.Percentual and then copied to the
                        // payment.
                        if (ContribInd.CodigoCategoria == (ushort)24 
                            || ContribInd.CodigoCategoria == (ushort)25 
                            || (codFPAS == (ushort)639 
                                && (ContribInd.CodigoCategoria == (ushort)13 
                                    || ContribInd.CodigoCategoria == (ushort)15)
                               )
                            )
                        {
                            aliq.Percentual = 20; 
                        }
                        //fim --> S-1.3
                        else if (ContribInd.TipoInscricao == TipoInscricao.CEI)
                        {
                            // A CEI date on or before this cutoff gives 11, a later one gives 3.5.
                            DateTime auxData = new DateTime(2013, 3, 31);
                            if (ContribInd.DataCEI <= auxData)
                            {
                                aliq.Percentual = 11;
                            }
                            else
                            {
                                aliq.Percentual = 3.5M;
                            }
                        }
                        pagtoContribInd.INSSAliquota.Vlr = aliq.Percentual;
                    }
                    else
                        pagtoContribInd.INSSAliquota.Vlr = 0;

                }

                // A zero gross value leaves the INSS and ISS bases and the taxable income as they
                // were.
                if (pagtoContribInd.ValorBruto != 0)
                {
                    if (ContribInd != null)
                    {
                        if (ContribInd.TipoContribuinteIndividual == TipoContribuinteIndividual.ContribuinteIndividual)
                            pagtoContribInd.ISSBase.Vlr = pagtoContribInd.ValorBruto;

                        // Transporters and religious ministers use a percentage of the gross value
                        // from PropGoverno as the INSS base. Everyone else uses the full gross
                        // value. Transporter is tested first, so it wins if both flags are set.
                        if (contribuinteTransportador)
                            pagtoContribInd.INSSBase.Vlr = WKMath.ValorPercentual(pagtoContribInd.ValorBruto, Editor.PropGoverno.BaseSalarioContribTransportador);
                        else if (ministroReligioso)
                            pagtoContribInd.INSSBase.Vlr = WKMath.ValorPercentual(pagtoContribInd.ValorBruto, Editor.PropGoverno.BaseSalarioContribMinistroReligioso);
                        else
                            pagtoContribInd.INSSBase.Vlr = pagtoContribInd.ValorBruto;
                    }
                    else
                    {
                        pagtoContribInd.ISSBase.Vlr = pagtoContribInd.INSSBase.Vlr = 0;
                    }

                    // ContribInd cannot be null here, because contribuinteTransportador is only
                    // set after it loads. Cargo transporters use a reduction percentage that
                    // depends on the payment date. Every other transporter kind uses the fixed
                    // passenger percentage.
                    if (contribuinteTransportador)
                    {
                        if (ContribInd.TipoTransportador == TipoTransportadorAutonomo.Cargas)
                        {
                            pagtoContribInd.RendimentosTributaveis.Vlr = WKMath.ValorPercentual(pagtoContribInd.ValorBruto, Editor.PropGoverno.GetPercentualReducaoIRTransportadorCargas(pagtoContribInd.DataPagamento));
                        }
                        else
                        {
                            pagtoContribInd.RendimentosTributaveis.Vlr = WKMath.ValorPercentual(pagtoContribInd.ValorBruto, Editor.PropGoverno.PercentualReducaoIRTransportadorPassageiros);
                        }
                    }
                    else
                    {
                        pagtoContribInd.RendimentosTributaveis.Vlr = pagtoContribInd.ValorBruto;
                    }
                }

                // Without a payment date, none of the earlier-amount, dependent or INSS value
                // fields are recomputed, and they keep whatever they held.
                if (pagtoContribInd.DataPagamento != DateTime.MinValue)
                {
                    PagtoTerceiroContribIndiv pagtoAnt;

                    // Religious ministers and unloaded individuals get zero earlier INSS amounts.
                    // They also get a zero INSS value further down.
                    if (ContribInd != null && !ministroReligioso)
                    {
                        // Looks for the last saved payment by the same registration ids in the
                        // emission month, leaving this payment out by its Id. The amounts add up:
                        // the earlier base is that payment's base plus its own earlier base,
                        // capped at the bracket limit. For example, 2000 plus 1500 with a limit of
                        // 3000 gives 3000. The earlier value is summed without a cap.
                        pagtoAnt = Editor.BuscaUltimoPagtoGravadoNoMesINSS(IdsTerceirosPelaInscricao, pagtoContribInd.Id, pagtoContribInd.DataEmissao) as PagtoTerceiroContribIndiv;

                        if (pagtoAnt != null)
                        {
                            if (aliq != null)
                            {
                                pagtoContribInd.INSSBaseAnterior = Math.Min(pagtoAnt.INSSBase.Vlr + pagtoAnt.INSSBaseAnterior, aliq.ValorLimite);
                                pagtoContribInd.INSSValorAnterior = pagtoAnt.INSSValor.Vlr + pagtoAnt.INSSValorAnterior;
                            }
                        }
                        else
                        {
                            //Busca a Base Anterior
                            pagtoContribInd.INSSBaseAnterior = Editor.GetValorRemuneracaoMultiplosVinculos(IdsTerceirosPelaInscricao, TipoRecolhimento.INSS, new Competencia(pagtoContribInd.DataPagamento));

							if (aliq != null)
                            {
                                pagtoContribInd.INSSBaseAnterior = Math.Min(pagtoContribInd.INSSBaseAnterior, aliq.ValorLimite);
                            }

                            //Busca o Recolhimento Anterior
                            pagtoContribInd.INSSValorAnterior = Editor.GetValorMultiplosVinculos(IdsTerceirosPelaInscricao, TipoRecolhimento.INSS, new Competencia(pagtoContribInd.DataPagamento));
                        }
                    }
                    else
                    {
                        pagtoContribInd.INSSValorAnterior = pagtoContribInd.INSSBaseAnterior = 0M;
                    }

                    // Unlike the INSS search above, the previous IRRF payment is looked up by
                    // payment date.
                    pagtoAnt = Editor.BuscaUltimoPagtoGravadoNoMesIRRF(IdsTerceirosPelaInscricao, pagtoContribInd.Id, pagtoContribInd.DataPagamento) as PagtoTerceiroContribIndiv;
                    if (pagtoAnt != null)
                    {
                        if (pagtoAnt.IRRFBase.Vlr == 0)
                        {
                            //Copia o Número de dependentes
                            pagtoContribInd.Dependentes = pagtoAnt.Dependentes;

                            //Soma a Retenção na Fonte de 1963 com a Retenção na fonte de 1964 pois o IR Anterior não tem como ser recolhido de forma separada
                            pagtoContribInd.RendimentosTributaveis.Vlr += pagtoAnt.RendimentosTributaveis.Vlr;
                        }
                        else
                        {
                            //Zera o número de Dependentes pois eles já foram utilizados no ultimo recolhimento
                            pagtoContribInd.Dependentes = 0;
                        }

                        // Whichever of the two cases above applied, the previous payment's IR base
                        // becomes this payment's earlier base.
                        pagtoContribInd.IRRFBaseAnterior = pagtoAnt.IRRFBase;
                        //Se o recolhimento anterior não atingiu o mínimo ele precisa ser acrescentado no próximo pagamento para que atinja o minimo
                        pagtoContribInd.IRRFValorAnterior.Vlr = pagtoAnt.IRRFValor.Vlr + 
                            (pagtoAnt.IRRFValorAnterior.Vlr < pagtoAnt.RecolhimentoMinimo ? 0:pagtoAnt.IRRFValorAnterior.Vlr);
                    }
                    else
                    {
                        pagtoContribInd.IRRFBaseAnterior = new ValorAlteravel();

                        //Busca a Base Anterior
                        pagtoContribInd.IRRFBaseAnterior.Vlr = Editor.GetValorRemuneracaoMultiplosVinculos(IdsTerceirosPelaInscricao, TipoRecolhimento.IRRF, new Competencia(pagtoContribInd.DataPagamento));
                        //--> S-1.3 : Deve dedudir o valor do conrtibuinte individual da base anterior de IR
                        pagtoContribInd.IRRFBaseAnterior.Vlr = Math.Max(0, pagtoContribInd.IRRFBaseAnterior.Vlr - pagtoContribInd.INSSValorAnterior);

                        //Busca o Recolhimento Anterior
                        pagtoContribInd.IRRFValorAnterior = new ValorAlteravel();
                        pagtoContribInd.IRRFValorAnterior.Vlr = Editor.GetValorMultiplosVinculos(IdsTerceirosPelaInscricao, TipoRecolhimento.IRRF, new Competencia(pagtoContribInd.DataPagamento));

                        //Carrega os Dependentes
                        if (IRRF != null && ContribInd != null &&
                            !Editor.ExisteDeducaoDependenteNaCompetencia(pagtoContribInd.IdTerceiro, pagtoContribInd.Id, pagtoContribInd.DataPagamento))
                        {
                            pagtoContribInd.Dependentes = 0;
                            foreach (Dependente dep in ContribInd.GetDependentes())
                                if (dep.EhDependenteIR(pagtoContribInd.DataPagamento))
                                    pagtoContribInd.Dependentes += IRRF.DeducaoDependente;
                        }
                    }

                    // The limited base adds the current and earlier bases, capped when a bracket
                    // exists. The INSS value is the rate applied to it, minus what was already
                    // collected, floored at zero. For example, with a cap of 5000, a base of 3000
                    // and an earlier 3000 are limited to 5000.
                    if (ContribInd != null && !ministroReligioso)
                    {
                        if (aliq != null)
                            pagtoContribInd.INSSBaseLimitado = Math.Min(pagtoContribInd.INSSBase.Vlr + pagtoContribInd.INSSBaseAnterior, aliq.ValorLimite);
                        else
                            pagtoContribInd.INSSBaseLimitado = pagtoContribInd.INSSBase.Vlr + pagtoContribInd.INSSBaseAnterior;

                        pagtoContribInd.INSSValor = new ValorAlteravel(Math.Max(WKMath.ValorPercentual(pagtoContribInd.INSSBaseLimitado, pagtoContribInd.INSSAliquota.Vlr) - pagtoContribInd.INSSValorAnterior, 0), false, false);
                    }
                    else
                    {
                        pagtoContribInd.INSSValor.Vlr = pagtoContribInd.INSSBaseLimitado = 0M;
                    }
                }

                // Computed only after every field above is set, since Editor derives it from the
                // payment. The bracket is looked up with TipoAcumulador.RetiradaPeriodo.
                pagtoContribInd.IRRFBase.Vlr = Editor.GetValorIRRFBase(pagtoContribInd);

                if (IRRF != null)
                    aliqIR = IRRF.GetAliquotaReferencia(pagtoContribInd.IRRFBase.Vlr, TipoAcumulador.RetiradaPeriodo);

                // A zero base or a missing bracket leaves IRRFAliquota and IRRFDeducao as they
                // were.
                if (pagtoContribInd.IRRFBase.Vlr > 0 && aliqIR != null)
                {
                    pagtoContribInd.IRRFAliquota.Vlr = aliqIR.Percentual;
                    pagtoContribInd.IRRFDeducao = aliqIR.ValorDeducao;
                }

                //Busca outras entidades
                if (contribuinteTransportador)
                {
                    // Only transporters get an other-entities base and rate. Everyone else has
                    // both set to zero.
                    pagtoContribInd.OutrasEntidadesBase.Vlr = WKMath.ValorPercentual(pagtoContribInd.ValorBruto, Editor.PropGoverno.BaseOutrasEntidadesTranportador);
                    pagtoContribInd.OutrasEntidadesAliquota.Vlr = Editor.PropGoverno.AliquotaOutrasEntidadesTransportador;
                }
                else
                {
                    pagtoContribInd.OutrasEntidadesBase.Vlr = 0M;
                    pagtoContribInd.OutrasEntidadesAliquota.Vlr = 0M;
                }

                pagtoContribInd.INSSBase.Alterado = false;
                pagtoContribInd.INSSAliquota.Alterado = false;
                pagtoContribInd.IRRFBase.Alterado = false;
                pagtoContribInd.IRRFAliquota.Alterado = false;
                pagtoContribInd.ISSBase.Alterado = false;
                pagtoContribInd.ISSAliquota.Alterado = false;

                pagtoContribInd.OutrasEntidadesBase.Alterado = false;
                pagtoContribInd.OutrasEntidadesAliquota.Alterado = false;
                pagtoContribInd.RendimentosTributaveis.Alterado = false;
                pagtoContribInd.IRRFValorAnterior.Alterado = false;
                pagtoContribInd.IRRFBaseAnterior.Alterado = false;

            }
            else if (pagto is PagtoTerceiroOutrasEmpresas)
            {
                PagtoTerceiroOutrasEmpresas pagtoOutrasEmpresas = (PagtoTerceiroOutrasEmpresas)pagto;
                // The rate is always set to 11. The INSS base follows the gross value only when
                // the gross is nonzero, but the IRRF base takes the gross value even when it is
                // zero.
                pagtoOutrasEmpresas.INSSAliquota.Vlr = 11;

                if (pagtoOutrasEmpresas.ValorBruto != 0)
                {
                    pagtoOutrasEmpresas.INSSBase.Vlr = pagtoOutrasEmpresas.ValorBruto;
                }

                pagtoOutrasEmpresas.IRRFBase.Vlr = pagtoOutrasEmpresas.ValorBruto;

                pagtoOutrasEmpresas.INSSBase.Alterado = false;
                pagtoOutrasEmpresas.INSSAliquota.Alterado = false;
                pagtoOutrasEmpresas.IRRFBase.Alterado = false;
                pagtoOutrasEmpresas.IRRFAliquota.Alterado = false;
                pagtoOutrasEmpresas.ISSBase.Alterado = false;
                pagtoOutrasEmpresas.ISSAliquota.Alterado = false;
            }
            else if (pagto is PagtoTerceiroEventoDesportivo)
            {
                PagtoTerceiroEventoDesportivo pagtoEventoDesportivo = (PagtoTerceiroEventoDesportivo)pagto;

                // Fixed rate of 5. Only the INSS base and rate are touched, so only their Alterado
                // flags are reset.
                pagtoEventoDesportivo.INSSAliquota.Vlr = 5M;

                if (pagtoEventoDesportivo.ValorBruto != 0)
                {
                    pagtoEventoDesportivo.INSSBase.Vlr = pagtoEventoDesportivo.ValorBruto;
                }

                pagtoEventoDesportivo.INSSBase.Alterado = false;
                pagtoEventoDesportivo.INSSAliquota.Alterado = false;
            }
            else if (pagto is PagtoTerceiroCooperativa)
            {
                PagtoTerceiroCooperativa pagtoCoop = (PagtoTerceiroCooperativa)pagto;
                if (pagtoCoop.ValorBruto != 0)
                {
                    // ValorBrutoConsiderar is applied as a multiplying factor: a factor of 0.15
                    // turns a gross value of 1000 into a base of 150. If the cooperative can't be
                    // loaded, the full gross value stays.
                    pagtoCoop.INSSBase.Vlr = pagtoCoop.ValorBruto;
                    if (pagto.IdTerceiro != 0)
                    {
                        CooperativaTrabalho cooperativa = Editor.LeTerceiro(pagto.IdTerceiro) as CooperativaTrabalho;
                        if (cooperativa != null)
                        {
                            pagtoCoop.INSSBase.Vlr *= cooperativa.ValorBrutoConsiderar;
                        }
                    }
                }

                // Without a branch id, the rates are not recomputed at all. With one, the rate
                // comes from the branch's GPS history for the emission month, and if there is no
                // history the existing rate stays.
                if (pagtoCoop.IdFilial > 0)
                {
                    FilialFolha.GPSFilialFolhaHistorico hist = Editor.LeFilial(pagtoCoop.IdFilial).GetGPSHistorico(new MesAno(pagtoCoop.DataEmissao));
                    if (hist != null)
                    {
                        pagtoCoop.INSSAliquota.Vlr = hist.GPSCooperativas;
                    }
                    pagtoCoop.INSS15AnosAliquota = pagtoCoop.INSSAliquota.Vlr;
                    pagtoCoop.INSS20AnosAliquota = pagtoCoop.INSSAliquota.Vlr;
                    pagtoCoop.INSS25AnosAliquota = pagtoCoop.INSSAliquota.Vlr;

                    // The 15, 20 and 25 year rates start equal to the base rate. They get the
                    // special-retirement additions only when the history is missing or flags
                    // special retirement, and the base rate is nonzero. For example, a rate of 15
                    // with an addition of 9 gives 24.
                    if (hist == null || hist.TemAposentadoriaEspecial)
                    {
                        if (pagtoCoop.INSSAliquota.Vlr != 0)
                        {
                            pagtoCoop.INSS15AnosAliquota += Editor.PropGoverno.AliquotaAposentadoriaCooperativa15anos;
                            pagtoCoop.INSS20AnosAliquota += Editor.PropGoverno.AliquotaAposentadoriaCooperativa20anos;
                            pagtoCoop.INSS25AnosAliquota += Editor.PropGoverno.AliquotaAposentadoriaCooperativa25anos;
                        }
                    }
                }

                pagtoCoop.INSSBase.Alterado = false;
                pagtoCoop.INSSAliquota.Alterado = false;
                pagtoCoop.IRRFBase.Alterado = false;
                pagtoCoop.IRRFAliquota.Alterado = false;
                pagtoCoop.ISSBase.Alterado = false;
                pagtoCoop.ISSAliquota.Alterado = false;

                pagtoCoop.INSS15AnosBase.Alterado = false;
                pagtoCoop.INSS20AnosBase.Alterado = false;
                pagtoCoop.INSS25AnosBase.Alterado = false;

            }
            else if (pagto is PagtoTerceiroProdutorRural)
            {
                PagtoTerceiroProdutorRural pagtoProdutorRural = (PagtoTerceiroProdutorRural)pagto;

                // The INSS base is always set to the gross value, even when it is zero.
                pagtoProdutorRural.INSSBase.Vlr = pagtoProdutorRural.ValorBruto;

                ProdutorRural produtorRural = Editor.LeTerceiro(pagtoProdutorRural.IdTerceiro) as ProdutorRural;

                // Person and company producers take their three rates from separate PropGoverno
                // properties.
                if (produtorRural != null)
                {
                    // A natural person (any registration but CNPJ) uses the Fis properties, a company
                    // (CNPJ) the Jur properties. If the producer can't be loaded, the earlier rates are kept.
                    if (produtorRural.TipoInscricao != TipoInscricao.CNPJ)
                    {
                        pagtoProdutorRural.INSSAliquota.Vlr = Editor.PropGoverno.ProdRuralFisGPSEmpresa;
                        pagtoProdutorRural.RATAliquota.Vlr = Editor.PropGoverno.ProdRuralFisAliqRAT;
                        pagtoProdutorRural.OutrasEntidadesAliquota.Vlr = Editor.PropGoverno.ProdRuralFisAliqOutrasEnt;
                    }
                    else
                    {
                        pagtoProdutorRural.INSSAliquota.Vlr = Editor.PropGoverno.ProdRuralJurGPSEmpresa;
                        pagtoProdutorRural.RATAliquota.Vlr = Editor.PropGoverno.ProdRuralJurAliqRAT;
                        pagtoProdutorRural.OutrasEntidadesAliquota.Vlr = Editor.PropGoverno.ProdRuralJurAliqOutrasEnt;
                    }
                }

                pagtoProdutorRural.INSSBase.Alterado = false;
                pagtoProdutorRural.INSSAliquota.Alterado = false;
                pagtoProdutorRural.RATAliquota.Alterado = false;
                pagtoProdutorRural.OutrasEntidadesAliquota.Alterado = false;
            }
        }

        /// <summary>
        /// The window is the whole selected year, narrowed to the visualization period when that
        /// period starts or ends inside the same year. For example, a visualization start in a
        /// later month of that year moves the start to that month's first day.
        /// </summary>
        private void treeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
        {
            // Grid updates are suspended while payments reload and the tree refreshes, and
            // EndUpdate runs last.
            wkGrid.GridControl.BeginUpdate();
            PeriodoMovimentacaoBloqueio per = Editor.PagtoTerceiroBiz.LePeriodoMovimentacaoBloqueio();

            DateTime inicio = new DateTime(e.Ano, 1, 1);
            DateTime fim = new DateTime(e.Ano, 12, 31);

            // Respeita o ano de inicio do visualização
            if (per.InicioVisualizacao.Ano == e.Ano)
            {
                if (per.InicioVisualizacao.DataInicial > inicio)
                    inicio = per.InicioVisualizacao.DataInicial;
            }

            // Respeita o ano de fim do visualização
            if (per.TerminoVisualizacao.Ano == e.Ano)
            {
                if (per.TerminoVisualizacao.DataFinal < fim)
                    fim = per.TerminoVisualizacao.DataFinal;
            }

            Editor.MostraPagamentos(inicio, fim);
            AtualizaTreeView();
            wkGrid.GridControl.EndUpdate();
        }

        private void treeView_SelecionouData(object sender, WK.Windows.Forms.DataSelecionadaEventArgs e)
        {
            wkGrid.GridControl.BeginUpdate();
            // Uses the same day as both the start and the end of the window, so only that date's
            // payments are shown.
            Editor.MostraPagamentos(e.Data, e.Data);
            AtualizaTreeView();
            wkGrid.GridControl.EndUpdate();
        }

        private void treeView_SelecionouMesAno(object sender, WK.Windows.Forms.MesAnoSelecionadoEventArgs e)
        {
            wkGrid.GridControl.BeginUpdate();
            // The window spans from the month's first day to its last.
            Editor.MostraPagamentos(e.MesAno.DataInicial, e.MesAno.DataFinal);
            AtualizaTreeView();
            wkGrid.GridControl.EndUpdate();
        }

        private void treeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            wkGrid.GridControl.BeginUpdate();

            //Pega Periodo disponível para vizualização
            PeriodoMovimentacaoBloqueio per = Editor.PagtoTerceiroBiz.LePeriodoMovimentacaoBloqueio();
            // The root node shows the whole visualization period, with no cut to any year.
            Editor.MostraPagamentos(per.InicioVisualizacao.DataInicial, per.TerminoVisualizacao.DataFinal);
            AtualizaTreeView();
            wkGrid.GridControl.EndUpdate();
        }

        private void valorBrutoTextBox_Leave(object sender, EventArgs e)
        {
            SugereValoresServico();
        }

        /// <summary>
        /// Does nothing when the gross value is zero. Otherwise it stores the value on
        /// PagtoTerceiroEditado before the service values are recomputed from it.
        /// </summary>
        private void SugereValoresServico()
        {
            if (valorBrutoTextBox.Valor != 0)
            {
                //Pega Pagamento
                PagtoTerceiroEditado.ValorBruto = valorBrutoTextBox.Valor;

                // The value is compared with the one recorded at the last suggestion. For example,
                // leaving the box twice with 500 passes true and then false to
                // SetaSugestaoPagtoUserControl.
                bool foiEditado = true;
                //Verifica se editou o valor bruto
                if (editadoValorBruto == PagtoTerceiroEditado.ValorBruto)
                {
                    //Nao Houve mudança de valor
                    foiEditado = false;
                }

                //Pega configuracao de contribuicao
                AtualizaValorServicos();
                SetaSugestaoPagtoUserControl(foiEditado);

                //Atualiza campo marca de edição
                editadoValorBruto = PagtoTerceiroEditado.ValorBruto;

                // Moves focus forward to the next control after the suggestion is applied.
                SelectNextControl(valorBrutoTextBox, true, true, true, false);
            }
        }

        private void dataEmissaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Reads the first selected item, so at least one must be selected. For individual
            // contributors, Editor's own minimum date is checked first. A failure returns at once
            // with that message, skipping the period checks.
            if (Editor.Selecionados[0].Editado is PagtoTerceiroContribIndiv)
            {
                DateTime dr;
                if (!Editor.ValidaDataEmissao((ushort)terceiroTextBox.IdTerceiro, dataEmissaoTextBox.Data, out dr))
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("A data de emissão não pode ser inferior a {0}", WK.StringHelper.FormatDateTimeToString(dr));
                    return;
                }
            }

            PeriodoMovimentacaoBloqueio per = Editor.PagtoTerceiroBiz.LePeriodoMovimentacaoBloqueio();
            // When a payment is being added, the date must lie within the movement period and
            // after the block month. If several checks fail, each overwrites ErrorMessage, so the
            // last failing check's message is shown.
            if (Editor.EmInclusao)
            {
                if (dataEmissaoTextBox.Data < per.InicioMovimentacao.DataInicial)
                {
                    e.IsValid = false;
                    e.ErrorMessage =
                        string.Format(
                            "Data de emissão deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).",
                            per.InicioMovimentacao.ToString());
                }
                if (dataEmissaoTextBox.Data > per.TerminoMovimentacao.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage =
                        string.Format(
                            "Data de emissão deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).",
                            per.TerminoMovimentacao.ToString());
                }
                // The comparison uses <=, so a date on the last day of the block month is
                // rejected.
                if (dataEmissaoTextBox.Data <= per.BloquearAte.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage =
                        string.Format(
                            "Data de emissão deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                            per.BloquearAte.ToString());
                }
            }
            else
            {
                // When an existing payment is being edited, only the block month is checked, not
                // the movement period.
                if (dataEmissaoTextBox.Data <= per.BloquearAte.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage =
                        string.Format(
                            "Não é permitido alterar pagamentos com data de emissão menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                            per.BloquearAte.ToString());
                }
            }
        }
    }
}
