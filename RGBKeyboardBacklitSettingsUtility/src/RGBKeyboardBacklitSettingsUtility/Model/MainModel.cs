using BacklitKeyboardLib;
using BacklitKeyboardLib.Contract;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using DorreVia.Properties;
using RGBKeyboardBacklitSettingsUtility.Model;

namespace RGBKeyboardBacklitSettingsUtility.Model {
}
