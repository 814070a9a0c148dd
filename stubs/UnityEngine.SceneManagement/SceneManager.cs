// Stand-in for UnityEngine.SceneManagement (Unity engine): scenes hold no content here (none is shipped);
// the host program builds the start scene's objects. Loading a scene alone destroys every object not kept by
// DontDestroyOnLoad, then raises sceneLoaded so the host can build what that scene holds.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        internal static float s_loadTime;
        static readonly List<Scene> s_scenes = new List<Scene> { new Scene { name = "Start" } };

        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() { return s_scenes[0]; }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            var scene = new Scene { name = sceneName };
            if (mode == LoadSceneMode.Single)
            {
                foreach (var go in PlayerLoop.SceneObjects())
                    if (go.transform.parent == null && !go.m_dontDestroy) go.DestroyNow();
                s_scenes.Clear();
                s_loadTime = Time.time;
            }
            s_scenes.Add(scene);
            sceneLoaded?.Invoke(scene, mode);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            return new AsyncOperation(() => LoadScene(sceneName, mode));
        }

        public static bool UnloadScene(string sceneName)
        {
            int index = s_scenes.FindIndex(s => s.name == sceneName);
            if (index < 0) return false;
            s_scenes.RemoveAt(index);
            return true;
        }

    }
}
