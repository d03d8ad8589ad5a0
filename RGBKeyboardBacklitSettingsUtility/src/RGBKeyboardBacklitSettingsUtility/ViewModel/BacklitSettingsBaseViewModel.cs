/*
 * Opens the keyboard connection and builds the reader and writer that derived view models pass to
 * their models. It also declares the bindable colours, commands and restore-button states that
 * those subclasses fill in. Connect's error branch returns normally, so the reader and writer are
 * created on the connector on either outcome, and derived constructors always run after it.
 */
using BacklitKeyboardConnectorLib;
using BacklitKeyboardLib.Contract;
using Functional;
using DorreVia.Model.Repository;
using System.Windows.Media;
using RGBKeyboardBacklitSettingsUtility.Model;

namespace RGBKeyboardBacklitSettingsUtility.ViewModel
{
    public class BacklitSettingsBaseViewModel
    {
        /// <summary>
        /// These colour properties and the two restore-button properties stay null unless a derived
        /// constructor assigns them.
        /// </summary>
        public NotifiableProperty<SolidColorBrush> Custom1 { get; protected set; }
        public NotifiableProperty<SolidColorBrush> Custom2 { get; protected set; }
        public NotifiableProperty<SolidColorBrush> White { get; protected set; }
        public NotifiableProperty<SolidColorBrush> Red { get; protected set; }
        public NotifiableProperty<SolidColorBrush> Blue { get; protected set; }
        public NotifiableProperty<SolidColorBrush> Green { get; protected set; }
        
        /// <summary>
        /// The commands are created here, so derived constructors only need to subscribe handlers.
        /// </summary>
        public DelegateCommand SelectCustom1Color { get; } = new DelegateCommand();
        public DelegateCommand SelectCustom2Color { get; } = new DelegateCommand();
        public DelegateCommand SelectDefaultColor { get; } = new DelegateCommand();
        public DelegateCommand<string> SelectCustom1BuiltInColor { get; } = new DelegateCommand<string>();
        public DelegateCommand<string> SelectCustom2BuiltInColor { get; } = new DelegateCommand<string>();

        public NotifiableProperty<string> CustomRestoreDefaultButtonWhite { get; protected set; }
        public NotifiableProperty<string> CustomRestoreDefaultButtonRed { get; protected set; }

        /// <summary>
        /// Shared with the reader and writer built below, which both wrap this one connector.
        /// </summary>
        protected IBacklitKeyboardConnector conn;
        protected IBacklitKeyboardReader reader;
        protected IBacklitKeyboardWriter writer;
        public BacklitSettingsBaseViewModel()
        {
            conn = new BacklitKeyboardConnector();
            // A failed connection sends an exit request carrying the message that matches the
            // error. Any error other than Unsupported and DriverNotFound is reported as an
            // unsupported keyboard.
            conn.Connect().Fold(
                error =>
                {
                    if (error == MiscError.Unsupported)
                    {
                        Messenger.Send.CallExitWith(MessageRepository.NotSupportedModel);
                    }
                    else if (error == MiscError.DriverNotFound)
                    {
                        Messenger.Send.CallExitWith(MessageRepository.SidError);
                    }
                    else
                    {
                        Messenger.Send.CallExitWith(MessageRepository.NotSupportedKeyboard);
                    }
                },
                success =>
                {
                    /* 何もしない */
                }
            );
            // Built after Connect whatever its result, because a failed connection only sends an
            // exit request and does not stop construction.
            reader = new BacklitKeyboardReader(conn);
            writer = new BacklitKeyboardWriter(conn);
        }
    }
}
