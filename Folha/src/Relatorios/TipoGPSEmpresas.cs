namespace Folha.Relatorios
{
    using ELDETEC;
    using WK;

    /// <summary>
    /// Tipo de emissão da GPS.
    /// </summary>
    public enum TipoGPSEmpresas
    {
        /// <summary>
        /// Igual a Nenhum, utilizado para parametrização.
        /// </summary>
        [EnumDescricaoAttribute("(Nenhum)")]
        Nenhum,

        /// <summary>
        /// Emissão de GPS em branco.
        /// </summary>
        [EnumDescricaoAttribute("Em Branco")]
        EmBranco,

        /// <summary>
        /// Emissão de GPS completa.
        /// </summary>
        [EnumDescricaoAttribute("Completa")]
        Completa,

        /// <summary>
        /// Emissão de GPS Patronal.
        /// </summary>
        [EnumDescricaoAttribute("Patronal")]
        Patronal,

        /// <summary>
        /// Emissão de GPS Segurados.
        /// </summary>
        [EnumDescricaoAttribute("Segurados")]
        Segurados,

        /// <summary>
        /// Emissão de GPS Domestica.
        /// </summary>
        [EnumDescricaoAttribute("Doméstica")]
        Domestica,

        /// <summary>
        /// Emissão de GPS Produtor Rural.
        /// </summary>
        [EnumDescricaoAttribute("Produtor Rural")]
        ProdutorRural,

        /// <summary>
        /// Emissão de GPS Ministro Religioso.
        /// </summary>
        [EnumDescricaoAttribute("Ministro Religioso")]
        MinistroReligioso,

        /// <summary>
        /// Emissão de GPS Outras Empresas.
        /// </summary>
        [EnumDescricaoAttribute("Outras Empresas")]
        OutrasEmpresas,

        /// <summary>
        /// Emissão de GPS Evento Desportivo/Patrocínio.
        /// </summary>
        [EnumDescricaoAttribute("Evento Desportivo/Patrocínio")]
        EventoDesportivo
    }
}
