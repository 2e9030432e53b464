/*
 * After the base startup runs, loads the localized string resources for the current UI culture
 * from the application's Resources folder.
 */
using System.Globalization;
using System.Windows;

namespace TalraVex
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Localization.LoadStringResourcesForUICulture("pack://application:,,,/Resources/", CultureInfo.CurrentUICulture);
        }
    }
}
