namespace Tx4oleLib
{
    using System;

    /// <summary>
    /// The page attributes of the last file loaded. The program names them in two ways, so both
    /// name sets stand for the same six values.
    /// </summary>
    [Serializable]
    public enum LoadSaveAttributeConstants
    {
        tx4olePageWidth = 1,
        tx4olePageHeight = 2,
        tx4olePageMarginL = 3,
        tx4olePageMarginT = 4,
        tx4olePageMarginR = 5,
        tx4olePageMarginB = 6,
        lsaPageWidth = 1,
        lsaPageHeight = 2,
        lsaPageLeftMargin = 3,
        lsaPageTopMargin = 4,
        lsaPageRightMargin = 5,
        lsaPageBottomMargin = 6
    }
}
