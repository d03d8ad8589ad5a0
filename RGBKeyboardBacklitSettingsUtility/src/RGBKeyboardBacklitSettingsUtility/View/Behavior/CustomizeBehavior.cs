/*
 * Behaviors for WPF buttons that fill Messenger delegate slots. They let view model code close the
 * About window or ask for a colour without touching views. Each slot is assigned with =, so the
 * behavior attached last replaces earlier ones.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Microsoft.Xaml.Behaviors;
using BacklitKeyboardLib.Contract;
using Button = System.Windows.Controls.Button;

namespace RGBKeyboardBacklitSettingsUtility.View.Behavior
{
    [TypeConstraint(typeof(Button))]
    public class CloseAboutBehavior : Behavior<Button>
    {
        protected override void OnAttached()
        {
            Model.Messenger.Received.AboutWindowClose = new Action(() =>
            {
                Window.GetWindow(AssociatedObject).Close();
            });
            base.OnAttached();
        }
    }

    [TypeConstraint(typeof(Button))]
    public class SetColorBehavior : Behavior<Button>
    {
        ColorDialog dialog = new ColorDialog();

        protected override void OnAttached()
        {
            Model.Messenger.Received.CallColorDialog = new Func<Functional.either<bool, BacklitColor>>(() =>
            {
                // Any result but OK yields Left(false); OK yields Right with the picked colour
                // minus alpha. The dialog is kept per behavior, so it reopens on the last choice.
                return dialog.ShowDialog() != DialogResult.OK
                        ? Functional.either.Left<bool, BacklitColor>(false)
                        : Functional.either.Right<bool, BacklitColor>(dialog.Color.ToBacklitColor());
            });
        }
    }
}
