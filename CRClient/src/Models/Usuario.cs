/*
 * Holds the user data shown after login: a name, three StatusEnum values, an operation mode, a
 * last access date, a picture, lists of recent accesses, favourite reports, available modules,
 * videos and highlights, plus an agenda, a boleto URL, a supervisor flag, a refresh interval and
 * Credentials. PrincipalUserControl reads it through its parent form to fill its header.
 */
using System.Collections.Generic;
using System.Drawing;
using CRClient.Enums;
using CRClient.Utils;
using CR.Common.Models;

namespace CRClient.Models
{
    public class Usuario
    {
        public Usuario()
        {
            Nome = string.Empty;

            this.IsSupervisor = false;

            // All three statuses start as Inativo, so a new object reads as inactive until they
            // are filled in.
            this.StatusUsuario = StatusEnum.Inativo;
            this.StatusBase = StatusEnum.Inativo;
            this.StatusContrato = StatusEnum.Inativo;

            // Today at midnight, so the header shows today's date until a real value is assigned.
            this.UltimoAcesso = System.DateTime.Today;
            // Picture from Helper, used until another one is assigned.
            this.ImagemUsuario = Helper.GetImagemUsuarioPadrao();
            // Collections and nested objects are created here so callers can iterate or add at
            // once, but the public setters can still replace them with null.
            this.UltimosAcessos = new List<UltimoAcesso>();
            this.RelatoriosFavoritos = new List<RelatorioFavorito>();
            this.ModulosDisponiveis = new List<AcessoModulo>();
            this.SugestaoYoutube = new List<Youtube>();
            this.Destaques = new List<Destaque>();
            this.Agenda = new Agenda();
            this.ModoOperacao = ModoOperacaoEnum.RDP;
            // An empty string keeps the boleto label and link hidden in
            // PrincipalUserControl.DefinirCabecalho.
            this.URLBoletoPagueVeloz = string.Empty;
            this.Credentials = new Credentials();
        }

        public string Nome { get; set; }

        public StatusEnum StatusUsuario { get; set; }

        public StatusEnum StatusBase { get; set; }

        public StatusEnum StatusContrato { get; set; }

        public ModoOperacaoEnum ModoOperacao { get; set; }

        public System.DateTime UltimoAcesso { get; set; }

        public Image ImagemUsuario { get; set; }

        public List<UltimoAcesso> UltimosAcessos { get; set; }

        public List<RelatorioFavorito> RelatoriosFavoritos { get; set; }

        public List<AcessoModulo> ModulosDisponiveis { get; set; }

        public List<Youtube> SugestaoYoutube { get; set; }

        public List<Destaque> Destaques { get; set; }

        public Agenda Agenda { get; set; }

        public string URLBoletoPagueVeloz { get; set; }

        public bool IsSupervisor { get; set; }

        /// <summary>
        /// Not set in the constructor, so it starts at 0.
        /// </summary>
        public int TimerRefresh { get; set; }

        public Credentials Credentials { get; set; }
    }
}
