/*
 * Declares a settings class whose constructor and two event handler bodies are empty; nothing here
 * attaches the handlers.
 */
using System.ComponentModel;
using System.Configuration;

namespace DorreVia.Properties
{
    internal sealed class Settings
    {
        public Settings()
        {
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
        }
    }
}
