// Stands in for the licence server and the licence hub, which always refuse and issue nothing
// (every /api/license/... answers 401; /hubs/license is refused in StubServer's gate), and for
// the error-report ingest, which records what it accepts in
// <data>/received/error-reports.jsonl when X-BrataLia-Ingest-Key matches <data>/ingest-key.txt.
using System.Text.Json;

namespace BrataLia.Stubs
{
    public static class LicenseEndpoints
    {
        private static readonly object WriteLock = new();

        public static void Map(WebApplication app, StubState state)
        {
            // activate, swap, deactivate, schedule-deactivation, change-password, change-password-machine, ...
            app.Map("/api/license/{**rest}", () => Results.Unauthorized());

            app.MapPost("/api/reports/error", async (HttpContext ctx) =>
            {
                var keyFile = state.PathOf("ingest-key.txt")!;
                var key = File.Exists(keyFile) ? File.ReadAllText(keyFile).Trim() : "";
                if (key.Length == 0 || ctx.Request.Headers["X-BrataLia-Ingest-Key"].ToString() != key)
                {
                    return Results.Unauthorized();
                }
                JsonElement report;
                try
                {
                    report = await JsonSerializer.DeserializeAsync<JsonElement>(ctx.Request.Body);
                }
                catch (JsonException)
                {
                    return Results.BadRequest();
                }
                var folder = state.PathOf("received")!;
                lock (WriteLock)
                {
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, "error-reports.jsonl"), JsonSerializer.Serialize(report) + "\n");
                }
                return Results.Accepted();
            });
        }
    }
}
