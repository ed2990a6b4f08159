using System;

using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar;
using WK.Remoting;

namespace FPCalcProv
{
	#region CalculoProvisaoTag	
	/// <summary>
	/// Dados auxiliares do cálculo de provisão.
	/// </summary>
	class CalculoProvisaoTag
	{
		#region private

		/// <summary>
		/// Required at construction and never null afterwards; the save handler reads it from the
		/// tag and attaches it to each calculation's event listener.
		/// </summary>
		private RemoteEventHandler remoteEventHandler;
		private CalculoProvisao calculoProvisao;
		
		/// <summary>
		/// Fixed at construction; copied into ParametrosCalculoProvisao.ManterValoresAlterados
		/// before every calculation, so a tag cannot switch this mid-save.
		/// </summary>
		private bool manterValores;
		#endregion
		
		/// <summary>Obtém ou define o cálculo de provisão para o qual será realizado o cálculo.</summary>
		public CalculoProvisao CalculoProvisao
		{
			get
			{
				return calculoProvisao;
			}
			set
			{
				this.calculoProvisao = value;
			}
		}
		
		/// <summary>
		/// Inicilaiza uma nova instância da classe CalculoProvisaoTag.
		/// </summary>
		public CalculoProvisaoTag(RemoteEventHandler remoteEventHandler, bool manterValores)
		{
			if (remoteEventHandler == null)
			{
				throw new ArgumentNullException("remoteEventHandler");
			}
			this.remoteEventHandler = remoteEventHandler;
			this.manterValores = manterValores;
		}

		/// <summary>
		/// Obtém o RemoteEventHandler utilizado no cálculo.
		/// </summary>
		public RemoteEventHandler RemoteEventHandler
		{
			get
			{
				return this.remoteEventHandler;
			}
		}

		/// <summary>
		/// Obtém se os valores alterados devem ser mantidos.
		/// </summary>
		public bool ManterValores
		{
			get
			{
				return this.manterValores;
			}
		}
	}
	#endregion

	/// <summary>
	/// Tag for a calculation run across the selected companies; the save handler branches on this
	/// type to run the collective calculation instead of the single one.
	/// </summary>
	class CalculoProvisaoEmpresasTag : CalculoProvisaoTag
	{
		#region private
		private ResultadoProvisao[] resultados;
		private AbreEmpresaResult[] empresasSelecionadas;
		#endregion

		/// <summary>
		/// Obtém ou define os resultados do cáculo coletivo.
		/// </summary>
		public ResultadoProvisao[] Resultados
		{
			get
			{
				return resultados;
			}

			set
			{
				resultados = value;
			}
		}

		/// <summary>
		/// Obtém as empresas selecionadas.
		/// </summary>
		public AbreEmpresaResult[] Empresas
		{
			get
			{
				return this.empresasSelecionadas;
			}
		}

		#region construtor
		public CalculoProvisaoEmpresasTag(RemoteEventHandler remoteEventHandler, AbreEmpresaResult[] empresas, bool manterValores) : base(remoteEventHandler, manterValores)
		{
			// Stored as passed, with no null check; the save handler enumerates it, so a null
			// array fails there rather than here.
			this.empresasSelecionadas = empresas;
		}
		#endregion
	}

	/// <summary>
	/// Tag for a calculation on the currently open company only; the save handler stores that
	/// company's result in Resultado.
	/// </summary>
	class CalculoProvisaoUnicaTag : CalculoProvisaoTag
	{	
		#region private
		private ResultadoProvisao resultadoProvisao;
		#endregion

		/// <summary>
		/// Obtém ou define o resultado do cáculo relativo à empresa atual.
		/// </summary>
		public ResultadoProvisao Resultado
		{
			get
			{
				return resultadoProvisao;
			}

			set
			{
				resultadoProvisao = value;
			}
		}

		#region construtor
		public CalculoProvisaoUnicaTag(RemoteEventHandler remoteEventHandler, bool manterValores) : base(remoteEventHandler, manterValores)
		{
		}
		#endregion
	}
}
