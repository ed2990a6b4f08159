namespace Folha.Relatorios
{
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Relatorio.Leiaute;

    /// <summary>
    /// The payslip's form (RelatorioCalculo sets TipoRecibo) and the layouts it offers: the models of
    /// the receipt (RPG) or of the letter (RPW).
    /// </summary>
    internal sealed partial class SelecaoLeiauteReciboPagamentoForm
    {
        public TipoReciboPagamento TipoRecibo { get; set; }

        public override void AdicionaTipoLeiaute()
        {
            if (this.TipoRecibo == TipoReciboPagamento.Carta)
                this.AdicionaTipoLeiaute(Modulo.Folha, "RPW", TipoModelador.DOT, "Recibo de Pagamento Carta");
            else
                this.AdicionaTipoLeiaute(Modulo.Folha, "RPG", TipoModelador.DOT, "Recibo de Pagamento");
        }
    }
}
