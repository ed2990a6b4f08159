/*
 * Abstract base for averages report forms. It forwards five flags to SelecaoLeiauteForm, with the
 * last two fixed to false, and requires subclasses to supply a MediaFiltroRel filter and a
 * FuncaoDocumento key.
 */
using ELDETEC.Radar.Folha.Biz.Relatorio;
using Folha.Relatorios;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace Folha.Relatorios
{
	internal abstract class SelecaoLeiauteMedias : SelecaoLeiauteForm
	{
		public SelecaoLeiauteMedias(bool comTabControl, bool tabFiltro, bool tabSelecao, bool tabModelos, bool relatorioTemExportacaoAutomatica)
			: base(comTabControl, tabFiltro, tabSelecao, tabModelos, relatorioTemExportacaoAutomatica, false, false)
		{
		}
		public abstract MediaFiltroRel Filtro
		{
			get;
			set;
		}

         public abstract string FuncaoDocumento 
         {
             get;
         }

    }
}
