// Stands in for the servers BrataLia talks to and that cannot be had here (see StubServer.cs).
// dotnet run --project stubs/BrataLia.Stubs -- --data <folder> --port <port>
using BrataLia.Stubs;

var options = new ConfigurationBuilder().AddCommandLine(args).Build();
StubServer.Build(options["data"] ?? "stubs/sample-data", int.Parse(options["port"] ?? "5226")).Run();
