// Stands in for every server BrataLia talks to and that cannot be had here: the CALLEMEX data
// hubs (login, REST, SignalR), the PRITANEX stats feed, the licence server and hub (always
// refusing) and the error-report ingest. This file builds the host, bound to 127.0.0.1 only;
// everything it answers comes from the data folder.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using Google.Protobuf;
using Aux = CALLEMEX.OASIS.Protocols.Level2Aux.Hockey;
using Scoring = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using Tracking = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia.Stubs
{
    public static class StubServer
    {
        /// <summary>
        /// Builds the stand-in over <paramref name="dataFolder"/> on http://127.0.0.1:<paramref name="port"/>.
        /// </summary>
        public static WebApplication Build(string dataFolder, int port)
        {
            var data = Path.GetFullPath(dataFolder);
            if (!Directory.Exists(data))
            {
                throw new DirectoryNotFoundException($"Stub data folder not found: {data}");
            }

            var builder = WebApplication.CreateBuilder();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            builder.Logging.AddFilter("Microsoft", LogLevel.Warning);
            builder.Logging.AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);
            builder.Services.AddSingleton(new StubState(data));
            // Short keep-alives: the app's aux client gives up after its ServerTimeout.
            builder.Services.AddSignalR(o => o.KeepAliveInterval = TimeSpan.FromSeconds(2));

            var app = builder.Build();
            var state = app.Services.GetRequiredService<StubState>();

            app.Use(async (ctx, next) =>
            {
                var path = ctx.Request.Path;
                // Licence hub: refuses every connection, negotiate included.
                if (path.StartsWithSegments("/hubs/license")
                    || (path.StartsWithSegments("/signalr/hubs") && !state.IsIssued(StubState.TokenOf(ctx))))
                {
                    ctx.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return;
                }
                await next();
            });

            CallemexEndpoints.Map(app, state);
            FeedEndpoints.Map(app, state);
            LicenseEndpoints.Map(app, state);

            // One pattern for the three hubs; the hub reads hubName and venue from the route.
            // PROD1 and PROD2 connect without a venue, to the hub name alone.
            var hubs = $"/signalr/hubs/{{hubName:regex(^({string.Join("|", state.Feeds.Keys)})$)}}";
            app.MapHub<CallemexHub>(hubs + "/{venue}");
            app.MapHub<CallemexHub>(hubs);
            return app;
        }
    }

    /// <summary>One CALLEMEX SignalR hub: its packet folder, packet type and client method.</summary>
    public record HubFeed(string Folder, MessageParser Parser, string Method);

    /// <summary>The data folder, the issued tokens and the hub table, shared by every endpoint.</summary>
    public class StubState
    {
        private readonly ConcurrentDictionary<string, bool> _tokens = new();

        public StubState(string dataFolder)
        {
            DataFolder = dataFolder;
        }

        public string DataFolder { get; }

        /// <summary>Hub name, as App.config's {kind}Hub settings give it, to its feed.</summary>
        public Dictionary<string, HubFeed> Feeds { get; } = new(StringComparer.OrdinalIgnoreCase)
        {
            ["scoringHub"] = new HubFeed("scoring", Scoring.OASISLevel2ScoringPacket.Parser, "ScoringPacket"),
            ["optics2dHub"] = new HubFeed("optics2d", Tracking.OASISLevel2TrackingPacket.Parser, "TrackingPacket"),
            ["auxHub"] = new HubFeed("aux", Aux.OASISLevel2AuxPacket.Parser, "AuxPacket"),
        };

        public string Issue()
        {
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
            _tokens[token] = true;
            return token;
        }

        public bool IsIssued(string? token) => !string.IsNullOrEmpty(token) && _tokens.ContainsKey(token);

        /// <summary>The Bearer token of the Authorization header, else the access_token query value.</summary>
        public static string? TokenOf(HttpContext ctx)
        {
            string auth = ctx.Request.Headers.Authorization.ToString();
            if (auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            {
                return auth.Substring(7).Trim();
            }
            return ctx.Request.Query["access_token"].FirstOrDefault();
        }

        /// <summary>A path inside the data folder, or null when a part is not a plain name.</summary>
        public string? PathOf(params string[] parts)
        {
            foreach (var part in parts)
            {
                if (part.Length == 0 || part.StartsWith('.') || part.IndexOfAny(['/', '\\', ':']) >= 0)
                {
                    return null;
                }
            }
            return Path.Combine([DataFolder, .. parts]);
        }

        /// <summary>A data file's bytes as application/json, or null when the file is absent.</summary>
        public IResult? Json(params string[] parts)
        {
            var path = PathOf(parts);
            return path != null && File.Exists(path) ? Results.Bytes(File.ReadAllBytes(path), "application/json") : null;
        }
    }
}
