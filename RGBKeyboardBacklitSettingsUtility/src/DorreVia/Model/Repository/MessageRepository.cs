/*
 * Holds the user-facing error texts, each copied from resources once when the class is first used,
 * so later culture changes leave them unchanged.
 */
using Properties = DorreVia.Properties;

namespace DorreVia.Model.Repository
{
    public static class MessageRepository
    {
        public static string NotSupportedKeyboard { get; } = Properties.Resources.ErrorNotSupportedKeyboard;
        public static string NotSupportedModel { get; } = Properties.Resources.ErrorNotSupportedModel;
        public static string SidError { get; } = Properties.Resources.ErrorSystemInterfaceDevice;
        public static string MultipleActivationError { get; } = Properties.Resources.ErrorMulitipleActivation;
    }
}
