/*
 * Entry point for this connector; Main ignores its arguments and does nothing.
 */
namespace RENBERIO.LannoZo.Client.Connecors.ImportFromPreviouslyExportedExcelFile
{
	internal class Program
	{
		static void Main(string[] args)
		{
		}
	}
}
