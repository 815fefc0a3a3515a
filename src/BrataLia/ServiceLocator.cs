using System;

namespace BrataLia
{
    /// <summary>
    /// The application's service provider, for code that the container does not build (XAML,
    /// converters, log4net appenders, models). Null until the App constructor has set it.
    /// </summary>
    public static class ServiceLocator
    {
        public static IServiceProvider ServiceProvider { get; set; }
    }
}
