/*
 * Keeps an in-memory list of non-system Horario records for the editor grid and reloads it
 * whenever a company is initialized. Saving writes each edited record through HorarioBiz and
 * leaves the event's collection holding original/saved pairs. The after-save and after-delete
 * handlers use those pairs to update the list and write insert, change or delete log entries.
 */
using System.Collections;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace DFHorario
{
	[RegistroType( typeof(Horario) )]
	internal sealed class HorarioRegistroEditor : ELDETEC.Radar.Windows.RadarRegistroEditor
	{
		internal HorarioBiz HorarioBiz
		{
			// Created on first use with the current company. Later company changes are pushed into
			// this instance by OnInicializouEmpresa rather than creating a new one.
			get => horarioBiz ?? (horarioBiz = new HorarioBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual));
		}
		private HorarioBiz horarioBiz;

		private ArrayList list = new ArrayList();

		public HorarioRegistroEditor()
		{
			ELDETEC.Radar.RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
		{
			// Only an instance that already exists needs updating; if it is null, the getter
			// creates it with the current company.
			if( horarioBiz != null )
				horarioBiz.Empresa = e.Empresa;

			// Wrapper over the shared list, so each call on it takes the list's lock.
			ArrayList items = ArrayList.Synchronized( list );
			items.Clear();
			HorarioFiltro f = new HorarioFiltro();
			f.TrazerHorarioSistema = false;
			items.AddRange( HorarioBiz.Busca( f ) );
		}

		public override object DataSource
		{
			get => ArrayList.Synchronized( list );
		}

		private void OnGravaRegistros( object sender, RegistroEventArgs e )
		{
			RegistroCollection items = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			// Edited and initial arrays are paired by index, so the original at i belongs to the
			// edited record at i.
			for( int i = 0; i < editados.Length; i++ )
			{
				Horario oRegistro = (Horario) editados[i];
				// Grava takes the record by ref, so the stored version (for example with its
				// assigned Id) is what gets paired below.
				HorarioBiz.Grava( ref oRegistro );
				items.Add( new Registro( iniciais[i], oRegistro ) );
			}

			e.Registros.Clear();
			e.Registros.AddRange( items );
		}

		private void OnExcluiRegistros( object sender, RegistroEventArgs e )
		{
			foreach( Registro registro in e.Registros )
				HorarioBiz.Exclui( ((Horario) registro.Inicial).Id );
		}

		private void OnRegistrosExcluidos( object sender, RegistroEventArgs e )
		{
			ArrayList items = ArrayList.Synchronized( list );
			Horario inicialExclusao;
			Horario editadoExclusao;
			int index;
			
			foreach( Registro registro in e.Registros )
			{
				inicialExclusao = (Horario) registro.Inicial;
				editadoExclusao = (Horario) registro.Editado;
				
				// Records not found in the list are skipped and produce no log entry.
				index = items.IndexOf( inicialExclusao );
				
				if( index != -1 )
				{
					items.RemoveAt( index );
					
					LogExclusao( inicialExclusao.GetHashCode(), 
					             RadarLog.TipoProcessoLog.Horario,
					             ELDETEC.Radar.LogDFBiz.CriaMensagem( inicialExclusao, $"({editadoExclusao.Id}), " ) );
				}
			}
		}

		private void OnRegistrosGravados( object sender, RegistroEventArgs e )
		{
			ArrayList items = ArrayList.Synchronized( list );
			Horario inicial;
			Horario editado;
			bool novo;
			int index;
			ELDETEC.Radar.MessageDePara mensagemDePara;
			
			
			foreach( Registro registro in e.Registros )
			{
				inicial = (Horario) registro.Inicial;
				editado = (Horario) registro.Editado;
				// An Id of 0 on the original means the record was not stored before. For example,
				// an original with Id 0 and a saved Id of 5 is logged as an insert with "(5), ".
				novo = inicial.Id == 0;
				
				if( novo )
				{
					items.Add( registro.Editado );
					
					LogInclusao( editado.GetHashCode(),
					             RadarLog.TipoProcessoLog.Horario,
					             ELDETEC.Radar.LogDFBiz.CriaMensagem( editado, $"({editado.Id}), " ) );
				}
				else
				{
					index = items.IndexOf( registro.Inicial );
					
					if( index != -1 )
					{
						// Replacing in place keeps the record's position in the grid. A change log
						// is written only when the de/para message reports a difference.
						items[index] = registro.Editado;

						mensagemDePara = ELDETEC.Radar.LogDFBiz.CriaMensagemDePara( inicial, editado, $"({editado.Id}), " );
						if( mensagemDePara.RegistroFoiAlterado() )
						{
							AlteracaoDePara( inicial, mensagemDePara.De, editado, mensagemDePara.Para );
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes a before entry and an after entry, each keyed by its own record's hash code.
		/// </summary>
		private void AlteracaoDePara( Horario inicial, string textoDe, Horario editado, string textoPara )
		{
			AlteracaoDe( inicial.GetHashCode(),
			             RadarLog.TipoProcessoLog.Horario,
			             textoDe );

			AlteracaoPara( editado.GetHashCode(),
			               RadarLog.TipoProcessoLog.Horario,
			               textoPara );
		}
	}
}
