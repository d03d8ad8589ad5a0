/*
 * Adds nothing to BacklitSettingsBaseModel and only passes the reader and writer to the base
 * constructor.
 */
using BacklitKeyboardLib;
using BacklitKeyboardLib.Contract;
using Functional;
using DorreVia.Model.Repository;

namespace RGBKeyboardBacklitSettingsUtility.Model
{
    public class BacklitSettingsV2WindowModel : BacklitSettingsBaseModel
    {
        public BacklitSettingsV2WindowModel(IBacklitKeyboardReader reader, IBacklitKeyboardWriter writer) : base(reader, writer)
        {
        }
    }
}
