/*
 * Merges one team hockey stat message into another under proto3 rules. The typed overload walks
 * every field of other. It overwrites a field here only when other's value is nonzero, or for
 * strings non-empty. It then combines the two unknown-field sets. The stream overload instead
 * decodes wire data straight into this instance. Both overloads change this object in place, so
 * when several messages are merged in turn, the last nonzero value for each field wins. Values are
 * replaced, never added together, and no field can be reset to zero or empty through a merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;

namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

#region Messages
public sealed partial class HockeyStatSet_Team : pb::IMessage<HockeyStatSet_Team> {

	/// <summary>
	/// Copies each set field of other over the matching field here. For example, if this.Goals is 5
	/// and other.Goals is 0, Goals stays 5. If other.Goals is 3, Goals becomes 3, not 8, because
	/// merging replaces values instead of summing them, even for counters.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(HockeyStatSet_Team other) {
		// A null source is a no-op instead of an exception, so merging from a missing message
		// leaves every field here and the unknown-field set unchanged.
		if (other == null) {
			return;
		}
		// Strings are tested by Length, so an empty OfficialId in other never erases the one here.
		// .NET strings are immutable, so sharing the reference does not link the two messages.
		if (other.OfficialId.Length != 0) {
			OfficialId = other.OfficialId;
		}
		// A zero count in other cannot be told apart from an unset one, so it is skipped. A caller
		// who needs a count to become zero must set the property directly, not merge.
		if (other.GamesPlayed != 0) {
			GamesPlayed = other.GamesPlayed;
		}
		if (other.Goals != 0) {
			Goals = other.Goals;
		}
		if (other.Goals5V5 != 0) {
			Goals5V5 = other.Goals5V5;
		}
		if (other.Goals5V4 != 0) {
			Goals5V4 = other.Goals5V4;
		}
		if (other.Goals5V3 != 0) {
			Goals5V3 = other.Goals5V3;
		}
		if (other.Goals4V5 != 0) {
			Goals4V5 = other.Goals4V5;
		}
		if (other.Goals4V4 != 0) {
			Goals4V4 = other.Goals4V4;
		}
		if (other.Goals4V3 != 0) {
			Goals4V3 = other.Goals4V3;
		}
		if (other.Goals3V5 != 0) {
			Goals3V5 = other.Goals3V5;
		}
		if (other.Goals3V4 != 0) {
			Goals3V4 = other.Goals3V4;
		}
		if (other.Goals3V3 != 0) {
			Goals3V3 = other.Goals3V3;
		}
		if (other.OverTimeGoals != 0) {
			OverTimeGoals = other.OverTimeGoals;
		}
		if (other.EvenStrengthGoals != 0) {
			EvenStrengthGoals = other.EvenStrengthGoals;
		}
		if (other.EvenStrengthAssists != 0) {
			EvenStrengthAssists = other.EvenStrengthAssists;
		}
		if (other.EvenStrengthPoints != 0) {
			EvenStrengthPoints = other.EvenStrengthPoints;
		}
		if (other.GameWinningGoals != 0) {
			GameWinningGoals = other.GameWinningGoals;
		}
		if (other.Hits != 0) {
			Hits = other.Hits;
		}
		if (other.Assists != 0) {
			Assists = other.Assists;
		}
		if (other.Points != 0) {
			Points = other.Points;
		}
		if (other.ShotsOnGoal != 0) {
			ShotsOnGoal = other.ShotsOnGoal;
		}
		if (other.Shots5V5 != 0) {
			Shots5V5 = other.Shots5V5;
		}
		if (other.Shots5V4 != 0) {
			Shots5V4 = other.Shots5V4;
		}
		if (other.Shots5V3 != 0) {
			Shots5V3 = other.Shots5V3;
		}
		if (other.Shots4V5 != 0) {
			Shots4V5 = other.Shots4V5;
		}
		if (other.Shots4V4 != 0) {
			Shots4V4 = other.Shots4V4;
		}
		if (other.Shots4V3 != 0) {
			Shots4V3 = other.Shots4V3;
		}
		if (other.Shots3V5 != 0) {
			Shots3V5 = other.Shots3V5;
		}
		if (other.Shots3V4 != 0) {
			Shots3V4 = other.Shots3V4;
		}
		if (other.Shots3V3 != 0) {
			Shots3V3 = other.Shots3V3;
		}
		if (other.OverTimeShots != 0) {
			OverTimeShots = other.OverTimeShots;
		}
		if (other.EvenStrengthShots != 0) {
			EvenStrengthShots = other.EvenStrengthShots;
		}
		if (other.ShortHandedShots != 0) {
			ShortHandedShots = other.ShortHandedShots;
		}
		if (other.PowerPlayShots != 0) {
			PowerPlayShots = other.PowerPlayShots;
		}
		if (other.MissedShots != 0) {
			MissedShots = other.MissedShots;
		}
		if (other.HatTricks != 0) {
			HatTricks = other.HatTricks;
		}
		// Doubles are compared with 0D. Negative zero equals 0D, so it is not copied. NaN is
		// unequal to everything, so a NaN ShotPct in other is copied.
		if (other.ShotPct != 0D) {
			ShotPct = other.ShotPct;
		}
		// The test is != 0, not > 0, so a negative value in other is copied as well, if the
		// field's type allows one.
		if (other.PlusMinus != 0) {
			PlusMinus = other.PlusMinus;
		}
		if (other.Penalties != 0) {
			Penalties = other.Penalties;
		}
		if (other.PIM != 0) {
			PIM = other.PIM;
		}
		if (other.PowerPlayGoals != 0) {
			PowerPlayGoals = other.PowerPlayGoals;
		}
		if (other.PowerPlayAssists != 0) {
			PowerPlayAssists = other.PowerPlayAssists;
		}
		if (other.PowerPlayPoints != 0) {
			PowerPlayPoints = other.PowerPlayPoints;
		}
		if (other.ShortHandedGoals != 0) {
			ShortHandedGoals = other.ShortHandedGoals;
		}
		if (other.ShortHandedAssists != 0) {
			ShortHandedAssists = other.ShortHandedAssists;
		}
		if (other.ShortHandedPoints != 0) {
			ShortHandedPoints = other.ShortHandedPoints;
		}
		if (other.EmptyNetGoals != 0) {
			EmptyNetGoals = other.EmptyNetGoals;
		}
		if (other.BlockedShots != 0) {
			BlockedShots = other.BlockedShots;
		}
		if (other.Faceoffs != 0) {
			Faceoffs = other.Faceoffs;
		}
		if (other.FaceoffsWon != 0) {
			FaceoffsWon = other.FaceoffsWon;
		}
		if (other.FaceoffsLost != 0) {
			FaceoffsLost = other.FaceoffsLost;
		}
		// Derived percentages are merged apart from the counts they come from. If this has
		// FaceoffsWon 10, FaceoffsLost 10 and FaceoffPct 0.5, and other has FaceoffsWon 12,
		// FaceoffsLost 0 and FaceoffPct 0, the result is Won 12, Lost 10, Pct 0.5, and no
		// recalculation takes place.
		if (other.FaceoffPct != 0D) {
			FaceoffPct = other.FaceoffPct;
		}
		if (other.Giveaways != 0) {
			Giveaways = other.Giveaways;
		}
		if (other.Takeaways != 0) {
			Takeaways = other.Takeaways;
		}
		if (other.ShotsAgainst != 0) {
			ShotsAgainst = other.ShotsAgainst;
		}
		if (other.GoalsAgainst != 0) {
			GoalsAgainst = other.GoalsAgainst;
		}
		if (other.Saves != 0) {
			Saves = other.Saves;
		}
		if (other.Shutouts != 0) {
			Shutouts = other.Shutouts;
		}
		if (other.GAA != 0D) {
			GAA = other.GAA;
		}
		if (other.SavePct != 0D) {
			SavePct = other.SavePct;
		}
		if (other.MajorPenalties != 0) {
			MajorPenalties = other.MajorPenalties;
		}
		if (other.MinorPenalties != 0) {
			MinorPenalties = other.MinorPenalties;
		}
		if (other.MisconductPenalties != 0) {
			MisconductPenalties = other.MisconductPenalties;
		}
		if (other.StickPenalties != 0) {
			StickPenalties = other.StickPenalties;
		}
		if (other.RestrainingPenalties != 0) {
			RestrainingPenalties = other.RestrainingPenalties;
		}
		if (other.FightingPenalties != 0) {
			FightingPenalties = other.FightingPenalties;
		}
		if (other.AggressionPenalties != 0) {
			AggressionPenalties = other.AggressionPenalties;
		}
		if (other.FirstGoals != 0) {
			FirstGoals = other.FirstGoals;
		}
		if (other.GameTyingGoals != 0) {
			GameTyingGoals = other.GameTyingGoals;
		}
		if (other.GoAheadGoals != 0) {
			GoAheadGoals = other.GoAheadGoals;
		}
		if (other.LeadChangingGoals != 0) {
			LeadChangingGoals = other.LeadChangingGoals;
		}
		if (other.ShotsPerHour != 0D) {
			ShotsPerHour = other.ShotsPerHour;
		}
		if (other.GoalsPerHour != 0D) {
			GoalsPerHour = other.GoalsPerHour;
		}
		if (other.AssistsPerHour != 0D) {
			AssistsPerHour = other.AssistsPerHour;
		}
		if (other.PenaltiesPerHour != 0D) {
			PenaltiesPerHour = other.PenaltiesPerHour;
		}
		if (other.PointsPerHour != 0D) {
			PointsPerHour = other.PointsPerHour;
		}
		if (other.MinorPenaltiesPerHour != 0D) {
			MinorPenaltiesPerHour = other.MinorPenaltiesPerHour;
		}
		if (other.TwoGoalGames != 0) {
			TwoGoalGames = other.TwoGoalGames;
		}
		if (other.FourGoalGames != 0) {
			FourGoalGames = other.FourGoalGames;
		}
		if (other.FiveGoalGames != 0) {
			FiveGoalGames = other.FiveGoalGames;
		}
		if (other.FirstPdGoals != 0) {
			FirstPdGoals = other.FirstPdGoals;
		}
		if (other.SecondPdGoals != 0) {
			SecondPdGoals = other.SecondPdGoals;
		}
		if (other.ThirdPdGoals != 0) {
			ThirdPdGoals = other.ThirdPdGoals;
		}
		// The Last* strings follow the same non-empty rule as OfficialId. A later message can
		// replace them, but an empty string there never clears them.
		if (other.LastGoal.Length != 0) {
			LastGoal = other.LastGoal;
		}
		if (other.LastTwoGoalGame.Length != 0) {
			LastTwoGoalGame = other.LastTwoGoalGame;
		}
		if (other.LastHatTrick.Length != 0) {
			LastHatTrick = other.LastHatTrick;
		}
		if (other.LastFourGoalGame.Length != 0) {
			LastFourGoalGame = other.LastFourGoalGame;
		}
		if (other.LastFiveGoalGame.Length != 0) {
			LastFiveGoalGame = other.LastFiveGoalGame;
		}
		if (other.LastPenaltyShot.Length != 0) {
			LastPenaltyShot = other.LastPenaltyShot;
		}
		if (other.LastShutout.Length != 0) {
			LastShutout = other.LastShutout;
		}
		// Each Won, Lost and Pct triple for the zone and strength splits below is merged one field
		// at a time. A partial source message can therefore leave a triple whose Pct no longer
		// matches its Won and Lost.
		if (other.FaceoffsOZoneWon != 0) {
			FaceoffsOZoneWon = other.FaceoffsOZoneWon;
		}
		if (other.FaceoffsOZoneLost != 0) {
			FaceoffsOZoneLost = other.FaceoffsOZoneLost;
		}
		if (other.FaceoffsOZonePct != 0D) {
			FaceoffsOZonePct = other.FaceoffsOZonePct;
		}
		if (other.FaceoffsDZoneWon != 0) {
			FaceoffsDZoneWon = other.FaceoffsDZoneWon;
		}
		if (other.FaceoffsDZoneLost != 0) {
			FaceoffsDZoneLost = other.FaceoffsDZoneLost;
		}
		if (other.FaceoffsDZonePct != 0D) {
			FaceoffsDZonePct = other.FaceoffsDZonePct;
		}
		if (other.FaceoffsNZoneWon != 0) {
			FaceoffsNZoneWon = other.FaceoffsNZoneWon;
		}
		if (other.FaceoffsNZoneLost != 0) {
			FaceoffsNZoneLost = other.FaceoffsNZoneLost;
		}
		if (other.FaceoffsNZonePct != 0D) {
			FaceoffsNZonePct = other.FaceoffsNZonePct;
		}
		if (other.Faceoffs5V5Won != 0) {
			Faceoffs5V5Won = other.Faceoffs5V5Won;
		}
		if (other.Faceoffs5V5Lost != 0) {
			Faceoffs5V5Lost = other.Faceoffs5V5Lost;
		}
		if (other.Faceoffs5V5Pct != 0D) {
			Faceoffs5V5Pct = other.Faceoffs5V5Pct;
		}
		if (other.Faceoffs5V4Won != 0) {
			Faceoffs5V4Won = other.Faceoffs5V4Won;
		}
		if (other.Faceoffs5V4Lost != 0) {
			Faceoffs5V4Lost = other.Faceoffs5V4Lost;
		}
		if (other.Faceoffs5V4Pct != 0D) {
			Faceoffs5V4Pct = other.Faceoffs5V4Pct;
		}
		if (other.Faceoffs5V3Won != 0) {
			Faceoffs5V3Won = other.Faceoffs5V3Won;
		}
		if (other.Faceoffs5V3Lost != 0) {
			Faceoffs5V3Lost = other.Faceoffs5V3Lost;
		}
		if (other.Faceoffs5V3Pct != 0D) {
			Faceoffs5V3Pct = other.Faceoffs5V3Pct;
		}
		if (other.Faceoffs4V5Won != 0) {
			Faceoffs4V5Won = other.Faceoffs4V5Won;
		}
		if (other.Faceoffs4V5Lost != 0) {
			Faceoffs4V5Lost = other.Faceoffs4V5Lost;
		}
		if (other.Faceoffs4V5Pct != 0D) {
			Faceoffs4V5Pct = other.Faceoffs4V5Pct;
		}
		if (other.Faceoffs4V4Won != 0) {
			Faceoffs4V4Won = other.Faceoffs4V4Won;
		}
		if (other.Faceoffs4V4Lost != 0) {
			Faceoffs4V4Lost = other.Faceoffs4V4Lost;
		}
		if (other.Faceoffs4V4Pct != 0D) {
			Faceoffs4V4Pct = other.Faceoffs4V4Pct;
		}
		if (other.Faceoffs4V3Won != 0) {
			Faceoffs4V3Won = other.Faceoffs4V3Won;
		}
		if (other.Faceoffs4V3Lost != 0) {
			Faceoffs4V3Lost = other.Faceoffs4V3Lost;
		}
		if (other.Faceoffs4V3Pct != 0D) {
			Faceoffs4V3Pct = other.Faceoffs4V3Pct;
		}
		if (other.Faceoffs3V5Won != 0) {
			Faceoffs3V5Won = other.Faceoffs3V5Won;
		}
		if (other.Faceoffs3V5Lost != 0) {
			Faceoffs3V5Lost = other.Faceoffs3V5Lost;
		}
		if (other.Faceoffs3V5Pct != 0D) {
			Faceoffs3V5Pct = other.Faceoffs3V5Pct;
		}
		if (other.Faceoffs3V4Won != 0) {
			Faceoffs3V4Won = other.Faceoffs3V4Won;
		}
		if (other.Faceoffs3V4Lost != 0) {
			Faceoffs3V4Lost = other.Faceoffs3V4Lost;
		}
		if (other.Faceoffs3V4Pct != 0D) {
			Faceoffs3V4Pct = other.Faceoffs3V4Pct;
		}
		if (other.Faceoffs3V3Won != 0) {
			Faceoffs3V3Won = other.Faceoffs3V3Won;
		}
		if (other.Faceoffs3V3Lost != 0) {
			Faceoffs3V3Lost = other.Faceoffs3V3Lost;
		}
		if (other.Faceoffs3V3Pct != 0D) {
			Faceoffs3V3Pct = other.Faceoffs3V3Pct;
		}
		if (other.ShotsOffOZoneFaceoffWins != 0) {
			ShotsOffOZoneFaceoffWins = other.ShotsOffOZoneFaceoffWins;
		}
		if (other.ShotPctOffOZoneFaceoffWins != 0D) {
			ShotPctOffOZoneFaceoffWins = other.ShotPctOffOZoneFaceoffWins;
		}
		if (other.GoalsOffOZoneFaceoffWins != 0) {
			GoalsOffOZoneFaceoffWins = other.GoalsOffOZoneFaceoffWins;
		}
		if (other.ShotsOffTurnovers != 0) {
			ShotsOffTurnovers = other.ShotsOffTurnovers;
		}
		if (other.ShootoutShots != 0) {
			ShootoutShots = other.ShootoutShots;
		}
		if (other.ShootoutGoals != 0) {
			ShootoutGoals = other.ShootoutGoals;
		}
		if (other.ShootoutShotsAgainst != 0) {
			ShootoutShotsAgainst = other.ShootoutShotsAgainst;
		}
		if (other.ShootoutGoalsAgainst != 0) {
			ShootoutGoalsAgainst = other.ShootoutGoalsAgainst;
		}
		if (other.PowerPlays != 0) {
			PowerPlays = other.PowerPlays;
		}
		if (other.PowerPlays5V4 != 0) {
			PowerPlays5V4 = other.PowerPlays5V4;
		}
		if (other.PowerPlays5V3 != 0) {
			PowerPlays5V3 = other.PowerPlays5V3;
		}
		if (other.PowerPlays4V3 != 0) {
			PowerPlays4V3 = other.PowerPlays4V3;
		}
		// Time totals are replaced, not accumulated. Merging two messages with TotalPPTime 120 and
		// 90 leaves 90, the value from the message merged last, not 210.
		if (other.TotalPPTime != 0) {
			TotalPPTime = other.TotalPPTime;
		}
		if (other.TotalPPTime5V4 != 0) {
			TotalPPTime5V4 = other.TotalPPTime5V4;
		}
		if (other.TotalPPTime5V3 != 0) {
			TotalPPTime5V3 = other.TotalPPTime5V3;
		}
		if (other.TotalPPTime4V3 != 0) {
			TotalPPTime4V3 = other.TotalPPTime4V3;
		}
		if (other.EmptyNetGoalsAgainst != 0) {
			EmptyNetGoalsAgainst = other.EmptyNetGoalsAgainst;
		}
		if (other.FaceoffsWonPowerPlay != 0) {
			FaceoffsWonPowerPlay = other.FaceoffsWonPowerPlay;
		}
		if (other.FaceoffsLostPowerPlay != 0) {
			FaceoffsLostPowerPlay = other.FaceoffsLostPowerPlay;
		}
		if (other.FaceoffsPctPowerPlay != 0D) {
			FaceoffsPctPowerPlay = other.FaceoffsPctPowerPlay;
		}
		if (other.FaceoffsWonShortHanded != 0) {
			FaceoffsWonShortHanded = other.FaceoffsWonShortHanded;
		}
		if (other.FaceoffsLostShortHanded != 0) {
			FaceoffsLostShortHanded = other.FaceoffsLostShortHanded;
		}
		if (other.FaceoffsPctShortHanded != 0D) {
			FaceoffsPctShortHanded = other.FaceoffsPctShortHanded;
		}
		if (other.FaceoffsWonEvenStrength != 0) {
			FaceoffsWonEvenStrength = other.FaceoffsWonEvenStrength;
		}
		if (other.FaceoffsLostEvenStrength != 0) {
			FaceoffsLostEvenStrength = other.FaceoffsLostEvenStrength;
		}
		if (other.FaceoffsPctEvenStrength != 0D) {
			FaceoffsPctEvenStrength = other.FaceoffsPctEvenStrength;
		}
		// The player strings are merged apart from their matching event strings above. If other
		// has LastHatTrick set but LastHatTrickPlayer empty, this message ends up with the new
		// LastHatTrick beside the old LastHatTrickPlayer.
		if (other.LastHatTrickPlayer.Length != 0) {
			LastHatTrickPlayer = other.LastHatTrickPlayer;
		}
		if (other.LastFourGoalGamePlayer.Length != 0) {
			LastFourGoalGamePlayer = other.LastFourGoalGamePlayer;
		}
		if (other.LastFiveGoalGamePlayer.Length != 0) {
			LastFiveGoalGamePlayer = other.LastFiveGoalGamePlayer;
		}
		if (other.LastPenaltyShotPlayer.Length != 0) {
			LastPenaltyShotPlayer = other.LastPenaltyShotPlayer;
		}
		if (other.LastShutoutPlayer.Length != 0) {
			LastShutoutPlayer = other.LastShutoutPlayer;
		}
		if (other.LastOneNothingVictory.Length != 0) {
			LastOneNothingVictory = other.LastOneNothingVictory;
		}
		if (other.LastOneNothingLoss.Length != 0) {
			LastOneNothingLoss = other.LastOneNothingLoss;
		}
		if (other.LastScorelessTie.Length != 0) {
			LastScorelessTie = other.LastScorelessTie;
		}
		// WinPercentage is copied apart from Wins, Losses and OTLosses further down. A source that
		// carries new win and loss counts but a zero percentage therefore leaves the old
		// percentage in place.
		if (other.WinPercentage != 0D) {
			WinPercentage = other.WinPercentage;
		}
		if (other.PenaltyKillPct != 0D) {
			PenaltyKillPct = other.PenaltyKillPct;
		}
		if (other.PowerPlayPct != 0D) {
			PowerPlayPct = other.PowerPlayPct;
		}
		// TotalTime and the even-strength, short-handed and empty-net times are each replaced on
		// their own. After a partial merge, nothing keeps the parts summing to TotalTime.
		if (other.TotalTime != 0) {
			TotalTime = other.TotalTime;
		}
		if (other.TotalEVTime != 0) {
			TotalEVTime = other.TotalEVTime;
		}
		if (other.TotalSHTime != 0) {
			TotalSHTime = other.TotalSHTime;
		}
		if (other.EmptyNetTOTTime != 0) {
			EmptyNetTOTTime = other.EmptyNetTOTTime;
		}
		if (other.EmptyNetEVTime != 0) {
			EmptyNetEVTime = other.EmptyNetEVTime;
		}
		if (other.EmptyNetPPTime != 0) {
			EmptyNetPPTime = other.EmptyNetPPTime;
		}
		if (other.EmptyNetSHTime != 0) {
			EmptyNetSHTime = other.EmptyNetSHTime;
		}
		if (other.ShotsBlocked != 0) {
			ShotsBlocked = other.ShotsBlocked;
		}
		if (other.Wins != 0) {
			Wins = other.Wins;
		}
		if (other.Losses != 0) {
			Losses = other.Losses;
		}
		if (other.OTLosses != 0) {
			OTLosses = other.OTLosses;
		}
		if (other.PenaltyKillSituations != 0) {
			PenaltyKillSituations = other.PenaltyKillSituations;
		}
		if (other.PowerPlayGoalsAgainst != 0) {
			PowerPlayGoalsAgainst = other.PowerPlayGoalsAgainst;
		}
		// Unknown fields are merged last. The static call returns the combined set, which may be a
		// new instance when this message had none, so its result must be stored back in
		// _unknownFields. Otherwise fields that this code version does not recognise would be lost
		// from other.
		_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	/// <summary>
	/// Decodes serialized bytes from input into this existing instance, not a fresh one. Fields
	/// already set keep their values unless the stream carries new ones, just as with the typed
	/// overload.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(pb::CodedInputStream input) {
		// Decoding is handed to the library's ReadRawMessage with this instance as the target. Any
		// decoding errors surface from that call, and fields read before the failure stay in this
		// message.
		input.ReadRawMessage(this);
	}
}

#endregion

}

#endregion Designer generated code
