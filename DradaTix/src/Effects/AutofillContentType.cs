/*
 * Enumerates autofill hints for input fields; None is the zero default.
 */
namespace DradaTix.Effects
{
    public enum AutofillContentType
    {
        None,
        Username,
        Password
    }
}
