/*
 * Does the same wiring as the V2 view model, but on a BacklitSettingsWindowModel. Dialog and
 * built-in colours go to its ChangeColorAt for Custom1 or Custom2, the default command calls its
 * ChangeColorToDefault, and its colour and restore-button properties are exposed for binding.
 */
using BacklitKeyboardLib.Contract;
using Functional;
using System;
using System.Windows.Media;
using RGBKeyboardBacklitSettingsUtility.Model;

namespace RGBKeyboardBacklitSettingsUtility.ViewModel
{
    public class BacklitSettingsWindowViewModel : BacklitSettingsBaseViewModel
    {
        private readonly BacklitSettingsWindowModel _usecase;

        public BacklitSettingsWindowViewModel()
        {
            // Runs after the base constructor, which has already created the reader and writer.
            _usecase = new BacklitSettingsWindowModel(reader, writer);
            SelectCustom1Color.Subscribe(() =>
            {
                var color = Messenger.Send.CallColorDialog();
                // Non-matching dialog results are ignored, and Foldr passes on only a colour, so a
                // bool result writes nothing.
                if (color is either<bool, BacklitColor> result)
                {
                    result.Foldr(
                        backlitcolor => { _usecase.ChangeColorAt(ColorPalette.Custom1, backlitcolor); }
                    );
                }
            });
            SelectCustom2Color.Subscribe(() =>
            {
                var color = Messenger.Send.CallColorDialog();
                if (color is either<bool, BacklitColor> result)
                {
                    result.Foldr(
                        backlitcolor => { _usecase.ChangeColorAt(ColorPalette.Custom2, backlitcolor); }
                    );
                }
            });
            SelectDefaultColor.Subscribe(() => { _usecase.ChangeColorToDefault(); });
            SelectCustom1BuiltInColor.Subscribe(param =>
            {
                // A parameter that is not a ColorPalette name is ignored, and so is every one
                // while the colours could not be read.
                if (Enum.TryParse(param, out ColorPalette palette) && (int)palette < _usecase.BacklitColors.Count)
                {
                    // For example, "Blue" copies the Blue slot's displayed R, G and B, without
                    // alpha, into Custom1.
                    var currentColor = _usecase.BacklitColors[(int)palette].Value.Color;
                    var color = new BacklitColor(currentColor.R, currentColor.G, currentColor.B);
                    _usecase.ChangeColorAt(ColorPalette.Custom1, color);
                }
            });
            SelectCustom2BuiltInColor.Subscribe(param =>
            {
                if (Enum.TryParse(param, out ColorPalette palette) && (int)palette < _usecase.BacklitColors.Count)
                {
                    // Same copy as above, but into Custom2.
                    var currentColor = _usecase.BacklitColors[(int)palette].Value.Color;
                    var color = new BacklitColor(currentColor.R, currentColor.G, currentColor.B);
                    _usecase.ChangeColorAt(ColorPalette.Custom2, color);
                }
            });
            // The properties are set only when the model has both its colours and its button
            // states; otherwise they stay null.
            if (_usecase != null && 0 < _usecase.BacklitColors.Count && 0 < _usecase.RestoreDefaultsColor.Count)
            {
                Custom1 = _usecase.BacklitColors[(int)ColorPalette.Custom1];
                Custom2 = _usecase.BacklitColors[(int)ColorPalette.Custom2];
                White = _usecase.BacklitColors[(int)ColorPalette.White];
                Red = _usecase.BacklitColors[(int)ColorPalette.Red];
                Blue = _usecase.BacklitColors[(int)ColorPalette.Blue];
                Green = _usecase.BacklitColors[(int)ColorPalette.Green];
                CustomRestoreDefaultButtonWhite = _usecase.RestoreDefaultsColor[(int)RestoreDefaultsColorButton.White];
                CustomRestoreDefaultButtonRed = _usecase.RestoreDefaultsColor[(int)RestoreDefaultsColorButton.Red];
            }
        }
    }
}
