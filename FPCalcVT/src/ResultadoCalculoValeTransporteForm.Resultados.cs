/*
 * Setting Resultados or VisualizarMultiEmpresa calls PreencheLinhas, which rebuilds the window's
 * lines from scratch. It picks the result to show, tags each calculated line with the company it
 * came from, and reloads the window once it has been shown. EmpresaDaLinha later finds a line's
 * company so that the employee and transport-line lookups can read from that company. Lookups for
 * the open company go to the form's own getters. Lookups for other companies use per-company keyed
 * caches, which PreencheLinhas empties on every refill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;

namespace FPCalcVT
{
    /// <summary>
    /// The results the window shows: those of a calculation just made, or (with no employees'
    /// results in them) those the companies keep. With VisualizarMultiEmpresa the lines of every
    /// company's calculation are listed, each looked up in its own company; the branch and
    /// department trees and the employee box are the open company's, so the other companies'
    /// lines pass the trees.
    /// </summary>
    public partial class ResultadoCalculoValeTransporteForm
    {
        /// <summary>
        /// Never null, because the setter swaps null for an empty array, so PreencheLinhas can
        /// enumerate it without checks.
        /// </summary>
        private ResultadoCalculoVT[] resultados = new ResultadoCalculoVT[0];
        private bool visualizarMultiEmpresa;
        /// <summary>
        /// EmpresaDaLinha searches this list by reference, so the same LinhaTransporteCalculada
        /// object must go both here and into linhasCalculadas.
        /// </summary>
        private readonly List<LinhaFuncionarioEmpresa> linhasEmpresas = new List<LinhaFuncionarioEmpresa>();

        public ResultadoCalculoVT[] Resultados
        {
            get { return resultados; }
            set
            {
                resultados = value ?? new ResultadoCalculoVT[0];
                // Both setters refill at once, so setting both properties runs PreencheLinhas
                // twice.
                PreencheLinhas();
            }
        }

        public bool VisualizarMultiEmpresa
        {
            get { return visualizarMultiEmpresa; }
            set
            {
                visualizarMultiEmpresa = value;
                PreencheLinhas();
            }
        }

        private void PreencheLinhas()
        {
            // Prefers the open company's result and otherwise falls back to the first one. atual
            // is null only when resultados is empty.
            ResultadoCalculoVT atual = resultados.FirstOrDefault(r => EhEmpresaAtual(r.Empresa)) ?? resultados.FirstOrDefault();
            CalculoValeTransporte = atual == null ? null : atual.CalculoVT;
            linhasEmpresas.Clear();
            // The caches are keyed by company and id of the previous results, so they are emptied
            // before the new lines are read.
            HashFuncionarios.Clear();
            HashLinhas.Clear();
            linhasCalculadas = new ArrayList();
            // Without the multi-company view only atual's lines are collected; with it, every
            // result's lines are collected in array order.
            foreach (ResultadoCalculoVT resultado in resultados.Where(r => r == atual || visualizarMultiEmpresa))
            {
                foreach (CalculoValeTransporteFuncionario calculoFunc in CalculosFuncionarios(resultado))
                {
                    foreach (LinhaTransporteCalculada linha in calculoFunc.GetLinhasCalculadas())
                    {
                        // The id is copied onto the line so that the lookups and FuncionarioValido
                        // can read it later.
                        linha.IdFuncionario = calculoFunc.IdFuncionario;
                        linhasEmpresas.Add(new LinhaFuncionarioEmpresa(resultado.Empresa, linha));
                        linhasCalculadas.Add(linha);
                    }
                }
            }
            // Load runs once: a window shown before is filled again here.
            if (IsHandleCreated)
                ResultadoCalculoValeTransporteForm_Load(this, EventArgs.Empty);
        }

        /// <summary>
        /// Uses the employee calculations already attached to the result. Otherwise they are read
        /// from the result's own company for the calculation's month and id, and only the first
        /// collection returned is used.
        /// </summary>
        private static IEnumerable<CalculoValeTransporteFuncionario> CalculosFuncionarios(ResultadoCalculoVT resultado)
        {
            if (resultado.CalculosFuncionarios != null)
                return resultado.CalculosFuncionarios;
            if (resultado.CalculoVT == null || resultado.CalculoVT.Id == 0)
                return new CalculoValeTransporteFuncionario[0];
            CalculoValeTransporteFuncionarioFiltro filtro = new CalculoValeTransporteFuncionarioFiltro();
            filtro.MesAnoInicial = resultado.CalculoVT.MesAno;
            filtro.MesAnoFinal = resultado.CalculoVT.MesAno;
            filtro.AdicionaCalculoValeTransporte(resultado.CalculoVT.Id);
            CalculoValeTransporteFuncionarioCollection[] calculos = new CalculoValeTransporteFuncionarioBiz(resultado.Empresa).Busca(filtro);
            return calculos.Length > 0 ? calculos[0] : new CalculoValeTransporteFuncionarioCollection();
        }

        private static bool EhEmpresaAtual(AbreEmpresaResult empresa)
        {
            // With no company open, or a result without a company, the result counts as the open
            // company's.
            return empresa == null || RadarInstance.EmpresaAtual == null || empresa.Empresa == RadarInstance.EmpresaAtual.Empresa;
        }

        private AbreEmpresaResult EmpresaDaLinha(LinhaTransporteCalculada linha)
        {
            LinhaFuncionarioEmpresa linhaEmpresa = linhasEmpresas.FirstOrDefault(l => l.Linha == linha);
            return linhaEmpresa == null ? RadarInstance.EmpresaAtual : linhaEmpresa.Empresa;
        }

        private FuncionarioSimplificado GetFuncionarioSimplificado(LinhaTransporteCalculada linha)
        {
            AbreEmpresaResult empresa = EmpresaDaLinha(linha);
            if (EhEmpresaAtual(empresa))
                return GetFuncionarioSimplificado(linha.IdFuncionario);
            // The company prefix keeps equal ids apart: employee 12 of company "A" is cached as
            // "A/12". A null entry is read again.
            string chave = ChaveFuncionario(linha);
            if (HashFuncionarios[chave] == null)
                HashFuncionarios[chave] = new FuncionarioBiz(empresa).LeSimplificado(linha.IdFuncionario);
            return (FuncionarioSimplificado)HashFuncionarios[chave];
        }

        private LinhaTransporte GetLinhaTransporte(LinhaTransporteCalculada linha)
        {
            AbreEmpresaResult empresa = EmpresaDaLinha(linha);
            if (EhEmpresaAtual(empresa))
                return GetLinhaTransporte(linha.IdLinhaTransporte);
            string chave = ChaveLinha(linha);
            if (HashLinhas[chave] == null)
                HashLinhas[chave] = new LinhaTransporteBiz(empresa).Le(linha.IdLinhaTransporte);
            return (LinhaTransporte)HashLinhas[chave];
        }

        /// <summary>Whether the line passes the trees: those of the open company's employees they keep, every other company's line.</summary>
        private bool FuncionarioValido(LinhaTransporteCalculada linha, uint[] funcionarios)
        {
            return !EhEmpresaAtual(EmpresaDaLinha(linha)) || Array.IndexOf(funcionarios, linha.IdFuncionario) != -1;
        }

        private string ChaveFuncionario(LinhaTransporteCalculada linha)
        {
            AbreEmpresaResult empresa = EmpresaDaLinha(linha);
            // A null company leaves only the separator, giving "/12".
            return (empresa == null ? string.Empty : empresa.Empresa) + "/" + linha.IdFuncionario;
        }

        private string ChaveLinha(LinhaTransporteCalculada linha)
        {
            AbreEmpresaResult empresa = EmpresaDaLinha(linha);
            return (empresa == null ? string.Empty : empresa.Empresa) + "/" + linha.IdLinhaTransporte;
        }
    }
}
