/*
 * Plain data objects carry production-order mining filters into the mining layer and carry card
 * results back out. FiltroGeralCLI holds the general filter and nests a FiltroGeralProdutoCLI for
 * the product, while FiltroDetalhadoCLI narrows the filter to one grouping and one product.
 * CardCLI and CardDetalhadoCLI extend CardBaseCLI with lists of content rows, and ResumoRetornoCLI
 * carries summary strings. The TemDados methods let callers skip objects that hold nothing.
 */
using System;
using System.Collections.Generic;

namespace API.PP.OrdemProducao
{
    public class FiltroGeralProdutoCLI
    {
        public UInt32 PonteiroProduto;
        public UInt32 PonteiroItemGrade1;
        public UInt32 PonteiroItemGrade2;
        public UInt32 PonteiroItemGrade3;
        public byte TipoProdutoServico;
    }
    public class FiltroGeralCLI
    {
        public ETipoPeriodo Periodo;
        /// <summary>
        /// The period bounds are kept as plain strings, so this class does no parsing or ordering
        /// check on them.
        /// </summary>
        public string PeriodoInicial;
        public string PeriodoFinal;
        public ETipoVisao TipoVisao;
        /// <summary>
        /// These lists start out null, because nothing in this class creates them.
        /// </summary>
        public List<UInt32> SecoesProducao;
        public List<UInt32> Processos;
        public List<UInt32> Clientes;
        public string NumeroPedido;
        public FiltroGeralProdutoCLI Produto;
        public bool ProgressoHoras;
        public bool OrdensImpressasSemPrevisaoInicio;
        public ETipoItemAtendimento TipoItemAtendimento;
        public string InfExtra1;
        public string InfExtra2;
        public string InfExtra3;
        public string InfExtra4;
        public string InfExtra5;
    }

    public class FiltroDetalhadoCLI
    {
        public UInt32 IdAgrupamento;
        public UInt32 PonteiroProdutoServico;
        public UInt32 PonteiroItemGrade1;
        public UInt32 PonteiroItemGrade2;
        public UInt32 PonteiroItemGrade3;
        public byte TipoProdutoServico;

        /// <summary>
        /// The U1 marshaling makes the returned bool one byte wide for native callers. The method
        /// returns false only when all six fields are zero, so a filter with only
        /// TipoProdutoServico set to 1 still counts as having data.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool TemDados()
        {
            if (PonteiroProdutoServico == 0 && PonteiroItemGrade1 == 0 &&
                PonteiroItemGrade2 == 0 && PonteiroItemGrade3 == 0 &&
                TipoProdutoServico == 0 && IdAgrupamento == 0)
                return false;

            return true;
        }
    }

    public class CardConteudoProdutoCLI
    {
        public UInt32 Id;
        public string Codigo;
        public string Nome;
        public UInt32 IdProduto;
        public UInt32 IdGrade1;
        public UInt32 IdGrade2;
        public UInt32 IdGrade3;
        public string Processado;
        public string Programado;
    }
    public class CardConteudoCLI
    {
        public UInt32 Id;
        public UInt32 IdAgrupamento;
        public string Codigo;
        public string Descricao;
        public string Programado;
        public string Processado;
        public string Perdas;
        public string PercentualProcessadoSemPerdas;
        public string PercentualPerdas;
        /// <summary>
        /// These are the product rows that belong to this content row, and the list can be null.
        /// </summary>
        public List<CardConteudoProdutoCLI> Produtos;
    }
    public partial class CardCLI : ZALBETIAMineracaoDados.CardBaseCLI
    {
        public List<CardConteudoCLI> ListaConteudo;
        public bool ProdutosSemTempoPadrao;

        /// <summary>
        /// Returns true only for a non-null list with at least one row, so a null list and an empty
        /// list both give false.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool TemDados()
        {
            return (ListaConteudo != null && ListaConteudo.Count > 0 ? true : false);
        }
    }

    public class CardDetalhadoMotivoParadaConteudoCLI
    {
        public string Descricao;
        public string Data;
    }
    public class CardDetalhadoConteudoCLI
    {
        public UInt32 Id;
        public string Chave;
        public string Programado;
        public string Processado;
        public string Perdas;
        public string DataEntrega;
        public List<string> Clientes;
        public List<string> Pedidos;
        public List<string> Operadores;
        public string Inicio;
        public string Conclusao;
        public CardDetalhadoMotivoParadaConteudoCLI MotivoParada;
    }

    public partial class CardDetalhadoCLI : ZALBETIAMineracaoDados.CardBaseCLI
    {
        public List<CardDetalhadoConteudoCLI> ListaConteudo;

        /// <summary>
        /// Applies the same null-or-empty test to its own list of detailed rows, so a card with
        /// zero rows is treated as empty.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool TemDados()
        {
            return (ListaConteudo != null && ListaConteudo.Count > 0 ? true : false);
        }
    }

    public class ResumoRetornoCLI
    {
        public string param_dmaInicial;
        public string param_dmaFinal;
        public string param_dmaAtual;
        public string param_resumo;

        /// <summary>
        /// Returns false only when all four strings are null or empty, so a non-empty param_resumo
        /// on its own is enough to return true.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool TemDados()
        {
            if (String.IsNullOrEmpty(param_dmaInicial) && String.IsNullOrEmpty(param_dmaFinal)
                && String.IsNullOrEmpty(param_dmaAtual) && String.IsNullOrEmpty(param_resumo))
                return false;

            return true;
        }
    }    
}
