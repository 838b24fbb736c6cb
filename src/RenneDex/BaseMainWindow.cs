/*
 * Declares an empty Unity editor window base class with no members of its own.
 */
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public class BaseMainWindow : EditorWindow
    {

    }
}
