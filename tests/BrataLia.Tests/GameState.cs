using Microsoft.Extensions.DependencyInjection;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models.Players;
using BrataLia.Services.Players;
using BrataLia.Services.Teams;
using Xunit;

namespace BrataLia.Tests
{
    /// <summary>
    /// The tests of this collection share ServiceLocator.ServiceProvider, ProgramData's BrataLia
    /// folder and the stand-in on 127.0.0.1:5226 (StandIn), so they run one at a time.
    /// </summary>
    [CollectionDefinition("App services")]
    public class AppServicesCollection : ICollectionFixture<StandIn> { }

    /// <summary>
    /// A small game built as the program builds it: the services registered as App.xaml.cs
    /// registers them, the container set as ServiceLocator.ServiceProvider, and a registration of
    /// two teams and three players fed as TrackingService feeds an EntityRegistration packet, up to
    /// TeamService.PopulateScoreboard, which needs the WPF dispatcher.
    /// </summary>
    internal sealed class Game
    {
        public const string Werenski = "e8", Larkin = "e71", Seider = "e53";
        public readonly ServiceProvider Services;

        public Game()
        {
            Services = StandIn.NewServices();

            var registration = new EntityRegistration();
            registration.Teams.Add(new Team { OfficialId = "29", Code = "CBJ", City = "COLUMBUS", Mascot = "BLUE JACKETS", FullName = "COLUMBUS BLUE JACKETS", VisOrHome = enVisOrHome.Visitor });
            registration.Teams.Add(new Team { OfficialId = "17", Code = "DET", City = "DETROIT", Mascot = "RED WINGS", FullName = "DETROIT RED WINGS", VisOrHome = enVisOrHome.Home });
            registration.Entities.Add(Player(Werenski, "8478460", "Zach", "Werenski", "8", "D", "29", enVisOrHome.Visitor, "Z. Werenski"));
            registration.Entities.Add(Player(Larkin, "8477946", "Dylan", "Larkin", "71", "C", "17", enVisOrHome.Home, "D. Larkin"));
            registration.Entities.Add(Player(Seider, "8481542", "Moritz", "Seider", "53", "D", "17", enVisOrHome.Home));
            Get<ITeamService>().UpdateCache(registration);
            Get<IPlayerService>().InitializeCache(registration);
        }

        public T Get<T>() => Services.GetRequiredService<T>();

        public IPlayer PlayerOf(string entityId) => Get<IPlayerService>().GetPlayerByEntityId(entityId);

        private static Entity Player(string id, string officialId, string first, string last, string jersey, string position, string teamId, enVisOrHome side, string abbrev = "") =>
            new() { EntityId = id, OfficialId = officialId, FirstName = first, LastName = last, JerseyNum = jersey, Position = position, EntityTeamId = teamId, VisOrHome = side, NAbbrev = abbrev, EntityType = enEntityType.Player };

        /// <summary>A tracking marker at the given clock with the given participants.</summary>
        public static MarkerActivity Marker(enMarkerMinorType type, uint period, uint minutes, uint seconds, params (string Id, enMarkerActivityParticipantRole Role)[] participants)
        {
            var marker = new MarkerActivity { MinorType = type, IsOfficial = true, UpdateType = enMarkerActivityUpdateType.MaUpdateTypeNew, ETime = new EventTimestamp { Period = period, ClockMinutes = minutes, ClockSeconds = seconds } };
            foreach (var (id, role) in participants)
                marker.Participants.Add(new MarkerActivityParticipant { EntityId = id, Role = role });
            return marker;
        }
    }
}
