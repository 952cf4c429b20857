/*
 * Loads a text file of name-colon-value lines into this name-value collection, first storing the
 * file's base name under "filename". The constructor reads the whole file and splits it into
 * lines. It passes each name and value pair to Fixit, which rewrites both in place, then to
 * GetGoodName before adding the pair. Nothing is added when the file does not exist.
 */
#region Using statements

using System;
using System.Collections.Specialized;
using System.IO;

#endregion

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public class ReadUDG: NameValueCollection
	{
		public ReadUDG( string pFileName)
		{
			FileInfo fi = new FileInfo( pFileName);
			if( fi.Exists)
			{
				// Keeps the text after the last slash or backslash, so "dir/run.udg" becomes
				// "run.udg" and then "run" below; with no separator, -1 plus 1 keeps the whole
				// string.
				pFileName = pFileName.Substring( pFileName.LastIndexOfAny( new char[] { '\\', '/' }) + 1);
				if( pFileName.LastIndexOf( ".") > -1)
					pFileName = pFileName.Substring( 0, pFileName.LastIndexOf( "."));
				Add( "filename", pFileName);
				TextReader reader = fi.OpenText();
				string temp;
				temp = reader.ReadToEnd();
				reader.Close();
				string[] lines;
				string[] nameVal;
				// CRLF files leave empty pieces between '\r' and '\n', skipped below.
				lines = temp.Split( '\r', '\n');

				for( int i=0; i<lines.Length; i++)
				{
					if( lines[i] != "" && lines[i] != null)
					{
						try
						{
							// Splitting at the first colon keeps any later colons in the value. A
							// line with no colon throws an index error, and the catch skips that
							// line.
							nameVal = lines[i].Split( new char[] { ':' }, 2);
							// Fixit edits the array in place and moves text out of the name, so it
							// must run before the name is read.
							Fixit( nameVal);
							// NameValueCollection.Add on an existing key appends the value to that
							// key instead of replacing it.
							Add( GetGoodName( nameVal[0]), nameVal[1]);
						}
						catch( Exception e)
						{
							string message = e.Message;
							string s = e.ToString();
						}
					}
				}
			}
		}

		private void Fixit ( string[] pNameValues)
		{
			// For "MA 1" with value " 0.5", the name becomes "MA" and the value "1: 0.5"; a name
			// shorter than three characters throws here, and the constructor skips that line.
			if ( pNameValues[0].StartsWith( "MA") || pNameValues[0].StartsWith( "AR"))
			{
				pNameValues[1] = pNameValues[0].Substring( 3) + ":" + pNameValues[1];
				pNameValues[0] = pNameValues[0].Substring( 0, 2);
			}
			else
				if ( pNameValues[0].IndexOf( "$") > -1)
				{
					string[] ar = pNameValues[0].Split( '$');
					pNameValues[0] = ar[0];
					pNameValues[1] = ar[1] + ":" + pNameValues[1];
				}
			// Collapses names with these prefixes, such as "Trading Day (6)" to "Trading Day", so
			// variants share one key.
			if ( pNameValues[0].StartsWith( "Easter"))
				pNameValues[0] = "Easter";
			else
				if ( pNameValues[0].StartsWith( "Thanks"))
					pNameValues[0] = "Thanksgiving";
				else
					if ( pNameValues[0].StartsWith( "Labor"))
						pNameValues[0] = "Labor";
					else
						if ( pNameValues[0].StartsWith( "Trading Day ("))
							pNameValues[0] = "Trading Day";
						else
							if ( pNameValues[0].StartsWith( "Leap Year ("))
								pNameValues[0] = "Leap Year";
							else
								if ( pNameValues[0].StartsWith( "Length-of-Month ("))
									pNameValues[0] = "Length-of-Month";
								else
									if ( pNameValues[0].StartsWith( "Length-of-Quarter ("))
										pNameValues[0] = "Length-of-Quarter";
									else
										if ( pNameValues[0].StartsWith( "StockEaster"))
											pNameValues[0] = "StockEaster";
										else
											if ( pNameValues[0].StartsWith( "User-defined"))
												pNameValues[0] = "User-defined";
		}

		private string GetGoodName( string pValue)
		{
			int i;
			if ( pValue.IndexOf( "$") > -1)
			{
				switch( pValue.ToUpper().Substring( 0, pValue.IndexOf( "$")))
				{
					case "ALMOSTOUT":
						for ( i=1; this[pValue + i]!=null; i++);
						return pValue + i;
					case "AUTOOUTLIER":
						for ( i=1; this[pValue + i]!=null; i++);
						return pValue + i;
					default:
						return pValue;
				}
			}
			return pValue;
		}
	}
}
