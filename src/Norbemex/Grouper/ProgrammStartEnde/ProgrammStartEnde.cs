/*
 * Declares a delegate type for any method taking one string and returning nothing.
 */
namespace Norbemex.Grouper.ProgrammStartEnde
{
    public delegate void DelegateMessage(string text);
}
