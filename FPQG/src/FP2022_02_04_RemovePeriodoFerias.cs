/*
 * Deletes the vacation periods of employee 836, newest first, until it reaches a period that has
 * vacation calculations. The periods come from FeriasDataService.Busca for production and are
 * sorted by InicioAquisicao in descending order. Each one is removed by Id from the employee's
 * vacation XML file through an XmlObjectCacheAllControl, and every deletion is logged as done or
 * failed.
 */
using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Exceptions;
using ELDETEC.Radar.eSocial.Financeiro;
using ELDETEC.Radar.eSocial.FiltrosEvento;
using ELDETEC.Radar.eSocial.Objetos;
using ELDETEC.Radar.eSocial.Objetos.Financeiro;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;
using WK.Xml;

namespace FPQG
{
    internal class FP2022_02_04_RemovePeriodoFerias : BaseQG
    {
        protected override bool OnCorrige()
        {
            FeriasFiltro filtro = new FeriasFiltro();
            filtro.AdicionaFuncionario(836);
            var periodosFeriasFuncionario = FeriasDataService.Instance.Busca(this.empresa, TipoIdentificacaoAmbiente.Producao, filtro).ToList();
            periodosFeriasFuncionario.Sort((x, y) => y.InicioAquisicao.CompareTo(x.InicioAquisicao));// ordenando pela data de maneira decrescente, para pegar o mais atual

            XmlObjectCacheAllControl determinacoesPacote = new XmlObjectCacheAllControl(null, "periodosFerias", "ferias", "id");
            determinacoesPacote.Versao = VersaoArquivo.Versao2;

            foreach (Ferias feriasFuncionario in periodosFeriasFuncionario)
            {
                try
                {
                    // The first period with calculations ends the loop, so it and every older
                    // period are kept; if the newest period has calculations, nothing is deleted.
                    if (feriasFuncionario.TemCalculosFerias(true, true))
                    {
                        break;
                    }

                    // The name joins the vacation data folder, the prefix FP, the text FER00 and
                    // the employee id; for example, id 836 gives FPFER00836.xml in that folder.
                    String fileName = string.Format("{0}{1}FER00{2}.xml",
                        RadarInstalacao.GetDiretorioDados(Modulo.Ferias, empresa),
                        "FP", feriasFuncionario.IdFuncionario);

                    if (determinacoesPacote[fileName].Delete(feriasFuncionario.Id))
                    {
                        this.Log.GravaLogQG(string.Format("Período Id: {0}  - " +
                            "Inicio aquicição: {1} - Término aquicição: {2} excluído", feriasFuncionario.Id,
                            feriasFuncionario.InicioAquisicao, feriasFuncionario.TerminoAquisicao));
                    }
                    else
                        this.Log.GravaLogQG(string.Format("Erro ao excluir o id: {0}", feriasFuncionario.Id));
                }
                catch (WKConsistenciaException ex)
                {
                    // A consistency error skips only that period, and the method returns true in
                    // every case.
                    this.Log.GravaLogQG("Exclusão dos períodos não efetuada: " + ex.Message);
                    continue;
                }
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_02_04_RemovePeriodoFerias_2201-04082-2";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 30052;
        }
    }
}
