/*
 * Prints two containerINN lookups built from command-line arguments: INN with KPP, then INN with a
 * date.
 */
#:project ../src/Connecors/ImportFromPreviouslyExportedExcelFile/RENBERIO.LannoZo.Client.Connecors.ImportFromPreviouslyExportedExcelFile.csproj
// Usage: dotnet run example/check.cs -- INN KPP dd.MM.yyyy
using RENBERIO.LannoZo.Client.Connecors.ImportFromPreviouslyExportedExcelFile;

System.Console.WriteLine($"containsINNKPP: {containerINN.containsINNKPP(args[0], args[1])}");
// Takes the date from the third argument.
System.Console.WriteLine($"containsINN: {containerINN.containsINN(args[0], args[2])}");
