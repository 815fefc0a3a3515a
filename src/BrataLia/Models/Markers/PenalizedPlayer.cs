/*
 * Extends a player with the power-play seconds tied to a penalty. Outside code changes that value
 * only through Update or ResetPowerPlay.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using BrataLia.Models.Players;

namespace BrataLia.Models.Markers
{
    public class PenalizedPlayer : PlayerModel
    {
        public PenalizedPlayer() : base()
        {
            _powerPlaySeconds = 0;
        }

        private int _powerPlaySeconds;
        [Display(Name = "PowerPlay Seconds", ShortName = "PowerPlay Seconds")]
        [JsonProperty("PowerPlay Seconds", Order = 2)]
        public int PowerPlaySeconds
        {
            get { return _powerPlaySeconds; }
            protected set { SetProperty(ref _powerPlaySeconds, value); }
        }

        /// <summary>
        /// Copies only the registration from the given player, which must not be null, and then
        /// records the seconds.
        /// </summary>
        public void Update(PlayerModel player, int powerPlaySeconds)
        {
            Registration = player.Registration;
            PowerPlaySeconds = powerPlaySeconds;
        }

        public void ResetPowerPlay()
        {
            PowerPlaySeconds = 0;
        }
    }
}
