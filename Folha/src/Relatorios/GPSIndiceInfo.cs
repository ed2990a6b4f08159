using System;
using WK;
using ELDETEC.Radar.Folha.Objetos;

namespace Folha.Relatorios
{
    /// <summary>
    /// Representa informações sobre um GPSIndice.
    /// </summary>
    public sealed class GPSIndiceInfo
    {
        /// <summary>
        /// Competencia da GPSCalculada.
        /// </summary>
        public String Competencia { get; set; }

        /// <summary>
        /// Nome da Filial a que pertence á GPSCalculada.
        /// </summary>
        public String Filial { get; set; }

        /// <summary>
        /// Descrição do tipo de GPS.
        /// </summary>
        public String Tipo
        {
            // For PJ guides the company GPS type description is added after the base description,
            // separated by a space.
            get
            {
                // Throws NullReferenceException if NovaGPSIndice has not been set.
                String retVal =
                    EnumHelper.GetDescricao(this.NovaGPSIndice.TipoGPS);

                if (this.NovaGPSIndice.TipoGPS == TipoGPS.Principal)
                {
                    retVal +=
                        " " + EnumHelper.GetDescricao(this.NovaGPSIndice.TipoGPSEmpresa);
                }

                return retVal;
            }
        }

        /// <summary>
        /// "Origem" da fonte de dados da GPSCalculada.
        /// </summary>
        public String FonteDeDados { get; set; }

        /// <summary>
        /// Representação do objeto GPSIndice da GPSCalculada em questão.
        /// </summary>
        public GPSIndice NovaGPSIndice { get; set; }

		/// <summary>
		/// Referencia
		/// </summary>
		public String Referencia { get; set; }

		/// <summary>
		/// Motivo Folha Complementar
		/// </summary>
		public String MotivoFolhaComplementar { get; set; }
    }
}
