/*
 * Two looks, stored as 0 (Flat) and 1 (ThreeD).
 */
namespace Tx4oleLib
{
    using System;

    [Serializable]
    public enum AppearanceStyles
    {
        Flat = 0,
        ThreeD = 1
    }
}
