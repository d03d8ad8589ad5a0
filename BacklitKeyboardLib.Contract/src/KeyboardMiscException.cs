/*
 * Exception that carries a MiscError code. The parameterless constructor uses MiscErrorMax, and
 * integer codes are cast without any check, so undefined numbers are kept as given.
 */
using System;

namespace BacklitKeyboardLib.Contract
{
    public class KeyboardMiscException : Exception
    {
        public MiscError ErrorCode { get; }

        public KeyboardMiscException()
        {
            this.ErrorCode = MiscError.MiscErrorMax;
        }

        public KeyboardMiscException(Int32 errorCode)
        {
            this.ErrorCode = (MiscError)errorCode;
        }

        public KeyboardMiscException(String msg, Int32 errorCode)
            : base(msg)
        {
            this.ErrorCode = (MiscError)errorCode;
        }
    }
}
