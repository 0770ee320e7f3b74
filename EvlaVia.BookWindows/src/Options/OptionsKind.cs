/*
 * Names option categories. GlobalGeneral is zero, so a bitwise test for it always succeeds.
 */
using System;

namespace EvlaVia.BookWindows.Options
{
    [Flags]
    public enum OptionsKind
    {
        GlobalGeneral=0x000,
        GlobalStyle=0x001,
        GlobalData=0x002,
    }
}
