/*
 * Fits UI RectTransforms into the device safe area, the part of the screen free of notches and
 * rounded corners. The pixel rect Screen.safeArea is divided by the screen size to give anchors
 * from 0 to 1. Those anchors either clamp an element's anchors or widen and narrow one side.
 * HandlePoint instead shifts a position by a pixel inset and reads the screen size and safe area
 * cached in Awake. The other members read Screen.safeArea live.
 */
using System;
using JetBrains.Annotations;
using UnityEngine;

namespace Fencing
{
    public class SafeAreaManager : MonoBehaviour
    {
        /// <summary>
        /// Cached in Awake for HandlePoint. Before Awake runs, both are zero and HandlePoint shifts
        /// nothing.
        /// </summary>
        private int _width = 0;
        private int _height = 0;
        private Rect _safeArea = new Rect(0, 0, 0, 0);

        public RectTransform SafeAreaRectTransform { get; set; }

        /// <summary>
        /// Safe area as normalised anchors. Example: a 2000x1000 screen with a safe area at x=100
        /// and width 1800 gives min (0.05, 0) and max (0.95, 1).
        /// </summary>
        public Tuple<Vector2, Vector2> MinMaxRecalculatedSafeAreaValues
        {
            get
            {
                Vector2 safeAreaAnchorMin = SafeArea.position;
                Vector2 safeAreaAnchorMax = SafeArea.position + SafeArea.size;
                safeAreaAnchorMin.x /= Screen.width;
                safeAreaAnchorMin.y /= Screen.height;
                safeAreaAnchorMax.x /= Screen.width;
                safeAreaAnchorMax.y /= Screen.height;
                return new Tuple<Vector2, Vector2>(safeAreaAnchorMin, safeAreaAnchorMax);
            }
        }

        [UsedImplicitly]
        private void Awake()
        {
            _width = Screen.width;
            _height = Screen.height;
            _safeArea = SafeArea;

            Debug.LogWarning($"Safe Area set to {_safeArea.ToString()}");
        }

        public void HandleArea(RectTransform rectTransform)
        {
            Rect safeArea = SafeArea;
            Vector2 safeAreaAnchorMin = safeArea.position;
            Vector2 safeAreaAnchorMax = safeArea.position + safeArea.size;
            safeAreaAnchorMin.x /= Screen.width;
            safeAreaAnchorMin.y /= Screen.height;
            safeAreaAnchorMax.x /= Screen.width;
            safeAreaAnchorMax.y /= Screen.height;
            // Clamps each anchor into the safe range. An element already inside it keeps its
            // anchors, and only the parts lying outside are pulled in.
            rectTransform.anchorMin = new Vector2(Mathf.Clamp(rectTransform.anchorMin.x, safeAreaAnchorMin.x, safeAreaAnchorMax.x), Mathf.Clamp(rectTransform.anchorMin.y, safeAreaAnchorMin.y, safeAreaAnchorMax.y));
            rectTransform.anchorMax = new Vector2(Mathf.Clamp(rectTransform.anchorMax.x, safeAreaAnchorMin.x, safeAreaAnchorMax.x), Mathf.Clamp(rectTransform.anchorMax.y, safeAreaAnchorMin.y, safeAreaAnchorMax.y));
            // Keeps the last RectTransform passed to HandleArea available to other code.
            SafeAreaRectTransform = rectTransform;
        }

        public void HandlePoint(RectTransform rectTransform, PointEdge edge)
        {
            switch (edge)
            {
                case PointEdge.Left:
                    // With the example screen, the left inset is 100 px, so the element moves 100
                    // px right.
                    int safeAreaLeft = (int)_safeArea.xMin;
                    rectTransform.anchoredPosition = new Vector2(rectTransform.anchoredPosition.x + safeAreaLeft,
                        rectTransform.anchoredPosition.y);
                    break;
                case PointEdge.Right:
                    // The right inset is the screen width minus xMax. For the example that is 2000
                    // - 1900 = 100, so the element moves 100 px left.
                    int safeAreaRight = _width - (int)_safeArea.xMax;
                    rectTransform.anchoredPosition = new Vector2(rectTransform.anchoredPosition.x - safeAreaRight,
                        rectTransform.anchoredPosition.y);
                    break;
                // Only the left and right edges are supported. Any other edge throws.
                default: throw new Exception("Invalid edge " + edge);
            }
        }

        public void HandleSize(RectTransform rectTransform, Operation operation)
        {
            Rect safeArea = SafeArea;
            Vector2 safeAreaAnchorMin = safeArea.position;
            Vector2 safeAreaAnchorMax = safeArea.position + safeArea.size;
            safeAreaAnchorMin.x /= Screen.width;
            safeAreaAnchorMin.y /= Screen.height;
            safeAreaAnchorMax.x /= Screen.width;
            safeAreaAnchorMax.y /= Screen.height;
            switch (operation)
            {
                // Pulls anchorMin.x left by the left inset fraction, 0.05 in the example, so the
                // element extends into the unsafe strip.
                case Operation.AddToLeftSide:
                    rectTransform.anchorMin = new Vector2(rectTransform.anchorMin.x - safeAreaAnchorMin.x, rectTransform.anchorMin.y);
                    break;
                case Operation.AddToRightSide:
                    // 1 - anchorMax.x is the right inset fraction. Adding it pushes the right edge
                    // out to the screen border.
                    rectTransform.anchorMax = new Vector2(rectTransform.anchorMax.x + (1f - safeAreaAnchorMax.x), rectTransform.anchorMax.y);
                    break;
                case Operation.SubstractFromLeftSide:
                    // The Substract cases reverse the Add cases, so applying both restores the
                    // original anchors.
                    rectTransform.anchorMin = new Vector2(rectTransform.anchorMin.x + safeAreaAnchorMin.x, rectTransform.anchorMin.y);
                    break;
                case Operation.SubstractFromRightSide:
                    rectTransform.anchorMax = new Vector2(rectTransform.anchorMax.x - (1f - safeAreaAnchorMax.x), rectTransform.anchorMax.y);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(operation), operation, null);
            }
        }

        /// <summary>
        /// Read fresh on every access. Only _safeArea holds the value cached in Awake.
        /// </summary>
        public Rect SafeArea => Screen.safeArea;
    }
}
