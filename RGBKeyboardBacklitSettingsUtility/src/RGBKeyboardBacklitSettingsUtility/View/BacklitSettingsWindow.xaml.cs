/*
 * Code-behind for the settings window used when StartupUri is not switched to V2. It follows the
 * system high-contrast setting: the constructor merges the fitting dictionary. A subscription to
 * the static SystemParameters event then repeats that choice whenever HighContrast changes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Interop;

namespace RGBKeyboardBacklitSettingsUtility.View
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    public partial class BacklitSettingsWindow : BacklitSettingsBaseWindow
    {
        public BacklitSettingsWindow()
        {
            InitializeComponent();
            AdaptiveResourceDictionary();
            SystemParameters.StaticPropertyChanged += ChangedHighContrastMode;
        }

        private void ChangedHighContrastMode(object sender, PropertyChangedEventArgs e)
        {
            // The event fires for every system parameter, so only the HighContrast name triggers a
            // swap.
            if (e.PropertyName == "HighContrast")
            {
                AdaptiveResourceDictionary();
            }
        }

        private void AdaptiveResourceDictionary()
        {
            var commonResource = new ResourceDictionary { Source = new Uri("./View/Dictionaries/CommonDictionary.xaml", UriKind.Relative) };
            var hicontrastResource = new ResourceDictionary { Source = new Uri("./View/Dictionaries/HighContrastDictionary.xaml", UriKind.Relative) };
            // Targets the application's MainWindow resources rather than this window's own.
            var mergedDictionaries = Application.Current.MainWindow.Resources.MergedDictionaries;
            // High contrast selects HighContrastDictionary, otherwise CommonDictionary is used. The
            // dictionary merged before is found by its Source, since each call makes new ones.
            if (SystemParameters.HighContrast)
            {
                // Example: with contrast on, CommonDictionary is taken out and
                // HighContrastDictionary appended; with contrast off, the reverse. A missing match
                // gives null from FirstOrDefault to Remove.
                mergedDictionaries.Remove(mergedDictionaries.FirstOrDefault(x => x.Source == commonResource.Source));
                mergedDictionaries.Add(hicontrastResource);
            }
            else
            {
                mergedDictionaries.Remove(mergedDictionaries.FirstOrDefault(x => x.Source == hicontrastResource.Source));
                mergedDictionaries.Add(commonResource);
            }
        }
    }
}
