/*
 * A two-state relevance flag in which zero means not relevant.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumMorbi
    {
        NichtRelevant = 0,

        Relevant = 1,
    }
}
