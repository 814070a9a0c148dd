using Fencing.UI.Cards;
using UnityEngine;
using UnityEngine.UI;

#if UNITY_EDITOR
using UnityEditor;
#endif

namespace Fencing
{
    public class ShopCardView : MonoBehaviour
    {
#if UNITY_EDITOR
        [CustomEditor(typeof(ShopCardView))]
        internal class ShopCardViewEditor : Editor
        {
            public override void OnInspectorGUI()
            {
                if (GUILayout.Button("On Validate"))
                {
                    (target as ShopCardView).Card.GetComponent<UICardBinding>().Init();
                }
            } 
        }
#endif

        [SerializeField]
        private GameObject _mainCardContainer;

        public RectTransform Card {  get { return _mainCardContainer.GetComponent<RectTransform>(); }}

        void Start()
        {
            var mainCardBinding = _mainCardContainer.GetComponent<UICardBinding>();

            if (mainCardBinding.CardRoot == null)
            {
                mainCardBinding.Init();
            }
        }
    }
}
