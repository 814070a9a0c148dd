using System;
using System.Collections.Generic;
using UnityEngine;

namespace BRITEVEX.Core.Unity
{
    // A page of a debug menu: on its parent page it is a button that opens it; open, it shows its items.
    public class DebugSubMenu : DebugMenuItem
    {
        private readonly List<DebugMenuItem> m_items = new List<DebugMenuItem>();

        public DebugSubMenu(IDebugMenu root, string name) : base(root, name)
        {
        }

        public void Add(DebugMenuItem item)
        {
            m_items.Add(item);
        }

        public void Add(string label, Action action)
        {
            m_items.Add(new DebugMenuButton(Root, () => label, action));
        }

        // A button whose label is asked for on each draw (as "Enable/Disable ..." toggles do).
        public void Add(Func<string> label, Action action)
        {
            m_items.Add(new DebugMenuButton(Root, label, action));
        }

        // A line of text, asked for on each draw (as "Current Quality: ..." is).
        public void Add(Func<string> label)
        {
            m_items.Add(new DebugMenuLabel(Root, label));
        }

        public override void Draw(float height)
        {
            if (GUILayout.Button(Name + " >", GUILayout.Height(height)))
                Root.Open(this);
        }

        public void DrawItems(float height)
        {
            foreach (var item in m_items)
                item.Draw(height);
        }

        private class DebugMenuButton : DebugMenuItem
        {
            private readonly Func<string> m_label;
            private readonly Action m_action;

            public DebugMenuButton(IDebugMenu root, Func<string> label, Action action) : base(root, label())
            {
                m_label = label;
                m_action = action;
            }

            public override void Draw(float height)
            {
                if (GUILayout.Button(m_label(), GUILayout.Height(height)))
                    m_action.SafeInvoke();
            }
        }

        private class DebugMenuLabel : DebugMenuItem
        {
            private readonly Func<string> m_label;

            public DebugMenuLabel(IDebugMenu root, Func<string> label) : base(root, string.Empty)
            {
                m_label = label;
            }

            public override void Draw(float height)
            {
                GUILayout.Label(m_label(), GUILayout.Height(height));
            }
        }
    }
}
