/*
 * Loads a scene additively behind a fade and reports completion through a callback. Each
 * SceneLoader adds itself to the static ActiveLoaders list and runs its coroutine on the injected
 * GameBBMediator, so IsLoading is true while any load is under way. After loading it may show the
 * Vs screen, then calls the mediator's OnLoadingScreenClose and the caller's callback, either at
 * once or when that screen is closed.
 */
using System.Collections;
using System.Collections.Generic;
using DraviBex.UI;
using UnityDI;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Fencing
{
    public class SceneLoader
    {
        public static readonly List<object> ActiveLoaders = new List<object>(); 

        [Dependency] private readonly Gui _gui;
        [Dependency] private readonly GameBBMediator _gameBbMediator;
        [Dependency] private FadeEffect _fadeEffect;

        private readonly System.Action _onLoadComplete;
        private RepertuarScreenTemp _loadingScreen;

        private SceneLoader(string sceneName, System.Action onLoadComplete, bool useVsScreen = true, bool isAutoClose = true)
        {
            // Injects the [Dependency] fields before the next line uses _gameBbMediator.
            ContainerHolder.Container.BuildUp(this);
            // StartCoroutine runs the coroutine up to its first yield at once; the part that
            // removes this loader and calls _onLoadComplete resumes on a later frame, after the
            // two assignments below.
            _gameBbMediator.StartCoroutine(LoadScene(sceneName, isAutoClose, useVsScreen));

            ActiveLoaders.Add(this);

            _onLoadComplete = onLoadComplete;
        }

        public static bool IsLoading { get { return ActiveLoaders.Count > 0; } } 

        /// <summary>
        /// The returned instance need not be kept, since ActiveLoaders references it until loading
        /// ends.
        /// </summary>
        public static SceneLoader LoadScene(string sceneName, System.Action onLoadComplete, bool useVsScreen = true, bool isAutoClose = true)
        {
            return new SceneLoader(sceneName, onLoadComplete, useVsScreen, isAutoClose);
        }

        private void LoadVsScreen()
        {
            _loadingScreen = _gui.Show<RepertuarScreenTemp>(GuiScreenType.Exclusive, false, true, false);
        }

        private IEnumerator LoadScene(string sceneName, bool isAutoClose, bool useVsScreen)
        {
            _fadeEffect.FadeInstantly();

            // Unused assets are freed, and that is awaited before the scene load starts.
            var unloadUnusedAssets = Resources.UnloadUnusedAssets();
            yield return unloadUnusedAssets;

            var async = SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Additive);
            yield return async;

            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();

            if (useVsScreen)
            {
                LoadVsScreen();
                _fadeEffect.FadeOut(0.5f);
            }
            else
            {
                _fadeEffect.FadeOut(0.75f);
            }

            // Removed before completion, so IsLoading is already false while a Vs screen waits for
            // its close click.
            ActiveLoaders.Remove(this);

            // Completion is immediate unless a Vs screen is shown and isAutoClose is false;
            // without a Vs screen _loadingScreen stays null, which OnLoadingComplete accepts.
            if (isAutoClose || !useVsScreen)
            {
                OnLoadingComplete(_loadingScreen);
            }
            else
            {
                _loadingScreen.OnCloseClick += OnLoadingComplete;
            }
        }

        /// <summary>
        /// Unsubscribes from the screen first so that a later close click cannot run completion a
        /// second time.
        /// </summary>
        private void OnLoadingComplete(RepertuarScreen screen)
        {
            if (screen != null)
            {
                screen.OnCloseClick -= OnLoadingComplete;
            }
            _gameBbMediator.OnLoadingScreenClose();
            _onLoadComplete();
        }
    }
}
