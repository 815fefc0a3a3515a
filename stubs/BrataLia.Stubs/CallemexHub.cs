// Stands in for the three CALLEMEX SignalR data hubs that push a venue's live packets, at
// /signalr/hubs/{scoringHub|optics2dHub|auxHub}/{venue}: on connect it pushes to the caller, in
// file-name order, each packet of <data>/packets/<scoring|optics2d|aux>/<venue>/*.json (one
// protobuf-JSON packet per file) as protobuf bytes. PROD1 and PROD2 connect with no venue and get
// the packets directly under <data>/packets/<scoring|optics2d|aux>/. The token check is in
// StubServer's gate.
using Google.Protobuf;
using Microsoft.AspNetCore.SignalR;

namespace BrataLia.Stubs
{
    public class CallemexHub : Hub
    {
        private readonly StubState _state;
        private readonly IHubContext<CallemexHub> _hubs;
        private readonly ILogger<CallemexHub> _log;

        public CallemexHub(StubState state, IHubContext<CallemexHub> hubs, ILogger<CallemexHub> log)
        {
            _state = state;
            _hubs = hubs;
            _log = log;
        }

        public override Task OnConnectedAsync()
        {
            var http = Context.GetHttpContext()!;
            var feed = _state.Feeds[(string)http.GetRouteValue("hubName")!];
            var venue = (string?)http.GetRouteValue("venue");
            var folder = venue == null ? _state.PathOf("packets", feed.Folder) : _state.PathOf("packets", feed.Folder, venue);
            var client = _hubs.Clients.Client(Context.ConnectionId);
            _ = Task.Run(async () =>
            {
                // Give the client time to finish its handshake and mark itself connected.
                await Task.Delay(200);
                var files = folder != null && Directory.Exists(folder)
                    ? Directory.GetFiles(folder, "*.json").Order(StringComparer.Ordinal).ToArray()
                    : [];
                try
                {
                    foreach (var file in files)
                    {
                        byte[] packet = feed.Parser.ParseJson(await File.ReadAllTextAsync(file)).ToByteArray();
                        await client.SendAsync(feed.Method, packet);
                    }
                    _log.LogInformation("Sent {Count} {Kind} packet(s) for {Venue}", files.Length, feed.Folder, venue);
                }
                catch (Exception ex)
                {
                    _log.LogError(ex, "Sending {Kind} packets for {Venue} failed", feed.Folder, venue);
                }
            });
            return Task.CompletedTask;
        }
    }
}
