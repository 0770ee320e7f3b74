/*
 * Serializable base class for editor options such as BooleanEditorOptions.
 */
using System;
using System.ComponentModel;

namespace EvlaVia.BookWindows.Editor
{
    [Serializable]
    public class EditorOptions
    {
    }
}
