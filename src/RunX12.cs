using System;
using System.Diagnostics;
using System.IO;
namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
    /// Runs the X-12 program and the HTML converter and saves their screen output in the log folder.
	/// </summary>
	public class RunX12
	{

		string sWinX12Exe;
		string sWinX12Dir;
		Process p;
		string sWinOutDir;

		public RunX12( string pWinX12Dir, string pWinX12Exe, string pAssemblyPath )
		{
			sWinX12Exe = pWinX12Exe;
			sWinX12Dir = pWinX12Dir;
			// pAssemblyPath must end with a separator, because "log" is appended directly.
			sWinOutDir = pAssemblyPath + @"log";
		}

		public void StartProcess( string pArguments, string pSpecPath )
		{
			try
			{				
				p = new Process( );
				p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
				p.StartInfo.WorkingDirectory = pSpecPath.TrimEnd('\\');
				p.StartInfo.Arguments = pArguments;
				p.StartInfo.FileName = sWinX12Dir + sWinX12Exe;
				// Both streams are redirected; stderr is drained in the background so that output
				// on it cannot fill its buffer and block the child while stdout is read below.
				p.Start();
				p.BeginErrorReadLine();
                // The one-second wait does not bound the run, because ReadToEnd below blocks until
                // the program closes its output.
                p.WaitForExit( 1000 );

				// need to output process
				DirectoryInfo dof = new DirectoryInfo( @sWinOutDir );
				if ( !dof.Exists )
					dof.Create();
				try
				{
                    string sScreenLog = p.StandardOutput.ReadToEnd();
					StreamWriter sW = new StreamWriter( @sWinOutDir + @"\X12WindowsScreenOutput.out" );
					sW.Write( sScreenLog.ToString() ); 
					sW.Close();
				}
				catch ( Exception exception )
				{
					exception.ToString( );
				}

			}
			catch ( Exception exception ) when ( !( exception is System.Threading.ThreadAbortException ) )
			{
				// As for the converter, the exception text becomes the screen output, so the
				// caller's output view shows why the run failed. A cancelled run (the worker
				// thread aborted) is not recorded.
				Directory.CreateDirectory( sWinOutDir );
				StreamWriter sW = new StreamWriter( @sWinOutDir + @"\X12WindowsScreenOutput.out" );
				sW.Write( exception.ToString( ) );
				sW.Close();
			}
		}

		public void StartConverter( string pArguments, string pOutPath, string pConverterExe, string pHTMLDir )
		{
			try
			{
				string quote = "\"" ;
				p= new Process( );
				p.StartInfo.UseShellExecute = false;
				p.StartInfo.RedirectStandardOutput = true;
				p.StartInfo.WorkingDirectory = pOutPath.TrimEnd('\\');
				// Each argument is quoted so that paths containing spaces reach the converter as
				// single arguments.
				if( pHTMLDir == "" )
					p.StartInfo.Arguments = quote + pArguments + quote;
				else
					p.StartInfo.Arguments = quote + pArguments + quote + " " + quote + pHTMLDir.TrimEnd('\\') + quote;

                p.StartInfo.FileName = pConverterExe;
				p.Start();
				p.WaitForExit( 500 );
				DirectoryInfo dof = new DirectoryInfo( sWinOutDir);
				if ( !dof.Exists )
					dof.Create();
				string sScreenLog = p.StandardOutput.ReadToEnd();
				StreamWriter sW = new StreamWriter( @sWinOutDir + @"\X12HTMLConverterScreenOutput.out" );
				sW.Write( sScreenLog );
				sW.Close();
			}
			catch ( Exception exception )
			{
				// On failure, the exception text overwrites the screen-output file, which serves
				// as the error record. The log folder is created first if it is missing.
				string s = exception.ToString( );
				Directory.CreateDirectory( sWinOutDir );
				StreamWriter sW = new StreamWriter( @sWinOutDir + @"\X12HTMLConverterScreenOutput.out" );
				sW.Write( s );
				sW.Close();
			}

		}
		public void InterruptProcess( )
		{
			try
			{
				// Kill ends the program and Close releases the process handle. Before any start,
				// p is null, and the exception is swallowed.
				p.Kill( );
				p.Close( );
			}
			catch
			{}
		}
	}

}
