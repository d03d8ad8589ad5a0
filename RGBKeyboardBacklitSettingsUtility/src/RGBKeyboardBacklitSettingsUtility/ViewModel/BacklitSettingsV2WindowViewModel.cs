/*
 * Connects the window's commands to a BacklitSettingsV2WindowModel built on the base class's
 * reader and writer, then exposes that model's colour and restore-button properties for binding.
 * Dialog choices and built-in colours are written to Custom1 or Custom2 through ChangeColorAt, and
 * the default command calls ChangeColorToDefault. The exposed properties are the model's own
 * NotifiableProperty objects, so when the model sets their Value after a read-back, bindings see
 * the change.
 */
using BacklitKeyboardLib.Contract;
using Functional;
using System;
using System.Windows.Media;
using RGBKeyboardBacklitSettingsUtility.Model;

namespace RGBKeyboardBacklitSettingsUtility.ViewModel
{
    public class BacklitSettingsV2WindowViewModel : BacklitSettingsBaseViewModel
    {
        private readonly BacklitSettingsV2WindowModel _usecase;

        public BacklitSettingsV2WindowViewModel()
        {
            // The base constructor has already connected and created the reader and writer, so
            // both are ready here.
            _usecase = new BacklitSettingsV2WindowModel(reader, writer);
            SelectCustom1Color.Subscribe(() =>
            {
                var color = Messenger.Send.CallColorDialog();
                // A dialog result that is not an either<bool, BacklitColor> is ignored, and Foldr
                // acts only on the colour side, so a bool result writes nothing.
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
            // The restore also drives the button judgement inside the model, so no state is
            // updated here.
            SelectDefaultColor.Subscribe(() => { _usecase.ChangeColorToDefault(); });
            SelectCustom1BuiltInColor.Subscribe(param =>
            {
                // The command parameter must be a ColorPalette member name. Any other string
                // leaves Custom1 unchanged, as does any name while the colours could not be read.
                if (Enum.TryParse(param, out ColorPalette palette) && (int)palette < _usecase.BacklitColors.Count)
                {
                    // Copies a displayed palette brush's R, G and B, without alpha, into Custom1;
                    // for example, the parameter "Red" writes whatever
                    // BacklitColors[(int)ColorPalette.Red] shows.
                    var currentColor = _usecase.BacklitColors[(int)palette].Value.Color;
                    var color = new BacklitColor(currentColor.R, currentColor.G, currentColor.B);
                    _usecase.ChangeColorAt(ColorPalette.Custom1, color);
                }
            });
            SelectCustom2BuiltInColor.Subscribe(param =>
            {
                if (Enum.TryParse(param, out ColorPalette palette) && (int)palette < _usecase.BacklitColors.Count)
                {
                    var currentColor = _usecase.BacklitColors[(int)palette].Value.Color;
                    var color = new BacklitColor(currentColor.R, currentColor.G, currentColor.B);
                    _usecase.ChangeColorAt(ColorPalette.Custom2, color);
                }
            });

            // When the initial colour read failed, the list is empty, so all eight properties stay
            // null.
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
