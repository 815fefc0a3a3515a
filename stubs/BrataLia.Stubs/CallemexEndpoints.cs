// Stands in for the CALLEMEX data hubs' HTTP side: the per-hub login that issues the bearer token
// and the scoring and tracking REST data APIs. Users come from <data>/users.json; answers from
// <data>/<hub>/*.json.
using System.Text;
using System.Text.Json;

namespace BrataLia.Stubs
{
    public static class CallemexEndpoints
    {
        private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

        public record Credentials(string? Username, string? Password);

        public static void Map(WebApplication app, StubState state)
        {
            // POST /{aux|scoring|optics2d}/v{ver}/auth/login {"username","password"} -> {"token"}
            app.MapPost("/{hub:regex(^(aux|scoring|optics2d)$)}/{version:regex(^v)}/auth/login",
                async (HttpContext ctx) =>
                {
                    Credentials? given;
                    try
                    {
                        given = await JsonSerializer.DeserializeAsync<Credentials>(ctx.Request.Body, Web);
                    }
                    catch (JsonException)
                    {
                        return Results.BadRequest();
                    }
                    var users = state.PathOf("users.json") is { } path && File.Exists(path)
                        ? JsonSerializer.Deserialize<List<Credentials>>(File.ReadAllText(path), Web) ?? []
                        : [];
                    bool known = given?.Username != null
                        && users.Any(u => u.Username == given.Username && u.Password == given.Password);
                    return known ? Results.Json(new { token = state.Issue() }) : Results.Unauthorized();
                });

            // GET /{scoring|optics2d}/v{ver}/{Resource}?... with a Bearer token it issued.
            app.MapGet("/{hub:regex(^(scoring|optics2d)$)}/{version:regex(^v)}/{resource}",
                (HttpContext ctx, string hub, string resource) =>
                {
                    if (!state.IsIssued(StubState.TokenOf(ctx)))
                    {
                        return Results.Unauthorized();
                    }
                    return state.Json(hub, $"{resource}.{QueryName(ctx.Request.Query)}.json")
                        ?? state.Json(hub, resource + ".json")
                        ?? Results.Text("[]", "application/json");
                });
        }

        /// <summary>
        /// The query as a file-name part: parameters sorted by key (ordinal), written Key=Value and
        /// joined by '&amp;'; every character outside [A-Za-z0-9=&amp;@._-] becomes '_'.
        /// E.g. ?Venue=CBJ&amp;IsOfficial=true&amp;Limit=1000 gives "IsOfficial=true&amp;Limit=1000&amp;Venue=CBJ".
        /// </summary>
        public static string QueryName(IQueryCollection query)
        {
            var raw = string.Join("&", query.OrderBy(q => q.Key, StringComparer.Ordinal).Select(q => $"{q.Key}={q.Value}"));
            var name = new StringBuilder(raw.Length);
            foreach (char c in raw)
            {
                name.Append(char.IsAsciiLetterOrDigit(c) || "=&@._-".Contains(c) ? c : '_');
            }
            return name.ToString();
        }
    }
}
