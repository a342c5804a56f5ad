#:project ../src/HttpDll/HttpDll.csproj

// Saves the file at a URL: dotnet run example/Download.cs <url> <save path>
System.Console.WriteLine(new HttpDll.DLLExport().HttpFileDownload(args[0], args[1]));
