/*
 * Builds a StandingsModel from one standings JSON token. Each field is read with a
 * null-conditional lookup, so a missing key leaves strings null and numbers zero, while the nested
 * Records object uses "--" for missing text. The method then parses the shootout and
 * goal-differential strings, may swap the team code for a configured override, and takes the
 * colour from the team config.
 */
using Newtonsoft.Json.Linq;
using BrataLia.Models;
using BrataLia.Services.Configuration;
using System;
using System.Linq;

namespace BrataLia.Mappers
{
    public class StandingsMapper : IStandingsMapper
    {
        private readonly ITricodeOverrideStore _overrides;
        private readonly ISettingsService _settings;

        public StandingsMapper(
            ITricodeOverrideStore overrides,
            ISettingsService settings)
        {
            _overrides = overrides;
            _settings = settings;
        }

        public StandingsModel ToModel(JToken token)
        {
            // The raw abbreviation is kept in its own variable because model.Code may be replaced
            // by an override below, while the colour lookup still uses this original code.
            var code = token["abbr"]?.Value<string>();
            var gp = token["gp"]?.Value<int>() ?? 0;
            var pts = token["pts"]?.Value<int>() ?? 0;
            // row and regwins are read ahead of the initializer because each is used twice, once
            // for its own field and once for the derived OtWins.
            var row = token["row"]?.Value<int>() ?? 0;
            var regwins = token["regwins"]?.Value<int>() ?? 0;
            // OtWins is row minus regwins, so row 30 with regwins 24 gives 6. WinPct divides
            // points by two per game played: 50 points in 40 games gives 50 / 80 = 0.625. When no
            // games have been played, WinPct is 0, so there is no division by zero.
            var model = new StandingsModel
            {
                City = token["placeName"]?.Value<string>(),
                Mascot = token["commonName"]?.Value<string>(),
                Code = code,
                Conference = token["conf"]?.Value<string>()?.ToUpperInvariant(),
                Division = token["div"]?.Value<string>()?.ToUpperInvariant(),
                ClinchIndicator = token["clinchIndicator"]?.Value<string>(),
                EarnedPoints = pts,
                GamesPlayed = gp,
                Last10 = token["lastTen"]?.Value<string>(),
                Losses = token["l"]?.Value<int>() ?? 0,
                HockeyOTAndSOLosses = token["ot"]?.Value<int>() ?? 0,
                Rank = token["pritanexRank"]?.Value<int>() ?? 0,
                RankInConference = token["confRank"]?.Value<int>() ?? 0,
                RankInDivision = token["divRank"]?.Value<int>() ?? 0,
                RankInWildcard = token["wildCardRank"]?.Value<int>() ?? 0,
                Streak = token["streak"]?.Value<string>(),
                Wins = token["w"]?.Value<int>() ?? 0,
                RegulationWins = regwins,
                ROW = row,
                OtWins = row - regwins,
                WinPct = gp > 0 ? (double)pts / (gp * 2) : 0
            };

            // Records is built after the model exists so it can read model.Record and the Last10
            // and Streak values already assigned.
            model.Records = new RecordsModel
            {
                Overall = model.Record,
                Home = token["home"]?.Value<string>() ?? "--",
                Away = token["away"]?.Value<string>() ?? "--",
                Last10 = model.Last10 ?? "--",
                Streak = model.Streak ?? "--",
                VsEastern = token["vsEastConf"]?.Value<string>() ?? "--",
                VsWestern = token["vsWestConf"]?.Value<string>() ?? "--",
                VsAtlantic = token["vsAtlanticDiv"]?.Value<string>() ?? "--",
                VsMetropolitan = token["vsMetropolitanDiv"]?.Value<string>() ?? "--",
                VsCentral = token["vsCentralDiv"]?.Value<string>() ?? "--",
                VsPacific = token["vsPacificDiv"]?.Value<string>() ?? "--",
            };

            // The shootout string must look like "wins-losses", so "3-2" gives 3 wins and 2
            // losses. Any other shape, or a part that is not a number, leaves both shootout fields
            // unchanged.
            var soStr = token["so"]?.Value<string>();
            var soSlit = soStr?.Split('-');
            if (soSlit?.Length == 2 && int.TryParse(soSlit[0], out var soWins) && int.TryParse(soSlit[1], out var soLosses))
            {
                model.ShootoutWins = soWins;
                model.ShootoutLosses = soLosses;
            }
            var diffStr = token["diff"]?.Value<string>();
            // AllowLeadingSign lets values such as "+12" or "-5" parse; a missing or non-integer
            // diff leaves ScoreDiff at its default.
            if(int.TryParse(diffStr, System.Globalization.NumberStyles.AllowLeadingSign, null, out var diff))
            {
                model.ScoreDiff = diff;
            }
            // The override applies only when Overrides is non-null and contains the same code, and
            // the first matching entry wins.
            if(_overrides.Overrides?.Any(o => o.Code == model.Code) == true)
            {
                model.Code = _overrides.Overrides.First(o => o.Code == model.Code).ReplacementCode;
            }
            // Falls back to black when there is no team config or colour for the original code.
            model.Color = _settings.GetTeamConfig(code)?.Color ?? "#000000";
            return model;
        }
    }
}
