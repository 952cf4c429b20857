/*
 * Converts a Datevalue-format prior adjustment file into an .a0 file in the log folder under the
 * X-12 directory. The constructor creates that folder and derives the base file name, and for
 * Datevalue input it calls Datevalue. Datevalue fills the shared StringBuilder with a header
 * naming the series, a dashed line and one line per data row. For other formats the constructor
 * writes nothing.
 */
using System;
using System.Text;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    public class CreateX12save
    {
        public string sFullFileName = "";
        public string sFileName = "";
        public string sX12Dir = "";
        StringBuilder sb;
        public CreateX12save( string pFullFileName, string pX12Dir,  string pFormat, string pStart, string pName )
        {
            DirectoryInfo od = new DirectoryInfo( pX12Dir + @"log\" );
            if ( !od.Exists )
                od.Create();
            sb = new StringBuilder();
            sFullFileName = pFullFileName;
            sX12Dir = pX12Dir;
            // The base name lies between the last backslash and the last period, so
            // C:\data\ser.dat gives ser; the path needs both characters.
            sFileName = pFullFileName.Substring( pFullFileName.LastIndexOf(@"\") + 1,pFullFileName.LastIndexOf(".") - pFullFileName.LastIndexOf(@"\") -1 );
            if ( pFormat.ToUpper() == "DATEVALUE" )
                Datevalue();

        }

        public void Datevalue()
        {
            
            FileInfo od = new FileInfo( sFullFileName );
            if ( od.Exists )
            {
                sb.Append( "date   " );
                sb.Append( sFileName );
                sb.Append( "\n" );
                sb.Append( "------\t-----------------------" );
                sb.Append( "\n" );
                TextReader tr = od.OpenText( );
                string sRead = tr.ReadToEnd( );
                tr.Close( );
                char[] sSplitchar = new char[] { '\n' };
                string[] sValues = sRead.Split( sSplitchar );
                string sValue = "";
                string[] sValuePairs;
                for ( int i = 0; i < sValues.Length ; i++ )
                {
					
					if( sValues[i] != "" && sValues[i]!=null )
					{					            
						sValue = sValues[i];
		                
						sValue = sValue.Replace("\t"," ");
						sValue = sValue.Replace("\r"," ");
						
						// Tabs and carriage returns were turned into spaces. Collapsing runs of
						// spaces makes Split yield one field per token.
						while ( sValue.IndexOf( "  " )  > 0 )
						{				
							sValue = sValue.Replace( "  ", " " );
						}
						
						char[] sPairChar = new char[] { ' ' };
						sValuePairs = sValue.Split( sPairChar );
						if( sValuePairs[0].Trim() != "" )
						{

							// The first two fields are joined and the third is written in
							// scientific notation, so the row 1995 1 100.5 becomes 19951
							// 1.005000000000000E+02. Each row needs at least three fields.
							sb.Append( sValuePairs[0].Trim().ToString() );
							sb.Append( sValuePairs[1].Trim().ToString() );
							sb.Append( " " );
							sb.Append( String.Format( "{0:0.000000000000000E+00}", decimal.Parse(sValuePairs[2]) ) );
							sb.Append( "\n" );
						
						}
					}
                }

                // save the created a0 file in the log folder
                StreamWriter sw = new StreamWriter( sX12Dir + @"log\" + sFileName + ".a0" );
                sw.Write( sb.ToString() );
                sw.Close();

            }

        }
    }
}
