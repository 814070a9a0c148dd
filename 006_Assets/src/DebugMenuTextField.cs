/*
 * Draws one labelled single-line text field with a GO button in a debug menu. When GO is clicked,
 * or Enter is pressed while the field has focus, it passes the typed text to a callback and then
 * empties the field.
 */
using System;
using BRITEVEX.Core;
using BRITEVEX.Core.Unity;
using UnityEngine;


public class DebugMenuTextField : DebugMenuItem
{
    private ActionNative<string> m_action;
    private string m_text = string.Empty;

    public DebugMenuTextField(IDebugMenu root, string name, Action<string> action, string defaultValue = "") : base(
        root, name)
    {
        m_action = new ActionNative<string>(action);
        m_text = defaultValue;
    }

    public override void Draw(float height)
    {
        GUILayout.BeginHorizontal();

        GUILayout.Label(Name, GUILayout.Height(height), GUILayout.ExpandWidth(false));

        // Enter is checked before the field is drawn, and focus is matched by the generated
        // control name, so text items need distinct names. Use marks the key event as consumed so
        // later controls ignore it, and the field then draws empty.
        if (Event.current.type == EventType.KeyDown && (Event.current.keyCode == KeyCode.Return ||
                                                        Event.current.keyCode == KeyCode.KeypadEnter))
        {
            var focusedControl = GUI.GetNameOfFocusedControl();
            if (focusedControl == $"TextField_{Name}")
            {
                m_action.SafeInvoke(m_text);
                m_text = string.Empty;
                Event.current.Use();
            }
        }

        GUI.SetNextControlName($"TextField_{Name}");
        m_text = GUILayout.TextField(m_text, GUILayout.Height(height), GUILayout.ExpandWidth(true));
        if (GUILayout.Button("GO", GUILayout.Height(height), GUILayout.ExpandWidth(false)))
        {
            m_action.SafeInvoke(m_text);
            m_text = string.Empty;
        }

        GUILayout.EndHorizontal();
    }
}
