namespace Radar.API.Model.Dados.ProdutoServico
{
    public enum TipoProdutoServico { Produto, Servico }

    /// <summary>O produto ou serviço de um item.</summary>
    public class ProdutoServicoModel
    {
        public string Id { get; set; }
        public string IdGrade { get; set; }
        public string Descricao { get; set; }
        public TipoProdutoServico Tipo { get; set; }
    }

    /// <summary>Um produto, e a grade quando informada.</summary>
    public class ProdutoGradeModel
    {
        public string IdProduto { get; set; }
        public string IdGrade { get; set; }
    }
}
