/*
 * Turns a headshot path template into a concrete path by replacing {Token} or {Token:format}
 * placeholders with values from a player and a team tricode. BuildPath takes the template and
 * uppercase flag from settings. PreviewPath expands a caller-supplied template against a fixed
 * sample player. If any placeholder resolves to empty (an unknown token, a missing field or jersey
 * 0), the whole result is empty rather than a partial path.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using log4net;
using BrataLia.Models.Players;
using BrataLia.Services.Configuration;

namespace BrataLia.Services.FileOutput
{
    public class HeadshotPathService : IHeadshotPathService
    {
        private static readonly ILog _logger = LogManager.GetLogger("Stats");

        /// <summary>
        /// Group 1 is the token name, which contains no braces or colon, and group 2 is the
        /// optional text after a colon. For example, "{Jersey:00}" gives "Jersey" and "00". Text
        /// outside braces passes through unchanged.
        /// </summary>
        private static readonly Regex TokenPattern = new Regex(@"\{([^{}:]+)(?::([^{}]*))?\}", RegexOptions.Compiled);

        private readonly ISettingsService _settings;
        /// <summary>
        /// Only the keys matter here. TryAdd succeeds once per raw name, so each distinct spelling
        /// is warned about at most once per instance.
        /// </summary>
        private readonly ConcurrentDictionary<string, byte> _reportedUnknownTokens = new ConcurrentDictionary<string, byte>();

        /// <summary>
        /// A display list used only in the unknown-token warning. Actual matching is done by the
        /// normalized switch cases in ResolveToken.
        /// </summary>
        public IReadOnlyList<string> KnownTokens { get; } = new[]
        {
            "Tricode", "Jersey", "Position", "First Name", "Last Name", "Name", "Initial Name"
        };

        public HeadshotPathService(ISettingsService settings)
        {
            _settings = settings;
        }

        public string BuildPath(IPlayer player, string tricode)
        {
            return Expand(_settings.HeadshotPathTemplate, player, tricode, _settings.UppercaseHeadshotTokens);
        }

        public string PreviewPath(string template, bool uppercase)
        {
            return Expand(template, SamplePlayer.Instance, SamplePlayer.Instance.Tricode, uppercase);
        }

        private string Expand(string template, IPlayer player, string tricode, bool uppercase)
        {
            if (player == null || string.IsNullOrWhiteSpace(template))
            {
                return string.Empty;
            }

            bool unresolved = false;
            // Sets the unresolved flag when any token expands to empty. Replace still visits every
            // match, so every unknown name is warned about in one pass.
            string result = TokenPattern.Replace(template, match =>
            {
                string value = ResolveToken(player, tricode, match.Groups[1].Value, match.Groups[2].Success ? match.Groups[2].Value : null);
                if (string.IsNullOrEmpty(value))
                {
                    unresolved = true;
                }

                // Uppercasing applies only to token values, not to literal template text. For
                // example, "{Tricode}/{Last Name}.png" with tricode "abc" and last name "Doe"
                // gives "ABC/DOE.png".
                return uppercase ? value.ToUpperInvariant() : value;
            });

            return unresolved ? string.Empty : result;
        }

        private string ResolveToken(IPlayer player, string tricode, string name, string format)
        {
            switch (Normalize(name))
            {
                case "tricode":
                    return tricode ?? string.Empty;
                case "jersey":
                    return FormatJersey(player.Jersey, format);
                case "position":
                    return player.Position ?? string.Empty;
                case "firstname":
                    return player.NameFirst ?? string.Empty;
                case "lastname":
                    return player.NameLast ?? string.Empty;
                case "name":
                    // Joins first and last name with a space and trims, so one missing part leaves
                    // the other. The result is empty only when both parts are empty.
                    return (player.NameFirst + " " + player.NameLast).Trim();
                case "initialname":
                    return player.NameInitial ?? string.Empty;
                default:
                    ReportUnknownToken(name);
                    return string.Empty;
            }
        }

        private static string FormatJersey(uint? jersey, string format)
        {
            // A missing or zero jersey counts as unresolved, which empties the whole path.
            if (!jersey.HasValue || jersey.Value == 0)
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(format))
            {
                return jersey.Value.ToString(CultureInfo.InvariantCulture);
            }

            try
            {
                // The format is a .NET numeric format for uint. For example, "00" turns 9 into
                // "09". An invalid format throws FormatException, and the number is then written
                // unformatted.
                return jersey.Value.ToString(format, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                _logger.Warn("Headshot path template has an invalid format for the Jersey token: '" + format + "'. Using the unformatted number.");
                return jersey.Value.ToString(CultureInfo.InvariantCulture);
            }
        }

        private void ReportUnknownToken(string name)
        {
            if (_reportedUnknownTokens.TryAdd(name, 0))
            {
                _logger.Warn("Headshot path template uses an unknown token '{" + name + "}'. Known tokens: " + string.Join(", ", KnownTokens) + ". Headshot paths will be empty until this is corrected.");
            }
        }

        /// <summary>
        /// Drops whitespace and underscores and lowercases the rest, so "First Name", "first_name"
        /// and "FIRSTNAME" all become "firstname".
        /// </summary>
        private static string Normalize(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return string.Empty;
            }

            var characters = new List<char>(name.Length);
            foreach (char character in name)
            {
                if (!char.IsWhiteSpace(character) && character != '_')
                {
                    characters.Add(char.ToLowerInvariant(character));
                }
            }

            return new string(characters.ToArray());
        }

        /// <summary>
        /// A fixed player whose non-empty values, including a non-zero jersey, let a preview
        /// resolve every known token. Its Tricode supplies the tricode that PreviewPath passes in.
        /// </summary>
        private class SamplePlayer : IPlayer
        {
            public static readonly SamplePlayer Instance = new SamplePlayer();

            public CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Entity Registration { get; set; }
            public IceStats IceStats => null;
            public uint? Jersey => 9;
            public string NameInitial => "W. Johnston";
            public string NameFirst => "Wyatt";
            public string NameLast => "Johnston";
            public string OfficialId => "8482740";
            public string Position => "C";
            public string TrackingId => "22002";
            public CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome VisOrHome => CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome.Home;
            public string Tricode { get; set; } = "DAL";
        }
    }
}
