/*
 * Connects native callers to the Open XML SDK spreadsheet classes: callers pass a path and
 * workbook data as raw pointers and get back an integer status code instead of an exception.
 * Create runs CreateSpreadSheet and then WriteCell, and Read runs ReadAllObjects. Each closes
 * m_Document, disposes it in a finally block, turns each exception type into a status code and
 * keeps the stack trace in m_sErro. AddBorder and the string overload of GetNumberFormatID add
 * stylesheet entries on demand and cache their ids by content. Those caches and their counters
 * live on the instance and are set only by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using NativeInterop;

//http://msdn.microsoft.com/en-us/library/office/bb448854.aspx
//http://msdn.microsoft.com/en-us/library/office/ff478154.aspx

public partial class VALTANOOpenXMLDocument
{
	/// <summary>
	/// Status codes returned by Create and Read: zero means success and each failure constant is a
	/// distinct negative number. Read returns WKLERROR_INVALID_PATH for both a missing directory
	/// and a missing file.
	/// </summary>
	private const int WKLERROR_SUCCESS = 0;
	private const int WKLERROR_INVALID_PARAMTER = -2130179622;
	private const int WKLERROR_INVALID_PATH = -2130178906;
	private const int WKLERROR_UNABLE_TO_OPEN_DOCUMENT = -2130178907;
	private const int WKLERROR_INVALID_OPERATION = -2130178903;
	private const int WKLERROR_SERIAL_NUMBER_NOT_FOUND = -2130178902;
	private const int WKLERROR_LOAD_DATA_FILE_FORMAT = -2130178901;
	private const int WKLERROR_LOAD_DATA_INVALID_FORMAT = -2130178900;
	private const int WKLERROR_LOAD_DATA_FAILED = -2130178899;
	private const int WKLERROR_INVALID_FONTSTYLE = -2130178897;
	private const int WKLERROR_ACCESS_DENIED = -2147205424;
	private const int WKLERROR_UNSUCCESSFUL = -2147161504;

	/// <summary>
	/// Bit flags that AddBorder reads from a cell; several can be set at once. The four higher
	/// flags replace the thin edge set by a lower flag with a thick one.
	/// </summary>
	private const uint CELL_BORDER_EDGE_LEFT = 1;
	private const uint CELL_BORDER_EDGE_RIGHT = 2;
	private const uint CELL_BORDER_EDGE_TOP = 4;
	private const uint CELL_BORDER_EDGE_BOTTOM = 8;
	private const uint CELL_BORDER_TOP_LEFT = 16;
	private const uint CELL_BORDER_TOP_RIGHT = 32;
	private const uint CELL_BORDER_BOTTOM_LEFT = 64;
	private const uint CELL_BORDER_BOTTOM_RIGHT = 128;

	/// <summary>
	/// Package opened by the create or read path; Create and Read close it and then dispose it in
	/// their finally blocks.
	/// </summary>
	private SpreadsheetDocument m_Document ;
	private WorkbookPart m_WorkbookPart;
	private WorksheetPart m_WorksheetPart;
	private SheetData m_SheetData;
	private Sheets m_Sheets;
	private Sheet m_Sheet;
	/// <summary>
	/// Text of the last failure: Create stores the stack trace plus the message, Read stores the
	/// stack trace only.
	/// </summary>
	private string m_sErro;

	/// <summary>
	/// Next custom number format id. It starts at 164 because SpreadsheetML reserves lower ids for
	/// built-in formats; the dictionary maps each format string to the id it was given.
	/// </summary>
	private int m_iNumberFormatID;
	private readonly Dictionary<string, int> m_RelationshipDictionaryCustomFormatID ;

	/// <summary>
	/// Next border id. It starts at 1 because index 0 is the empty default Border that AddBorder
	/// creates first; the dictionary maps a cell's border flags to their assigned id.
	/// </summary>
	private int m_iBorderID ;
	private readonly Dictionary<int, int> m_RelationshipDictionaryBorderID ;

	private readonly Dictionary<Tuple<int,int,int,int,int,int>, int> m_RelationshipDictionaryCellFormatID;

	private int m_iSharedStringIndex ;	
	private readonly Dictionary<string, int> m_RelationshipDictionarySharedStringID;



	private System.Collections.Generic.List<DocumentFormat.OpenXml.Spreadsheet.Columns> m_plistColumns ;


	public VALTANOOpenXMLDocument()
	{
		m_iNumberFormatID = 164;
		m_RelationshipDictionaryCustomFormatID = new Dictionary<string, int>();
		m_iBorderID = 1 ;
		m_RelationshipDictionaryBorderID = new Dictionary<int, int>();
		m_RelationshipDictionaryCellFormatID = new Dictionary<Tuple<int,int,int,int,int,int>, int>();
		m_iSharedStringIndex = 0;	
		m_RelationshipDictionarySharedStringID = new Dictionary<string, int>();	
		m_plistColumns = null ;
	}



	/// <summary>
	/// The catch order matters: DirectoryNotFoundException derives from IOException, so it must
	/// come first, and C# rejects a catch that an earlier base-type catch makes unreachable.
	/// </summary>
	public unsafe int Create(NativeObject* caminhoArquivo, VALTANODadosCR_WorkBook* dadosWorkBook )
	{ 
		try
		{
			try
			{
				CreateSpreadSheet(caminhoArquivo, dadosWorkBook);
				WriteCell(dadosWorkBook);
				// The package is closed here on success and disposed below if an exception occurs.
				m_Document.Close();
			}
			finally
			{
				// The null check covers a failure thrown before the package was assigned.
				if (m_Document != null)
					m_Document.Dispose();
			}
			return WKLERROR_SUCCESS;
		}
		catch (DirectoryNotFoundException e)
		{
			// The message follows the stack trace after a line break, so the caller gets both in
			// one string.
			m_sErro = e.StackTrace ; 
			m_sErro = m_sErro + "\r\n " + e.Message ;			
			return WKLERROR_INVALID_PATH;
		}
		catch (IOException e)
		{			
			m_sErro = e.StackTrace ; 
			m_sErro = m_sErro + "\r\n " + e.Message ;			
			return WKLERROR_UNABLE_TO_OPEN_DOCUMENT;
		}	
		catch (UnauthorizedAccessException e)
		{
			m_sErro = e.StackTrace ; 
			m_sErro = m_sErro + "\r\n " + e.Message ;			
			return WKLERROR_ACCESS_DENIED;
		}
		catch (InvalidOperationException e)
		{
			m_sErro = e.StackTrace ; 
			m_sErro = m_sErro + "\r\n " + e.Message ;			
			return WKLERROR_INVALID_OPERATION;
		}	
		catch(ArgumentException e)
		{			
			m_sErro = e.StackTrace ; 
			m_sErro = m_sErro + "\r\n " + e.Message ;
			// Only an ArgumentException whose ParamName is exactly "Font" maps to the font-style
			// code; every other argument error is reported as unsuccessful.
			if(e.ParamName == "Font")
				return WKLERROR_INVALID_FONTSTYLE;
			else
				return WKLERROR_UNSUCCESSFUL;
		}
		catch (NullReferenceException e)
		{
			m_sErro = e.StackTrace ; 
			m_sErro = m_sErro + "\r\n " + e.Message ;
			return WKLERROR_SERIAL_NUMBER_NOT_FOUND;
		}
		catch (Exception e)
		{
			m_sErro = e.StackTrace ; 
			m_sErro = m_sErro + "\r\n " + e.Message ;			
			return WKLERROR_UNSUCCESSFUL;
		}
	}

	/// <summary>
	/// Uses the same close-then-dispose pattern as Create but its own mapping.
	/// FileNotFoundException and DirectoryNotFoundException both derive from IOException, so they
	/// are caught ahead of it.
	/// </summary>
	public unsafe int Read(NativeObject* caminhoArquivo, VALTANODadosCR_WorkBook* dadosWorkBook )
	{
		try
		{
			try
			{
				this.ReadAllObjects(caminhoArquivo, dadosWorkBook);
				this.m_Document.Close();
			}
			finally
			{
				if (this.m_Document != null)
					this.m_Document.Dispose();
			}
			return WKLERROR_SUCCESS;
		}
		catch (NullReferenceException e)
		{
			m_sErro = e.StackTrace ; 
			return WKLERROR_SERIAL_NUMBER_NOT_FOUND;					
		}
		catch (ArgumentOutOfRangeException e)
		{
			// An out-of-range index raised while reading becomes the invalid-parameter code.
			m_sErro = e.StackTrace ; 
			return WKLERROR_INVALID_PARAMTER;					
		}
		catch (DirectoryNotFoundException e)
		{
			m_sErro = e.StackTrace ; 			
			return WKLERROR_INVALID_PATH;
		}
		catch (FileNotFoundException e)
		{
			m_sErro = e.StackTrace ; 
			return WKLERROR_INVALID_PATH;
		}
		catch (IOException e)
		{			
			m_sErro = e.StackTrace ; 
			return WKLERROR_UNABLE_TO_OPEN_DOCUMENT;
		}	
		catch (UnauthorizedAccessException e)
		{
			m_sErro = e.StackTrace ; 
			return WKLERROR_ACCESS_DENIED;
		}
		catch (FileFormatException e)
		{
			m_sErro = e.StackTrace ; 			
			return WKLERROR_LOAD_DATA_FILE_FORMAT;
		}
		catch (InvalidOperationException e)
		{
			// Here an InvalidOperationException means a failed data load, whereas Create maps it
			// to the invalid-operation code.
			m_sErro = e.StackTrace ; 			
			return WKLERROR_LOAD_DATA_FAILED;
		}
		catch (OpenXmlPackageException e)
		{
			m_sErro = e.StackTrace ; 			
			return WKLERROR_LOAD_DATA_INVALID_FORMAT;
		}
		catch (Exception e)
		{
			m_sErro = e.StackTrace ; 			
			return WKLERROR_UNSUCCESSFUL;
		}
	}

 
	/// <summary>
	/// Gives columns 1 through 5000 the width that dWidth points to, using a single Column element;
	/// dWidth must point to a valid double. The Columns block goes before m_SheetData because the
	/// worksheet schema expects column definitions ahead of the sheet data.
	/// </summary>
	private unsafe void SetTamanhoTodasColunas(double* dWidth)
	{
		Columns columns = new Columns() ;		
		Column column = SetTamanhoColuna(*dWidth, 1, 5000);
		m_WorksheetPart.Worksheet.InsertBefore<Columns>(columns, m_SheetData );		
		columns.AppendChild<Column>(column);

	}

	/// <summary>
	/// Min and Max are inclusive 1-based column numbers, so (12.5, 1, 5000) covers the first 5000
	/// columns. CustomWidth marks the width as set explicitly. A negative argument wraps when cast
	/// to uint; for example, -1 becomes 4294967295.
	/// </summary>
	private Column SetTamanhoColuna(double dWdith, int lColunaInicial, int lColunaFinal )
	{
		Column column ;
		column = new Column() ;		
		column.Min = (uint)lColunaInicial;
		column.Max = (uint)lColunaFinal;
		column.Width = dWdith;
		column.CustomWidth = true;
		return column;
	}

	
	/// <summary>
	/// Returns the Borders index that matches the cell's border flags. It builds and caches a
	/// Border the first time each flags value appears and returns 0 for a cell with no flags.
	/// </summary>
	private unsafe int AddBorder(Stylesheet stylesheet, VALTANODadosCR_Cell* dadosCell)
	{

		// On first use, creates the Borders list with one empty Border so that index 0 means no
		// border.
		if(stylesheet.Borders == null)
		{					
			Border aBorder;
			DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder ;
			DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder;
			DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder ;
			DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder;

			aBorder = new Border();
			stylesheet.Borders = new Borders();		
			leftBorder = new LeftBorder();
			rightBorder = new RightBorder();
			topBorder = new TopBorder();
			bottomBorder = new BottomBorder();
			aBorder.AppendChild(leftBorder);
			aBorder.AppendChild(rightBorder);
			aBorder.AppendChild(topBorder);
			aBorder.AppendChild(bottomBorder);
			stylesheet.Borders.AppendChild(aBorder);


		} 


		if(Module1.GetCellBorderFlags(dadosCell) == 0)
		{
			return 0;
		}

		// A flags value seen before returns its cached id, so cells with the same borders share
		// one Border entry.
		if( m_RelationshipDictionaryBorderID.ContainsKey((int)(Module1.GetCellBorderFlags(dadosCell))) )
		{
			return m_RelationshipDictionaryBorderID[(int)(Module1.GetCellBorderFlags(dadosCell))];
		} 
		// The id is registered before the Border is built; it is the current m_iBorderID, which is
		// returned and then incremented below.
		m_RelationshipDictionaryBorderID.Add((int)(Module1.GetCellBorderFlags(dadosCell)), m_iBorderID);

		Border bdBorder = new Border();
		DocumentFormat.OpenXml.Spreadsheet.LeftBorder leftBorder1 = null;
		DocumentFormat.OpenXml.Spreadsheet.RightBorder rightBorder1 = null;
		DocumentFormat.OpenXml.Spreadsheet.TopBorder topBorder1 = null;
		DocumentFormat.OpenXml.Spreadsheet.BottomBorder bottomBorder1 = null;
		
		uint ulborder = Module1.GetCellBorderFlags(dadosCell);
		if( ulborder != 0)
		{
			// The thin checks run before the thick ones, so a thick flag overrides the same side.
			// Flags 5 (1|4) give a thin left and top, while flags 24 (8|16) give a thin bottom and
			// a thick left.
			if((ulborder & CELL_BORDER_EDGE_LEFT) == CELL_BORDER_EDGE_LEFT)
			{
				leftBorder1 = new LeftBorder() ;
				leftBorder1.Style = BorderStyleValues.Thin;
			}
			if((ulborder & CELL_BORDER_EDGE_RIGHT) == CELL_BORDER_EDGE_RIGHT)
			{
				rightBorder1 = new RightBorder();
				rightBorder1.Style = BorderStyleValues.Thin;
			}
			if((ulborder & CELL_BORDER_EDGE_TOP) == CELL_BORDER_EDGE_TOP)
			{
				topBorder1 = new TopBorder();
				topBorder1.Style = BorderStyleValues.Thin;
			}
			if((ulborder & CELL_BORDER_EDGE_BOTTOM) == CELL_BORDER_EDGE_BOTTOM)
			{
				bottomBorder1 = new BottomBorder();
				bottomBorder1.Style = BorderStyleValues.Thin;
			}
			if((ulborder & CELL_BORDER_TOP_LEFT) == CELL_BORDER_TOP_LEFT)
			{
				leftBorder1 = new LeftBorder() ;
				leftBorder1.Style = BorderStyleValues.Thick;
			}
			if((ulborder & CELL_BORDER_TOP_RIGHT) == CELL_BORDER_TOP_RIGHT)
			{
				rightBorder1 = new RightBorder();
				rightBorder1.Style = BorderStyleValues.Thick;
			}
			if((ulborder & CELL_BORDER_BOTTOM_LEFT) == CELL_BORDER_BOTTOM_LEFT)
			{
				topBorder1 = new TopBorder();
				topBorder1.Style = BorderStyleValues.Thick;
			}
			if((ulborder & CELL_BORDER_BOTTOM_RIGHT) == CELL_BORDER_BOTTOM_RIGHT)
			{
				bottomBorder1 = new BottomBorder();
				bottomBorder1.Style = BorderStyleValues.Thick;
			}
		}
						

		// Sides are appended as left, right, top, bottom, the child order the border schema
		// requires.
		bdBorder.AppendChild(leftBorder1);
		bdBorder.AppendChild(rightBorder1);
		bdBorder.AppendChild(topBorder1);
		bdBorder.AppendChild(bottomBorder1);		
		stylesheet.Borders.AppendChild(bdBorder);



		// The id matches this Border's position only if every entry after the default was added
		// here. With the default at 0, the first new Border is appended at 1 and gets id 1.
		int iIndex = m_iBorderID ;
		m_iBorderID ++ ;
		return iIndex;
	}


	/// <summary>
	/// Maps a CellFormats index to a number-format kind. It copies the CellFormat elements into a
	/// list and reads the entry at lCellStyle, returning LEGACY_F2 for id 1, LEGACY_F3 for id 2 and
	/// BUILTIN otherwise. An index past the end throws ArgumentOutOfRangeException.
	/// </summary>
	private EFormatacaoNumero GetNumberFormatID(int lCellStyle)
	{		
		System.Collections.Generic.List<CellFormat> cfList = new System.Collections.Generic.List<CellFormat>(m_WorkbookPart.WorkbookStylesPart.Stylesheet.CellFormats.Descendants<CellFormat>());		
		uint ulNumberFormat = 	(uint)cfList[lCellStyle].NumberFormatId;		
		if(ulNumberFormat == 1)
			return EFormatacaoNumero.LEGACY_F2;		
		else if(ulNumberFormat == 2)
			return EFormatacaoNumero.LEGACY_F3;		
		return EFormatacaoNumero.BUILTIN;
		
	}

	/// <summary>
	/// Returns the id for a custom format string, or 0 when the native buffer is empty. New strings
	/// get consecutive ids from 164, so "0.000", then "#,##0", then "0.000" again yield 164, 165
	/// and 164.
	/// </summary>
	private unsafe int GetNumberFormatID(Stylesheet stylesheet, NativeObject* sFormatoPersonalizado)
	{
		if(Module1.IsAtlBufferEmpty((NativeText*)sFormatoPersonalizado))
			return 0;

		//http://msdn.microsoft.com/en-us/library/ee559368.aspx
		string sKeyPersonalizado = new string(Module1.GetAtlBufferPointer((NativeText*)sFormatoPersonalizado));
		if(m_RelationshipDictionaryCustomFormatID.ContainsKey(sKeyPersonalizado))
			return m_RelationshipDictionaryCustomFormatID[sKeyPersonalizado];		

		m_RelationshipDictionaryCustomFormatID.Add(sKeyPersonalizado, m_iNumberFormatID);

		NumberingFormat nwPersonalizado ;	
		// The NumberingFormats list is created only when the first custom format is added.
		if(stylesheet.NumberingFormats == null)
		{
			stylesheet.NumberingFormats = new NumberingFormats() ;
		}			
		nwPersonalizado = new NumberingFormat();
		//http://msdn.microsoft.com/en-us/library/ee537243.aspx
		nwPersonalizado.NumberFormatId =(uint)m_iNumberFormatID;

		nwPersonalizado.FormatCode = new string(Module1.GetAtlBufferPointer((NativeText*)sFormatoPersonalizado));


		stylesheet.NumberingFormats.AppendChild(nwPersonalizado);

		int iIndex = m_iNumberFormatID ;
		m_iNumberFormatID ++ ;
		return iIndex;
	}

	/// <summary>
	/// Returns the stylesheet already attached to the styles part, so m_WorkbookPart and its
	/// WorkbookStylesPart must be set first.
	/// </summary>
	private Stylesheet GetStylesheet()
	{		
		return m_WorkbookPart.WorkbookStylesPart.Stylesheet;						
	}

}
