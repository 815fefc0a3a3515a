using Google.Protobuf;
using Google.Protobuf.Collections;

namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey
{
	public sealed partial class HockeyStatSet_Player
	{
		private static readonly MessageParser<HockeyStatSet_Player> _parser = new(() => new HockeyStatSet_Player());
		private static readonly FieldCodec<ShiftStat> _repeated_shiftsAll_codec = FieldCodec.ForMessage(8242u, ShiftStat.Parser);

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 8:
						GamesPlayed = input.ReadInt32();
						break;
					case 16:
						Goals = input.ReadInt32();
						break;
					case 24:
						Goals5V5 = input.ReadInt32();
						break;
					case 32:
						Goals5V4 = input.ReadInt32();
						break;
					case 40:
						Goals5V3 = input.ReadInt32();
						break;
					case 48:
						Goals4V5 = input.ReadInt32();
						break;
					case 56:
						Goals4V4 = input.ReadInt32();
						break;
					case 64:
						Goals4V3 = input.ReadInt32();
						break;
					case 72:
						Goals3V5 = input.ReadInt32();
						break;
					case 80:
						Goals3V4 = input.ReadInt32();
						break;
					case 88:
						Goals3V3 = input.ReadInt32();
						break;
					case 96:
						OverTimeGoals = input.ReadInt32();
						break;
					case 104:
						EvenStrengthGoals = input.ReadInt32();
						break;
					case 112:
						EvenStrengthAssists = input.ReadInt32();
						break;
					case 120:
						EvenStrengthPoints = input.ReadInt32();
						break;
					case 128:
						GameWinningGoals = input.ReadInt32();
						break;
					case 136:
						Hits = input.ReadInt32();
						break;
					case 144:
						Assists = input.ReadInt32();
						break;
					case 152:
						Points = input.ReadInt32();
						break;
					case 160:
						ShotsOnGoal = input.ReadInt32();
						break;
					case 168:
						Shots5V5 = input.ReadInt32();
						break;
					case 176:
						Shots5V4 = input.ReadInt32();
						break;
					case 184:
						Shots5V3 = input.ReadInt32();
						break;
					case 192:
						Shots4V5 = input.ReadInt32();
						break;
					case 200:
						Shots4V4 = input.ReadInt32();
						break;
					case 208:
						Shots4V3 = input.ReadInt32();
						break;
					case 216:
						Shots3V5 = input.ReadInt32();
						break;
					case 224:
						Shots3V4 = input.ReadInt32();
						break;
					case 232:
						Shots3V3 = input.ReadInt32();
						break;
					case 240:
						OverTimeShots = input.ReadInt32();
						break;
					case 248:
						EvenStrengthShots = input.ReadInt32();
						break;
					case 256:
						ShortHandedShots = input.ReadInt32();
						break;
					case 264:
						PowerPlayShots = input.ReadInt32();
						break;
					case 272:
						MissedShots = input.ReadInt32();
						break;
					case 280:
						HatTricks = input.ReadInt32();
						break;
					case 289:
						ShotPct = input.ReadDouble();
						break;
					case 296:
						PlusMinus = input.ReadInt32();
						break;
					case 304:
						Penalties = input.ReadInt32();
						break;
					case 312:
						PIM = input.ReadInt32();
						break;
					case 320:
						PowerPlayGoals = input.ReadInt32();
						break;
					case 328:
						PowerPlayAssists = input.ReadInt32();
						break;
					case 336:
						PowerPlayPoints = input.ReadInt32();
						break;
					case 344:
						ShortHandedGoals = input.ReadInt32();
						break;
					case 352:
						ShortHandedAssists = input.ReadInt32();
						break;
					case 360:
						ShortHandedPoints = input.ReadInt32();
						break;
					case 368:
						EmptyNetGoals = input.ReadInt32();
						break;
					case 376:
						BlockedShots = input.ReadInt32();
						break;
					case 384:
						Faceoffs = input.ReadInt32();
						break;
					case 392:
						FaceoffsWon = input.ReadInt32();
						break;
					case 400:
						FaceoffsLost = input.ReadInt32();
						break;
					case 409:
						FaceoffPct = input.ReadDouble();
						break;
					case 416:
						Giveaways = input.ReadInt32();
						break;
					case 424:
						Takeaways = input.ReadInt32();
						break;
					case 432:
						ShotsAgainst = input.ReadInt32();
						break;
					case 440:
						GoalsAgainst = input.ReadInt32();
						break;
					case 448:
						Saves = input.ReadInt32();
						break;
					case 456:
						Shutouts = input.ReadInt32();
						break;
					case 465:
						GAA = input.ReadDouble();
						break;
					case 473:
						SavePct = input.ReadDouble();
						break;
					case 480:
						MajorPenalties = input.ReadInt32();
						break;
					case 488:
						MinorPenalties = input.ReadInt32();
						break;
					case 496:
						MisconductPenalties = input.ReadInt32();
						break;
					case 504:
						StickPenalties = input.ReadInt32();
						break;
					case 512:
						RestrainingPenalties = input.ReadInt32();
						break;
					case 520:
						FightingPenalties = input.ReadInt32();
						break;
					case 528:
						AggressionPenalties = input.ReadInt32();
						break;
					case 536:
						FirstGoals = input.ReadInt32();
						break;
					case 544:
						GameTyingGoals = input.ReadInt32();
						break;
					case 552:
						GoAheadGoals = input.ReadInt32();
						break;
					case 560:
						LeadChangingGoals = input.ReadInt32();
						break;
					case 569:
						ShotsPerHour = input.ReadDouble();
						break;
					case 577:
						GoalsPerHour = input.ReadDouble();
						break;
					case 585:
						AssistsPerHour = input.ReadDouble();
						break;
					case 593:
						PenaltiesPerHour = input.ReadDouble();
						break;
					case 601:
						PointsPerHour = input.ReadDouble();
						break;
					case 609:
						MinorPenaltiesPerHour = input.ReadDouble();
						break;
					case 616:
						TwoGoalGames = input.ReadInt32();
						break;
					case 624:
						FourGoalGames = input.ReadInt32();
						break;
					case 632:
						FiveGoalGames = input.ReadInt32();
						break;
					case 640:
						FirstPdGoals = input.ReadInt32();
						break;
					case 648:
						SecondPdGoals = input.ReadInt32();
						break;
					case 656:
						ThirdPdGoals = input.ReadInt32();
						break;
					case 666:
						LastGoal = input.ReadString();
						break;
					case 674:
						LastTwoGoalGame = input.ReadString();
						break;
					case 682:
						LastHatTrick = input.ReadString();
						break;
					case 690:
						LastFourGoalGame = input.ReadString();
						break;
					case 698:
						LastFiveGoalGame = input.ReadString();
						break;
					case 706:
						LastPenaltyShot = input.ReadString();
						break;
					case 714:
						LastShutout = input.ReadString();
						break;
					case 720:
						FaceoffsOZoneWon = input.ReadInt32();
						break;
					case 728:
						FaceoffsOZoneLost = input.ReadInt32();
						break;
					case 737:
						FaceoffsOZonePct = input.ReadDouble();
						break;
					case 744:
						FaceoffsDZoneWon = input.ReadInt32();
						break;
					case 752:
						FaceoffsDZoneLost = input.ReadInt32();
						break;
					case 761:
						FaceoffsDZonePct = input.ReadDouble();
						break;
					case 768:
						FaceoffsNZoneWon = input.ReadInt32();
						break;
					case 776:
						FaceoffsNZoneLost = input.ReadInt32();
						break;
					case 785:
						FaceoffsNZonePct = input.ReadDouble();
						break;
					case 792:
						Faceoffs5V5Won = input.ReadInt32();
						break;
					case 800:
						Faceoffs5V5Lost = input.ReadInt32();
						break;
					case 809:
						Faceoffs5V5Pct = input.ReadDouble();
						break;
					case 816:
						Faceoffs5V4Won = input.ReadInt32();
						break;
					case 824:
						Faceoffs5V4Lost = input.ReadInt32();
						break;
					case 833:
						Faceoffs5V4Pct = input.ReadDouble();
						break;
					case 840:
						Faceoffs5V3Won = input.ReadInt32();
						break;
					case 848:
						Faceoffs5V3Lost = input.ReadInt32();
						break;
					case 857:
						Faceoffs5V3Pct = input.ReadDouble();
						break;
					case 864:
						Faceoffs4V5Won = input.ReadInt32();
						break;
					case 872:
						Faceoffs4V5Lost = input.ReadInt32();
						break;
					case 881:
						Faceoffs4V5Pct = input.ReadDouble();
						break;
					case 888:
						Faceoffs4V4Won = input.ReadInt32();
						break;
					case 896:
						Faceoffs4V4Lost = input.ReadInt32();
						break;
					case 905:
						Faceoffs4V4Pct = input.ReadDouble();
						break;
					case 912:
						Faceoffs4V3Won = input.ReadInt32();
						break;
					case 920:
						Faceoffs4V3Lost = input.ReadInt32();
						break;
					case 929:
						Faceoffs4V3Pct = input.ReadDouble();
						break;
					case 936:
						Faceoffs3V5Won = input.ReadInt32();
						break;
					case 944:
						Faceoffs3V5Lost = input.ReadInt32();
						break;
					case 953:
						Faceoffs3V5Pct = input.ReadDouble();
						break;
					case 960:
						Faceoffs3V4Won = input.ReadInt32();
						break;
					case 968:
						Faceoffs3V4Lost = input.ReadInt32();
						break;
					case 977:
						Faceoffs3V4Pct = input.ReadDouble();
						break;
					case 984:
						Faceoffs3V3Won = input.ReadInt32();
						break;
					case 992:
						Faceoffs3V3Lost = input.ReadInt32();
						break;
					case 1001:
						Faceoffs3V3Pct = input.ReadDouble();
						break;
					case 1008:
						ShotsOffOZoneFaceoffWins = input.ReadInt32();
						break;
					case 1017:
						ShotPctOffOZoneFaceoffWins = input.ReadDouble();
						break;
					case 1024:
						GoalsOffOZoneFaceoffWins = input.ReadInt32();
						break;
					case 1032:
						ShotsOffTurnovers = input.ReadInt32();
						break;
					case 1040:
						ShootoutShots = input.ReadInt32();
						break;
					case 1048:
						ShootoutGoals = input.ReadInt32();
						break;
					case 1056:
						ShootoutShotsAgainst = input.ReadInt32();
						break;
					case 1064:
						ShootoutGoalsAgainst = input.ReadInt32();
						break;
					case 8002:
						OfficialId = input.ReadString();
						break;
					case 8008:
						GamesStarted = input.ReadInt32();
						break;
					case 8016:
						ShotsBlocked = input.ReadInt32();
						break;
					case 8024:
						Shifts = input.ReadInt32();
						break;
					case 8033:
						ShiftsPerGame = input.ReadDouble();
						break;
					case 8040:
						GoalieWins = input.ReadInt32();
						break;
					case 8048:
						GoalieLosses = input.ReadInt32();
						break;
					case 8056:
						GoalieOTLosses = input.ReadInt32();
						break;
					case 8064:
						GoalieTies = input.ReadInt32();
						break;
					case 8072:
						TOITotal = input.ReadInt32();
						break;
					case 8081:
						TOIAvg = input.ReadDouble();
						break;
					case 8089:
						TOIAvgShift = input.ReadDouble();
						break;
					case 8096:
						TOIShortHanded = input.ReadInt32();
						break;
					case 8104:
						TOIEvenStrength = input.ReadInt32();
						break;
					case 8112:
						TOIPowerPlay = input.ReadInt32();
						break;
					case 8120:
						Dressed = input.ReadBool();
						break;
					case 8128:
						Starter = input.ReadBool();
						break;
					case 8136:
						SavePctLeaderEligible = (enLeaderEligibility) input.ReadEnum();
						break;
					case 8144:
						GAALeaderEligible = (enLeaderEligibility) input.ReadEnum();
						break;
					case 8152:
						TOI5V5 = input.ReadInt32();
						break;
					case 8160:
						TOI5V4 = input.ReadInt32();
						break;
					case 8168:
						TOI5V3 = input.ReadInt32();
						break;
					case 8176:
						TOI4V5 = input.ReadInt32();
						break;
					case 8184:
						TOI4V4 = input.ReadInt32();
						break;
					case 8192:
						TOI4V3 = input.ReadInt32();
						break;
					case 8200:
						TOI3V5 = input.ReadInt32();
						break;
					case 8208:
						TOI3V4 = input.ReadInt32();
						break;
					case 8216:
						TOI3V3 = input.ReadInt32();
						break;
					case 8224:
						TOIMinShift = input.ReadInt32();
						break;
					case 8232:
						TOIMaxShift = input.ReadInt32();
						break;
					case 8242:
						shiftsAll_.AddEntriesFrom(ref input, _repeated_shiftsAll_codec);
						break;
				}
			}
		}
	}
}
