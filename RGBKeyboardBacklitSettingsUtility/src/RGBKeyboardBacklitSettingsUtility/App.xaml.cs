/*
 * Starts the application only if no other copy holds the global mutex. It then asks the keyboard
 * connector which window version to show, before WPF opens the startup window.
 */
using System;
using System.Windows;
using Prevent = DorreVia.Model.MultipleActivatePreventer;
using BacklitKeyboardLib.Contract;
using BacklitKeyboardConnectorLib;
using DorreVia.Model.Repository;

namespace RGBKeyboardBacklitSettingsUtility
{
    public partial class App : Application
    {
        Prevent _preventer;
        protected override void OnStartup(StartupEventArgs e)
        {
            _preventer = new Prevent(AppInfoRepository.MutexName);

            // When the global lock fails, the message appears only if the session lock can be
            // taken. The process exits with -1 in both cases, so nothing below runs.
            if (!_preventer.TryGlobalLock())
            {
                if (_preventer.TryUserLock())
                {
                    MessageBox.Show(MessageRepository.MultipleActivationError);
                }
                Environment.Exit(-1);
                return;
            }

            IBacklitKeyboardConnector connector = new BacklitKeyboardConnector();

            var result = connector.Connect();

            // On a connection error or V1View, StartupUri stays as it is; only V2View switches to
            // BacklitSettingsV2Window, and it does so before base.OnStartup runs.
            result.Fold(
                error =>
                {
                },
                success =>
                {
                    switch (connector.GetViewVersion())
                    {
                        case (int)ViewVersion.V1View:
                            break;
                        case (int)ViewVersion.V2View:
                            StartupUri = new Uri("View/BacklitSettingsV2Window.xaml", UriKind.Relative);
                            break;
                    }
                }
            );
            connector.Disconnect();
            base.OnStartup(e);
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // Closing the preventer releases the global mutex so another copy can start.
            _preventer?.Dispose();
            base.OnExit(e);
        }
    }
}
