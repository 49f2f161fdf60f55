/*
 * The side where rows are inserted: before (1) or after (2) the current row.
 */
namespace Tx4oleLib
{
    using System;

    [Serializable]
    public enum TableInsertConstants
    {
        tx4oleTableInsertBefore = 1,
        tx4oleTableInsertAfter = 2
    }
}
