internal partial class Module1
{
	/// <summary>
	/// The cast converts by underlying numeric value, so each EAlinhamentoHorizontal member must
	/// have the same number as the HorizontalAlignmentValues member it stands for.
	/// </summary>
	internal static DocumentFormat.OpenXml.EnumValue<DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues> ToOpenXmlValue(EAlinhamentoHorizontal eAlinhamento)
	{
		return (DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues)eAlinhamento;
	}

	/// <summary>
	/// Maps each vertical alignment by name rather than by number.
	/// </summary>
	internal static DocumentFormat.OpenXml.EnumValue<DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues> ToOpenXmlValue(EAlinhamentoVertical eAlinhamento)
	{
		switch (eAlinhamento)
		{
		case EAlinhamentoVertical.Superior:
			return DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Top;
		case EAlinhamentoVertical.Centro:
			return DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Center;
		case EAlinhamentoVertical.Inferior:
			return DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Bottom;
		}
		// Any value not matched above falls back to Bottom.
		return DocumentFormat.OpenXml.Spreadsheet.VerticalAlignmentValues.Bottom;
	}

	/// <summary>
	/// Like the horizontal overload, this relies on ETipo and CellValues sharing numeric values.
	/// </summary>
	internal static DocumentFormat.OpenXml.EnumValue<DocumentFormat.OpenXml.Spreadsheet.CellValues> ToOpenXmlValue(ETipo eTipoCelula)
	{
		return (DocumentFormat.OpenXml.Spreadsheet.CellValues)eTipoCelula;
	}

	/// <summary>
	/// Removes only adjacent entries with the same row and column, dropping the earlier one.
	/// </summary>
	internal unsafe static void RemoveDuplicateCells(VALTANOTrataDadosSpreadsheet* self, VALTANODadosCR_Sheet* dadosSheet)
	{
		// The count is re-read on every pass because removals shrink it, and fewer than two
		// entries skip the loop.
		long current = 0L;
		if (0L < GetSheetRowCount(dadosSheet) - 1)
		{
			long next = 1L;
			do
			{
				if (GetRowIndex(GetCellPosition(GetSheetCellIndex(dadosSheet, current))) == GetRowIndex(GetCellPosition(GetSheetCellIndex(dadosSheet, next))) && GetColumnIndex(GetCellPosition(GetSheetCellIndex(dadosSheet, current))) == GetColumnIndex(GetCellPosition(GetSheetCellIndex(dadosSheet, next))))
				{
					RemoveSheetRow(dadosSheet, current);
					// Stepping both indices back makes the increments below revisit the same
					// positions. For example, with A1, A1, B1, index 0 is removed, and the next
					// pass compares the remaining A1 with B1.
					current--;
					next--;
				}
				current++;
				next++;
			}
			while (current < GetSheetRowCount(dadosSheet) - 1);
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsCellLess(c.__l2.fh* self, VALTANODadosCR_Cell* dadosCellA, VALTANODadosCR_Cell* dadosCellB)
	{
		// Column-major ordering: the column decides first, and the row only breaks ties, so equal
		// positions return false.
		if (GetColumnIndex(GetCellPosition(dadosCellA)) < GetColumnIndex(GetCellPosition(dadosCellB)))
		{
			return true;
		}
		if (GetColumnIndex(GetCellPosition(dadosCellA)) > GetColumnIndex(GetCellPosition(dadosCellB)))
		{
			return false;
		}
		return GetRowIndex(GetCellPosition(dadosCellA)) < GetRowIndex(GetCellPosition(dadosCellB));
	}

	internal unsafe static void GetMaxUsedRowColumn(VALTANOTrataDadosSpreadsheet* self, VALTANODadosCR_Sheet* dadosSheet, int* iLinha, int* iColuna)
	{
		// Both results are written through iLinha and iColuna by a fresh document helper.
		new VALTANOOpenXMLDocument().GetMaiorLinhaColunaUtilizada(dadosSheet, iLinha, iColuna);
	}

	internal unsafe static void SheetToString(VALTANOTrataDadosSpreadsheet* self, VALTANODadosCR_WorkBook* dadosWorkbook, sbyte* cDelimitador, CStringArray* asLinhas, NativeInterop.NativeObject* sPrefixo)
	{
		new VALTANOOpenXMLDocument().PlanilhaParaString(dadosWorkbook, cDelimitador, asLinhas, sPrefixo);
	}
}
