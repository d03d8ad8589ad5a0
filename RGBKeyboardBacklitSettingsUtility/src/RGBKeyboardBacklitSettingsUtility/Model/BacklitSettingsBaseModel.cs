/*
 * Keeps bindable copies of the keyboard's backlight palette colours, plus two visibility strings
 * for the restore-defaults buttons, in step with the device through a BacklitKeyboard built on the
 * given reader and writer. The constructor reads every colour once. After that, each change writes
 * to the keyboard, reads the affected slot back through UpdateColorAt, and then judges again which
 * restore button shows. Errors in the change methods surface through OnFailed, while errors in the
 * initial read, the read-back and ReadEnableBacklitColorTables are dropped.
 */
using BacklitKeyboardLib;
using BacklitKeyboardLib.Contract;
using Functional;
using DorreVia.Model.Repository;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace RGBKeyboardBacklitSettingsUtility.Model
{
    public class BacklitSettingsBaseModel
    {
        /// <summary>
        /// Raised with the keyboard error by ChangeColorAt and ChangeColorToDefault; the
        /// null-conditional calls mean it may have no subscribers.
        /// </summary>
        public event BacklitKeyboardFailedEventHandler OnFailed;

        /// <summary>
        /// One brush per palette slot, in the order the initial read yields them; callers index it
        /// with (int)ColorPalette, and it stays empty when that read fails.
        /// </summary>
        public NotifiableCollection<NotifiableProperty<SolidColorBrush>> BacklitColors;
        /// <summary>
        /// Visibility strings addressed by (int)RestoreDefaultsColorButton; after each completed
        /// judgement exactly one of them holds "Visible".
        /// </summary>
        public NotifiableCollection<NotifiableProperty<string>> RestoreDefaultsColor;

        private readonly BacklitKeyboard _keyboard;

        /// <summary>
        /// The colours must be loaded before the judgement at the end, because
        /// CheckDefaultCustomColor indexes BacklitColors.
        /// </summary>
        public BacklitSettingsBaseModel(IBacklitKeyboardReader reader, IBacklitKeyboardWriter writer)
        {
            _keyboard = new BacklitKeyboard(reader, writer);
            BacklitColors = new NotifiableCollection<NotifiableProperty<SolidColorBrush>>();
            RestoreDefaultsColor = new NotifiableCollection<NotifiableProperty<string>>();
            // If the read fails, BacklitColors stays empty and the restore buttons are not judged.
            _keyboard.GetBacklitColorAll().Foldr(
                color =>
                {
                    var colors =
                        color.Select(x => new NotifiableProperty<SolidColorBrush>(BacklitColorEx.ToBrush(x.Value)));
                    BacklitColors.AddRange(colors);
                });

            // These starting values stay unchanged when the colour read failed, since the
            // judgement below then returns early.
            RestoreDefaultsColor.Add(new NotifiableProperty<string>("Visible"));
            RestoreDefaultsColor.Add(new NotifiableProperty<string>("Hidden"));

            JudgeRestoreDefalutsButtonColor();
        }

        public void ChangeColorAt(in ColorPalette palette, in BacklitColor color)
        {
            // The in parameters are copied because a lambda cannot capture an in parameter.
            var targetPalette = palette;
            var targetColor = color;
            _keyboard.GetBacklitColor(palette).Fold(
                error =>
                {
                    // A failed read raises OnFailed and writes nothing.
                    OnFailed?.Invoke(error);
                },
                actual =>
                {
                    // When the keyboard already holds the requested colour, the write is skipped
                    // and only the display is refreshed.
                    if (actual == targetColor)
                    {
                        UpdateColorAt(targetPalette);
                    }
                    else
                    {
                        _keyboard.SetColor(targetPalette, targetColor).Fold(
                            error =>
                            {
                                OnFailed?.Invoke(error);
                            },
                            success =>
                            {
                                UpdateColorAt(targetPalette);
                            });
                    }
                }
            );
            // Runs on every path, failures included, so the buttons follow whatever BacklitColors
            // shows afterwards.
            JudgeRestoreDefalutsButtonColor();
        }

        public void ChangeColorToDefault()
        {
            _keyboard.RestoreDefaultColor().Foldl(error => { OnFailed?.Invoke(error); });
            // The custom colours are written explicitly after the restore. Each failed call raises
            // OnFailed.
            _keyboard.SetColor(ColorPalette.Custom1, _keyboard.DefaultColor1).Foldl(error => { OnFailed?.Invoke(error); });
            _keyboard.SetColor(ColorPalette.Custom2, _keyboard.DefaultColor2).Foldl(error => { OnFailed?.Invoke(error); });
            // Both slots are read back from the device, so the brushes show what the keyboard
            // holds even when a write above failed.
            UpdateColorAt(ColorPalette.Custom1);
            UpdateColorAt(ColorPalette.Custom2);
            JudgeRestoreDefalutsButtonColor();
        }

        /// <summary>
        /// Returns the byte the keyboard reports, or 0 when the read fails, without raising
        /// OnFailed.
        /// </summary>
        public byte ReadEnableBacklitColorTables()
        {
            byte colorTables = 0;
            _keyboard.ReadEnableColorTables().Foldr(actual =>
            {
                colorTables = actual;
            });
            return colorTables;
        }

        /// <summary>
        /// Compares the displayed brush's R, G and B, ignoring alpha, with the stored default; any
        /// palette other than Custom1 is checked against DefaultColor2. BacklitColors must not be
        /// empty here.
        /// </summary>
        private bool CheckDefaultCustomColor(in ColorPalette palette)
        {
            bool result = false;
            BacklitColor defaultColor;
            if (palette == ColorPalette.Custom1)
            {
                defaultColor = _keyboard.DefaultColor1;
            }
            else
            {
                defaultColor = _keyboard.DefaultColor2;
            }

            var currentColor = BacklitColors[(int)palette].Value;
            var currentBacklitColor = new BacklitColor(currentColor.Color.R, currentColor.Color.G, currentColor.Color.B);
            if (defaultColor.Equals(currentBacklitColor))
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// true shows the White button and hides Red; false does the reverse.
        /// </summary>
        private void UpdateDefalutsButtonColor(in bool flag)
        {
            if (flag)
            {
                RestoreDefaultsColor[(int)RestoreDefaultsColorButton.White].Value = "Visible";
                RestoreDefaultsColor[(int)RestoreDefaultsColorButton.Red].Value = "Hidden";
            }
            else
            {
                RestoreDefaultsColor[(int)RestoreDefaultsColorButton.White].Value = "Hidden";
                RestoreDefaultsColor[(int)RestoreDefaultsColorButton.Red].Value = "Visible";
            }
        }

        private void JudgeRestoreDefalutsButtonColor()
        {
            // Nothing is judged while the colours could not be read.
            if (BacklitColors.Count == 0)
                return;
            // White shows only when both custom slots display their defaults; for example, Custom1
            // at its default but Custom2 changed shows Red. If Custom1 differs, Custom2 is not
            // checked.
            if (CheckDefaultCustomColor(ColorPalette.Custom1) && CheckDefaultCustomColor(ColorPalette.Custom2))
            {
                UpdateDefalutsButtonColor(true);
            }
            else
            {
                UpdateDefalutsButtonColor(false);
            }
        }

        /// <summary>
        /// A failed read-back leaves the displayed brush as it is and raises nothing.
        /// </summary>
        private void UpdateColorAt(in ColorPalette palette)
        {
            // Nothing is displayed while the colours could not be read.
            if (BacklitColors.Count == 0)
                return;
            var targetPalette = palette;
            var currentColor = BacklitColors[(int)palette].Value;
            _keyboard.GetBacklitColor(palette).Foldr(
                actual =>
                {
                    if (currentColor == actual.ToBrush())
                    {
                        return;
                    }
                    // Setting Value rather than replacing the collection item keeps the property
                    // object that view models took at construction, so they see the new brush.
                    BacklitColors[(int)targetPalette].Value = actual.ToBrush();
                }
            );
        }
    }
}
