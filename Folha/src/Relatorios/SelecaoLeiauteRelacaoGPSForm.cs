/*
 * Selection dialog for calculated GPSs. The FiltroGPSUserControl lists GPSIndiceInfo items, and
 * the form exposes the chosen ones as GPSIndice objects or as guides. It refuses to confirm with
 * nothing selected. It memorizes the selection under "RGP", the same function code used for the
 * GPS report layout.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoGPS;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using WK.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoGPSForm : SelecaoLeiauteForm,
                                                         ISelecaoLeiauteFiltroMemorizavel
    {
        private readonly FiltroGPSUserControl control;

        #region Construtores

        /// <summary>
        /// Construtor que apenas solicita a seleção de um leiaute e informações sobre as GPSs calculadas.
        /// </summary>
        /// <param name="selecaoMultipla">Indica se a seleção de GPSIndices será múltipla ou não.</param>
        public SelecaoLeiauteRelacaoGPSForm(bool selecaoMultipla, bool permitirExclusao = false, bool manterFiltro = true)
            : base(false, manterFiltro, false, true, false, false, false)
        {
            // PermitirExclusao and SelecaoMultipla are set before the control is added to the
            // form.
            control = new FiltroGPSUserControl
            {
                PermitirExclusao = permitirExclusao,
                SelecaoMultipla = selecaoMultipla
            };
            this.AdicionaControleFiltro(control);
        }

        #endregion Construtores

        #region Metodos protegidos

        protected override bool OnControleValido()
        {
            // With an empty selection, a message is shown, focus moves to the GPS list, and the
            // base checks are skipped.
            if (this.GPSSelecionadas == null || this.GPSSelecionadas.Length == 0)
            {
                this.MessageBox("Nenhuma GPS foi selecionada");
                this.SetFocusIn(control);
                return false;
            }

            return base.OnControleValido();
        }
        #endregion

        #region Metodos Privados
        /// <summary>
        /// Propriedade que preenche e retorna o filtro.
        /// </summary>
        private FiltroDocumentoGPS Filtro
        {
            get
            {
                // The memorized filter carries only the selected GPSIndice objects.
                return new FiltroDocumentoGPS
                {
                    GPSSelecionadas = GPSSelecionadas
                };
            }
            set
            {
                this.control.InicializaControles(value);
            }
        }
        #endregion
        #region ISelecaoLeiauteForm Members

        public void SetFiltro(object filtro)
        {
            // The cast throws InvalidCastException when the object is not a FiltroDocumentoGPS.
            this.Filtro = (FiltroDocumentoGPS)filtro;
        }

        /// <summary>
        /// Retorna a seleção de um ou vários GPSIndice.
        /// </summary>
        public GPSIndice[] GPSSelecionadas
        {
            get
            {
                // Each read builds a new array with one GPSIndice per selected GPSIndiceInfo, in
                // list order. A null or empty selection yields an empty array rather than null.
                List<GPSIndice> itens = new List<GPSIndice>();
                if ((this.control.GPSSelecionadas != null) &&
                    (this.control.GPSSelecionadas.Count > 0))
                {
                    foreach (GPSIndiceInfo item in this.control.GPSSelecionadas)
                    {
                        itens.Add(item.NovaGPSIndice);
                    }
                }

                return itens.ToArray();
            }
        }

        /// <summary>
        /// Retorna a seleção de 1 ou várias Guias de pagamentos selecionadas.
        /// </summary>
        public IGuiaGPS[] GuiasSelecionadas
        {
            get
            {
                // Passes the request straight to the control.
                return this.control.GetGuiasSelecionadas();
            }
        }

        public object LeFiltro()
        {
            // LeFiltro and MemorizaFiltro use the same "RGP" key, so a saved selection can be read
            // back and applied through SetFiltro.
            return this.FiltroMemorizavelBiz.LeFiltro<FiltroDocumentoGPS>("RGP");
        }

        public void MemorizaFiltro()
        {
            this.FiltroMemorizavelBiz.GravaFiltro("RGP", this.Filtro);
        }

        public void Limpa()
        {
            // An empty FiltroDocumentoGPS is passed to the control through the setter.
            this.Filtro = new FiltroDocumentoGPS();
        }

        public void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusNoPrimeiroControle();
        }
        #endregion
    }
}
