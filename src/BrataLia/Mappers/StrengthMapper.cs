/*
 * Turns a goal type into the short strength code used in JSON output.
 */
using BrataLia.Models.Markers;

namespace BrataLia.Mappers
{
    public static class StrengthMapper
    {
        public static string ToJsonValue(this MarkerModel.GoalTypeEnum goalType)
        {
            switch (goalType)
            {
                case MarkerModel.GoalTypeEnum.EVEN_STRENGTH: return "EV";
                // Empty-net power-play and short-handed goals are reported as PP and SH, dropping
                // the empty-net detail; only plain EMPTYNET gives EN.
                case MarkerModel.GoalTypeEnum.POWERPLAY:
                case MarkerModel.GoalTypeEnum.POWERPLAY_EMPTYNET: return "PP";
                case MarkerModel.GoalTypeEnum.SHORTHANDED:
                case MarkerModel.GoalTypeEnum.SHORTHANDED_EMPTYNET: return "SH";
                case MarkerModel.GoalTypeEnum.PENALTYSHOT: return "PS";
                case MarkerModel.GoalTypeEnum.EMPTYNET: return "EN";
                // Any goal type not listed gives an empty string, not null.
                default: return string.Empty;
            }
        }
    }
}
