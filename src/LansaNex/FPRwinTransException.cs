/*
 * An exception carrying an ErrorType; Message joins the code, name, text and any inner message.
 */
using System;

public class FPRwinTransException : Exception
{
    public ErrorType ErrType;

    private Exception inner_ex;
    private string msg_internal = "";

    /// <summary>
    /// base() gets no inner exception, so the inner one shows only through Message, not
    /// InnerException.
    /// </summary>
    public FPRwinTransException(ErrorType err_type, string msg, Exception inner_ex)
        :base() {
        this.ErrType = err_type;
        this.msg_internal = msg;
        this.inner_ex = inner_ex;
    }

    public FPRwinTransException(ErrorType err_type, string msg)
        : this(err_type, msg, null) {
    }

    public override string Message
    {
        get
        {
            string inner = (inner_ex != null) ? inner_ex.Message : "";
            // ClientFprWinTranslationError with text x and no inner exception gives "ErrCode: 70 -
            // ClientFprWinTranslationError", then x, then an empty line.
            return "ErrCode: " + (int)ErrType + " - " + ErrType + "\n" + msg_internal + "\n" + inner;
        }
    }
}
