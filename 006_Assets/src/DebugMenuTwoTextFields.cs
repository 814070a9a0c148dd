/*
 * Draws two labelled text fields stacked in a vertical group, with a GO button ending the second
 * row. It passes both texts to one callback on GO or on Enter in either field. Unlike the
 * single-field item, the texts stay after submitting, so the same pair can be sent again.
 */
using System;
using BRITEVEX.Core;
using BRITEVEX.Core.Unity;
using UnityEngine;


public class DebugMenuTwoTextFields : DebugMenuItem
{
    /// <summary>
    /// Label of the second row; the first row uses the base Name.
    /// </summary>
    private readonly string m_secondName;
    private readonly ActionNative<string, string> m_action;
    private string m_firstText;
    private string m_secondText;

    /// <summary>
    /// The base item receives firstName, which becomes Name for the first row's label and its
    /// control name.
    /// </summary>
    public DebugMenuTwoTextFields(IDebugMenu root, Action<string, string> action, string firstName, string secondName,
        string defaultFirstValue = "",
        string defaultSecondValue = "")
        : base(root, firstName)
    {
        m_action = new ActionNative<string, string>(action);
        m_firstText = defaultFirstValue;
        m_secondText = defaultSecondValue;
        m_secondName = secondName;
    }

    public override void Draw(float height)
    {
        GUILayout.BeginVertical();

        GUILayout.BeginHorizontal();
        GUILayout.Label(Name, GUILayout.Height(height), GUILayout.ExpandWidth(false));

        // Each row checks Enter before drawing its own field. When the first check fires, Use
        // turns the event type into Used, so the second check cannot submit the same key press
        // twice.
        if (Event.current.type == EventType.KeyDown && (Event.current.keyCode == KeyCode.Return ||
                                                        Event.current.keyCode == KeyCode.KeypadEnter))
        {
            var focusedControl = GUI.GetNameOfFocusedControl();
            if (focusedControl == $"TextField_{Name}")
            {
                m_action.SafeInvoke(m_firstText, m_secondText);
                Event.current.Use();
            }
        }

        GUI.SetNextControlName($"TextField_{Name}");
        m_firstText = GUILayout.TextField(m_firstText, GUILayout.Height(height), GUILayout.ExpandWidth(true));

        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        GUILayout.Label(m_secondName, GUILayout.Height(height), GUILayout.ExpandWidth(false));

        if (Event.current.type == EventType.KeyDown && (Event.current.keyCode == KeyCode.Return ||
                                                        Event.current.keyCode == KeyCode.KeypadEnter))
        {
            var focusedControl = GUI.GetNameOfFocusedControl();
            if (focusedControl == $"TextField_{m_secondName}")
            {
                m_action.SafeInvoke(m_firstText, m_secondText);
                Event.current.Use();
            }
        }

        GUI.SetNextControlName($"TextField_{m_secondName}");
        m_secondText = GUILayout.TextField(m_secondText, GUILayout.Height(height), GUILayout.ExpandWidth(true));


        // The GO button sits on the second row and submits both current texts.
        if (GUILayout.Button("GO", GUILayout.Height(height), GUILayout.ExpandWidth(false)))
        {
            m_action.SafeInvoke(m_firstText, m_secondText);
        }

        GUILayout.EndHorizontal();


        GUILayout.EndVertical();
    }
}
