// Stands in for the PRITANEX stats feed of standings and scores: GET /feed/standings and
// /feed/scores answer <data>/feed/standings.json and scores.json when ?auth= is a token
// {user}|{unixMillis}|{sha1-hex(user + unixMillis + key)} of a user in <data>/feed/users.json.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace BrataLia.Stubs
{
    public static class FeedEndpoints
    {
        public record FeedUser(string? User, string? Key);

        public static void Map(WebApplication app, StubState state)
        {
            app.MapGet("/feed/{name:regex(^(standings|scores)$)}", (HttpContext ctx, string name) =>
                IsValid(state, ctx.Request.Query["auth"].ToString())
                    ? state.Json("feed", name + ".json") ?? Results.NotFound()
                    : Results.Unauthorized());
        }

        public static bool IsValid(StubState state, string token)
        {
            var parts = token.Split('|');
            var path = state.PathOf("feed", "users.json");
            if (parts.Length != 3 || path == null || !File.Exists(path))
            {
                return false;
            }
            var users = JsonSerializer.Deserialize<List<FeedUser>>(File.ReadAllText(path), new JsonSerializerOptions(JsonSerializerDefaults.Web)) ?? [];
            return users.Any(u => u.User == parts[0] && u.Key != null
                && Convert.ToHexStringLower(SHA1.HashData(Encoding.UTF8.GetBytes(parts[0] + parts[1] + u.Key))) == parts[2].ToLowerInvariant());
        }
    }
}
