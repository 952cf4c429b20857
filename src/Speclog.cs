/*
 * Copies X-12 spec files into the log folder under the X-12 directory as timestamped copies named
 * base_yyyyMMddHHmmss.spc, and collects the copy paths in LogFileNames. The first constructor
 * copies a batch from parallel lists of directories and base names; the second copies one file.
 */
using System;
using System.Collections;
using System.IO;
namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Handles all log files maintained by the WinGUI, adding new records to these logs. 
	/// </summary>
	public class Speclog
	{
		public Speclog( string pX12Dir, ArrayList mdIn, ArrayList mfIn )
		{
		    for ( int i = 0; i < mdIn.Count; i++ )
			{
				DateTime dt = DateTime.Now;
				string lod = dt.ToString( "yyyyMMddHHmmss" );
                // Each mdIn entry must end in a separator, and mfIn needs an entry at every index
                // of mdIn. Only specs that exist are copied and listed.
                FileInfo ff = new FileInfo(@mdIn[i].ToString() + mfIn[i].ToString() + @".spc");
                string lg = pX12Dir + @"log\" + mfIn[i] + @"_" + lod + @".spc";
				if ( ff.Exists )
				{
					try
					{
						File.Copy( @ff.FullName, lg );
					}
					catch ( Exception exception )
					{
						exception.ToString( );
					}
					_logFileNames.Add( @lg );
				}
			}

		}
		public Speclog( string pX12Dir, string pPath, string pFile, string pExt)
		{
			DirectoryInfo od = new DirectoryInfo( pX12Dir + @"log\" );
            if (!od.Exists)
            {
                od.Create();
            }

            if (pExt.ToUpper() == ".SPC")
			{
				DateTime dt = DateTime.Now;
				string lod = dt.ToString( "yyyyMMddHHmmss" );
			    // With no path given, pFile is a full path and is split: C:\Specs\Ser.spc gives
			    // C:\Specs\ and ser. The copy path is listed even when File.Copy throws.
			    if( pPath == "" )
                {
                    pPath = pFile.Substring( 0, pFile.LastIndexOf( @"\" ) + 1 );

                    pFile = pFile.ToLower();
                    pFile = pFile.Substring( pFile.LastIndexOf( @"\" ) + 1 ).Replace(".spc", "");
				}
		        string lg = pX12Dir + @"log\" + pFile.ToLower().Replace(".spc", "") + @"_" + lod + ".spc";
			    try
				{
					File.Copy( pPath + pFile + pExt, lg );
				}
				catch ( Exception exception )
				{
					exception.ToString( );
				}
				_logFileNames.Add( @lg );
			}
		}

		/// <summary>
		/// Gets LogFileNames
		/// </summary>
		public ArrayList LogFileNames
		{
			get
			{
				return _logFileNames;
			}

		}
		/// <summary>
		/// Internal variable for LogFileNames.
		/// </summary>
		private ArrayList _logFileNames = new ArrayList( );
	}

}
