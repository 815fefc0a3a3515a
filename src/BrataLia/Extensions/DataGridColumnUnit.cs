namespace BrataLia.Extensions
{
    /// <summary>
    /// Tells a column which unit conversion from Conversions applies. None leaves the value as it
    /// is.
    /// </summary>
    public enum DataGridColumnUnit
    {
        None,
        Speed, // MPH, KPH
        Distance //Miles, Kilometers
    }
}
