/// <summary>
/// Selects which of three hubs an authentication call targets; the integer values are fixed at 0 to
/// 2.
/// </summary>
public enum CallemexHubType
{
   Tracking = 0,
   Scoring = 1,
   Aux = 2
}
