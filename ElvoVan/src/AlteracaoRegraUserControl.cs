using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using System.Reflection;

namespace ElvoVan
{
	/// <summary>
	/// Panel for the calculation rule. Its rule text box is a payroll type loaded by reflection at
	/// run time, so this file holds no compile-time reference to it.
	/// </summary>
	public class AlteracaoRegraUserControl : AlteracaoUserControl
	{
		private IContainer components;
		/// <summary>
		/// Obtém o atributo assemblyFolhaWindows. Caso ele não tenha sido carregado, lança um erro de negócio.
		/// </summary>
		private Assembly AssemblyFolhaWindows
		{
			// Throws WKBizException instead of returning null, so callers can use the assembly
			// without checking.
			get
			{
				if( this.assemblyFolhaWindows != null )
					return this.assemblyFolhaWindows;
				else
					throw new WKBizException( "Não foi possível encontrar a biblioteca WK.Radar.Folha.Windows.dll" );
			}
		}

		/// <summary>
		/// Obtém o atributo assemblyFolhaObjetos. Caso ele não tenha sido carregado, lança um erro de negócio.
		/// </summary>
		private Assembly AssemblyFolhaObjetos
		{
			get
			{
				if( this.assemblyFolhaObjetos != null )
					return this.assemblyFolhaObjetos;
				else
					throw new WKBizException( "Não foi possível encontrar a biblioteca WK.Radar.Folha.Objetos.dll" );
			}
		}
		#region Variáveis
		/// <summary>
		/// Armazena o assembly de objetos da folha.
		/// </summary>
		private Assembly assemblyFolhaObjetos = null;
		private RadarF4TextBox regraTextBox;
		private Label label17;

		/// <summary>
		/// Armazena o assembly de janelas da folha.
		/// </summary>
		private Assembly assemblyFolhaWindows = null;
		#endregion

		#region Construtores
		public AlteracaoRegraUserControl()
		{
			this.InitializeComponent();
		}
		#endregion

		#region Eventos
		/// <summary>
		/// The rule text box is built here, not in InitializeComponent, because its type exists
		/// only after the payroll assemblies are loaded. Recupera and OnLimpaCampos use the box, so
		/// they depend on this method having run first.
		/// </summary>
		public override void Mostra( ref AlteracaoEvento alteracao )
		{
			this.CarregaAssembliesFolha( ref assemblyFolhaObjetos, ref assemblyFolhaWindows );

			// With true, GetType throws if the type is not in the assembly instead of returning
			// null.
			Type regraTextBoxType = this.AssemblyFolhaWindows.GetType( "ELDETEC.Radar.Folha.Windows.RegraTextBox", true );
			// The box of an earlier call leaves the panel, so the new one is the only one.
			if( this.regraTextBox != null )
				this.regraTextBox.Dispose();
			// The as cast yields null if the created object is not a RadarF4TextBox.
			this.regraTextBox = Activator.CreateInstance( regraTextBoxType ) as RadarF4TextBox;

			this.regraTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.regraTextBox.Location = new Point( 80, 7 );
			this.regraTextBox.Name = "regraTextBox";
			this.regraTextBox.ObjetosSelecionados = null;
			this.regraTextBox.Size = new Size( 300, 20 );
			this.regraTextBox.TabIndex = 0;
			this.Controls.Add( this.regraTextBox );

			// For any other kind of change the box is left empty.
			if( alteracao is AlteracaoEventoRegra )
				this.regraTextBox.Text = ( (AlteracaoEventoRegra)alteracao ).Regra;
		}

		public override void Recupera( ref AlteracaoEvento alteracao )
		{
			// RegraSelecionada is read by name because its declaring type is known only at run
			// time. Only the rule's Nome is stored in the change, empty when no rule is chosen.
			RegraDescricao regra = (RegraDescricao)ReflectionHelper.GetPropertyValue( this.regraTextBox, "RegraSelecionada" );
			( (AlteracaoEventoRegra)alteracao ).Regra = regra != null ? regra.Nome : string.Empty;
		}

		protected override bool OnControleValido()
		{
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			this.regraTextBox.ObjetosSelecionados = null;
			return true;
		}
		#endregion

		#region CarregaAssembliesFolha
		/// <summary>
		/// Carrega os assemblies de janelas e objetos da (modalidade) folha.
		/// </summary>
		private void CarregaAssembliesFolha( ref Assembly assemblyFolhaObjetos, ref Assembly assemblyFolhaWindows )
		{
			// Both assemblies are loaded on every call to Mostra, and the results are kept in the
			// fields behind the two properties.
			this.assemblyFolhaWindows = ReflectionHelper.LoadAssemblyFromGACPartialName( "ELDETEC.Radar.Folha.Windows", "FP" );
			this.assemblyFolhaObjetos = ReflectionHelper.LoadAssemblyFromGACPartialName( "ELDETEC.Radar.Folha.Objetos", "FP" );

			if( this.AssemblyFolhaWindows == null )
				throw new WKBizException( "Não foi possível localizar o assembly 'WK.Radar.Folha.Windows.dll'. É necessário reinstalar o produto" );

			if( this.AssemblyFolhaObjetos == null )
				throw new WKBizException( "Não foi possível localizar o assembly 'WK.Radar.Folha.Objetos.dll'. É necessário reinstalar o produto" );
		}
		#endregion

		#region Outros
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.label17 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(3, 14);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(39, 13);
			this.label17.TabIndex = 34;
			this.label17.Text = "Regra:";
			// 
			// AlteracaoRegraUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label17);
			this.Name = "AlteracaoRegraUserControl";
			this.Size = new System.Drawing.Size(380, 150);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
