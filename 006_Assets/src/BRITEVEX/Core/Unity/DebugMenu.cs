using System;
using System.Collections.Generic;
using UnityEngine;

namespace BRITEVEX.Core.Unity
{
    // The on-screen debug menu: a "Debug" button that opens the root page; pages are DebugSubMenus that the
    // game's menu (T) builds in Init. Drawn with Unity's immediate-mode GUI, its lines sized to the screen.
    public abstract class DebugMenu<T> : MonoBehaviour, IDebugMenu where T : DebugMenu<T>
    {
        // Tells the menu that the screen's size has changed (the menu checks it each frame).
        protected static class Screen
        {
            private static int s_width;
            private static int s_height;

            public static event Action EventResolutionChange;

            internal static void Check()
            {
                if (s_width == UnityEngine.Screen.width && s_height == UnityEngine.Screen.height)
                    return;
                s_width = UnityEngine.Screen.width;
                s_height = UnityEngine.Screen.height;
                if (EventResolutionChange != null)
                    EventResolutionChange();
            }
        }

        private const int LinesOnScreen = 12;

        protected DebugSubMenu m_root;

        private readonly Stack<DebugSubMenu> m_pages = new Stack<DebugSubMenu>();
        private float m_lineHeight;

        private void Start()
        {
            Init();
        }

        private void OnDestroy()
        {
            DeInit();
        }

        private void Update()
        {
            Screen.Check();
        }

        protected virtual void Init()
        {
            m_root = new DebugSubMenu(this, "Debug");
            OnResolutionChange();
        }

        protected virtual void DeInit()
        {
            m_pages.Clear();
        }

        protected void BuildExit()
        {
            m_root.Add("Exit", Close);
        }

        protected void OnResolutionChange()
        {
            m_lineHeight = (float) UnityEngine.Screen.height / LinesOnScreen;
        }

        public void Open(DebugSubMenu menu)
        {
            m_pages.Push(menu);
        }

        public void Back()
        {
            m_pages.Pop();
        }

        public void Close()
        {
            m_pages.Clear();
        }

        private void OnGUI()
        {
            if (m_pages.Count == 0)
            {
                if (GUILayout.Button(m_root.Name, GUILayout.Height(m_lineHeight)))
                    Open(m_root);
                return;
            }

            var page = m_pages.Peek();
            if (GUILayout.Button("< " + page.Name, GUILayout.Height(m_lineHeight)))
            {
                Back();
                return;
            }
            page.DrawItems(m_lineHeight);
        }
    }
}
