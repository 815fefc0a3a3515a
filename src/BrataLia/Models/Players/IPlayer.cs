/*
 * Describes one player: a settable tracking Entity registration, ice-time stats, jersey, names,
 * official and tracking ids, position, team tricode and visitor or home side.
 */
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using enVisOrHome = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome;
using BrataLia.Converters;
using BrataLia.Services.Players;

namespace BrataLia.Models.Players
{
    public interface IPlayer
    {
        Entity Registration { get; set; }
        IceStats IceStats { get; }
        /// <summary>
        /// Jersey is nullable, so a player may have no number.
        /// </summary>
        uint? Jersey { get; }
        string NameInitial { get; }
        string NameFirst { get; }
        string NameLast { get; }
        string OfficialId { get; }
        string Position { get; }
        string TrackingId { get; }
        string Tricode { get; set; }
        enVisOrHome VisOrHome { get; }
    }
}
