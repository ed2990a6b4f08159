/*
 * Converts native configuration records, vectors and headers into managed ELDETEC objects. Each
 * Convert overload allocates a managed object and copies scalar fields through XBase getters or
 * direct field reads. Vectors are walked from First up to, but not including, Last, and each
 * element is passed to the overload for its pointer type. The general export configuration
 * therefore builds its list through the specific-configuration overload, one element at a time.
 */
using System;
using System.Collections.Generic;
using ELDETEC;
using ELDETEC.Radar.Objetos;

public partial class DadosToNet
{
    internal unsafe static CfgExportacaoAutomaticaEspecifico Convert(VALTANODadosCR_CfgExpAutoEspecifico* dados)
	{
		CfgExportacaoAutomaticaEspecifico exportacao = new CfgExportacaoAutomaticaEspecifico();
		exportacao.PonteiroUsuario = XBase.GetPonteiroUsuario(dados);
        exportacao.TipoRelatorio = (ushort)XBase.GetTipoRelatorio(dados);
        return exportacao;
	}

    internal unsafe static CfgExportacaoAutomaticaGeral Convert(VALTANODadosCR_CfgExpAutoGeral* dados)
	{
		CfgExportacaoAutomaticaGeral exportacao = new CfgExportacaoAutomaticaGeral();
		exportacao.PonteiroUsuarioPadrao = XBase.GetPonteiroUsuarioPadrao(dados);
		// The count getter only sets the capacity; the loop below walks the First/Last bounds, so
		// those bounds decide how many entries are added.
		exportacao.ListaCfgEspecifico = new List<CfgExportacaoAutomaticaEspecifico>(XBase.GetQuantidadeCfgEspecifico(dados));
		VectorCfgExpAutoEspecifico* lista = XBase.GetListaCfgEspecifico(dados);
		VALTANODadosCR_CfgExpAutoEspecifico* atual = lista->First;
		VALTANODadosCR_CfgExpAutoEspecifico* fim = lista->Last;

        // Half-open range: when First equals Last the list stays empty.
        while (atual != fim)
		{
			CfgExportacaoAutomaticaEspecifico exportacao2 = Convert(atual);
			exportacao.ListaCfgEspecifico.Add(exportacao2);
			atual++;
		}
		return exportacao;
	}

    internal unsafe static Municipio[] Convert(CListaSindicatos* listaMunicipios)
	{
		// Typed pointer subtraction counts elements, not bytes; for example, Last minus First of 3
		// gives an array of 3 slots.
		Municipio[] array = new Municipio[(uint)(listaMunicipios->Last - listaMunicipios->First)];
		int num2 = 0;
		// The bound is recomputed from the vector on every pass, so it always matches the array
		// length allocated above.
		while (num2 < (uint)(listaMunicipios->Last - listaMunicipios->First))
		{
			Municipio municipio = Convert(listaMunicipios->First + num2);
			array[num2] = municipio;
			num2++;
		}
		return array;
	}

    internal unsafe static Grade Convert(_REG_NOME_GRADE_ps* dados)
	{
		Grade grade = new Grade();
        grade.Id = dados->Id;
        // Passes the address of the embedded field, so the string converter reads the record in
        // place.
        grade.Codigo = XBase.DeclaracaoToString(&dados->Codigo);
        grade.Descricao = XBase.Nome100ISOToString(&dados->Descricao);
        return grade;
	}

    internal unsafe static DefinicaoProcessoIEx Convert(CIEHeader* dados)
	{
		DefinicaoProcessoIEx definicaoProcessoIEx = new DefinicaoProcessoIEx();
		definicaoProcessoIEx.Id = XBase.GetId(dados);
		definicaoProcessoIEx.Inativo = XBase.GetInativo(dados);
		VectorCIECampoExtra* campos = &dados->aryCampos;
		definicaoProcessoIEx.Campos = new DefinicaoProcessoIEx.DefinicaoCampoExtra[(uint)(campos->Last - campos->First)];
		// The long index is compared against the same element count used to size the Campos array.
		long num = 0L;
		while (num < (uint)(campos->Last - campos->First))
		{
			DefinicaoProcessoIEx.DefinicaoCampoExtra definicaoCampoExtra = Convert(campos->First + num);
			definicaoProcessoIEx.Campos[num] = definicaoCampoExtra;
			num += 1L;
		}
		return definicaoProcessoIEx;
	}
}
