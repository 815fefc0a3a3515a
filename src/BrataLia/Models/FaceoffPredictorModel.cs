/*
 * Holds the current faceoff prediction for display: the two players, each side's win probability
 * and the predictor's state. Incoming HockeyFaceoffPredictor packets go through NewPacketReceived.
 * It copies the first pair's probabilities only when the predictor is active with more than one
 * pair, and it always records the state. Reset restores the idle, empty view and is also run by
 * the constructor.
 */
using log4net;
using Newtonsoft.Json;
using CALLEMEX.OASIS.Protocols.Level2Aux.Hockey;
using BrataLia.Converters;
using BrataLia.Models.Players;

namespace BrataLia.Models
{
    public class FaceoffPredictorModel : BaseModel
    {
        private static readonly ILog _logger = LogManager.GetLogger("App");
        private PlayerModel _awayPlayer;
        private PlayerModel _homePlayer;
        private double? _homeWinProbability;
        private double? _awayWinProbability;
        private enHockeyFaceoffPredictorState _state;

        public FaceoffPredictorModel()
        {
            this.Reset();
        }

        public PlayerModel AwayPlayer
        {
            get => _awayPlayer;
            set => SetProperty(ref _awayPlayer, value);
        }

        public PlayerModel HomePlayer
        {
            get => _homePlayer;
            set => SetProperty(ref _homePlayer, value);
        }

        [JsonConverter(typeof(PercentageConverter))]
        public double? HomeWinProbability
        {
            get => _homeWinProbability;
            set => SetProperty(ref _homeWinProbability, value);
        }

        [JsonConverter(typeof(PercentageConverter))]
        public double? AwayWinProbability
        {
            get => _awayWinProbability;
            set => SetProperty(ref _awayWinProbability, value);
        }

        public enHockeyFaceoffPredictorState State
        {
            get => _state;
            set => SetProperty(ref _state, value);
        }

        /// <summary>
        /// The left player is shown as away and the right as home. When the guard fails, the
        /// previous players and probabilities stay in place and only State changes; e.g. an idle
        /// packet sets State to idle but keeps the last shown percentages.
        /// </summary>
        public void NewPacketReceived(HockeyFaceoffPredictor predictor, PlayerModel leftPlayer, PlayerModel rightPlayer)
        {
            if (predictor.PairProbabilities.Count > 1 && predictor.State == enHockeyFaceoffPredictorState.FoPredictorStateActive)
            {
                AwayPlayer = leftPlayer;
                AwayWinProbability = predictor.PairProbabilities[0]?.VisWinProbability;

                HomePlayer = rightPlayer;
                HomeWinProbability = predictor.PairProbabilities[0]?.HomeWinProbability;

                // Log Scenarios
                var index = 0;
                // Logs every pair as a numbered scenario starting at 0, so three pairs give
                // scenarios 0, 1 and 2, while only pair 0 is shown.
                foreach (FaceoffPairProbability pair in predictor.PairProbabilities)
                {
                    _logger.Info(
                        $"FACEOFF PREDICTOR - Scenario {index++} - [{pair.VisPlayer.FirstName} {pair.VisPlayer.LastName}] vs [{pair.HomePlayer.FirstName} {pair.HomePlayer.LastName}]");
                }
            }

            _logger.Info($"STATE OF PREDICTOR: {predictor.State}");
            State = predictor.State;
        }

        /// <summary>
        /// Players are replaced with new empty PlayerModel objects rather than null, and both
        /// probabilities return to null.
        /// </summary>
        public void Reset()
        {
            AwayPlayer = new PlayerModel();
            AwayWinProbability = default(double?);
            HomePlayer = new PlayerModel();
            HomeWinProbability = default(double?);
            State = enHockeyFaceoffPredictorState.FoPredictorStateIdle;
        }
    }
}
