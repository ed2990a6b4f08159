/*
 * Holds the settings and results that travel with a calculation run. The base tag keeps a required
 * remote event handler, a keep-altered-values flag and a simulation flag. One subclass adds
 * selected companies and an array of results; the other adds a single result, employee ids to
 * remove and optional integration data. Results start null and are filled in later through their
 * setters.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.IntegracoesHelper;
using WK.Remoting;

namespace FPCalc
{
	class CalculoTag
	{
		readonly RemoteEventHandler remoteEventHandler;
		readonly bool manterValores;

		public CalculoTag(RemoteEventHandler remoteEventHandler, bool manterValores, bool simulado)
		{
			// Rejecting null here means RemoteEventHandler never returns null on a constructed
			// tag.
			if (remoteEventHandler == null)
			{
				throw new ArgumentNullException("remoteEventHandler");
			}
			this.remoteEventHandler = remoteEventHandler;
			this.manterValores = manterValores;
			this.Simulado = simulado;
		}

		public RemoteEventHandler RemoteEventHandler
		{
			get { return this.remoteEventHandler; }
		}

		public bool ManterValoresAlterados
		{
			get { return this.manterValores; }
		}

		/// <summary>
		/// Unlike the other flag, this one can change after construction.
		/// </summary>
		public bool Simulado { get; set; }
	}

	class CalculoMultiEmpresasTag : CalculoTag
	{
		ResultadoCalculo[] resultadoCalculo;
		readonly AbreEmpresaResult[] empresasSelecionadas;

		public CalculoMultiEmpresasTag(RemoteEventHandler remoteEventHandler, AbreEmpresaResult[] empresas, bool manterValores, bool simulado)
			: base(remoteEventHandler, manterValores, simulado)
		{
			// The caller's array reference is stored uncopied, and null is accepted.
			this.empresasSelecionadas = empresas;
		}

		public ResultadoCalculo[] Resultados
		{
			get { return this.resultadoCalculo; }
			set { this.resultadoCalculo = value; }
		}
		public AbreEmpresaResult[] Empresas
		{
			get { return this.empresasSelecionadas; }
		}
	}

	class CalculoEmpresaUnicaTag : CalculoTag
	{
		ResultadoCalculo resultadoCalculo;
		readonly uint[] idsFuncionariosRemover;

		public CalculoEmpresaUnicaTag(RemoteEventHandler remoteEventHandler, uint[] idsFuncionariosRemover, bool manterValores, bool simulado, DadosIntegracao dadosIntegracao = null)
			: base(remoteEventHandler, manterValores, simulado)
		{
            // If null is passed, the field simply stays null, so IdsFuncionariosRemover returns
            // null.
            if (idsFuncionariosRemover != null)
                this.idsFuncionariosRemover = idsFuncionariosRemover;
			// When this argument is omitted, DadosIntegracao starts as null.
			this.DadosIntegracao = dadosIntegracao;
		}

		public ResultadoCalculo Resultado
		{
			get { return this.resultadoCalculo; }
			set { this.resultadoCalculo = value; }
		}

		public uint[] IdsFuncionariosRemover
		{
			get { return this.idsFuncionariosRemover; }
		}

		public DadosIntegracao DadosIntegracao { get; set; }
	}
}
