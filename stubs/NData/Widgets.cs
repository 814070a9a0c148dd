// Stand-in for NData's small widget helpers (namespaces UiData and NData): the input field kind of the
// text bindings, the expected-scale holder of the scale binding, and the scroll keeper that brings a
// list item into view (there is no view here, so it keeps the item it was asked to show).
using UnityEngine;

namespace UiData
{
    public enum InputFieldType
    {
        InputField,
        TMP_InputField
    }

    public class ExpectedSizeBeh : MonoBehaviour
    {
        public Vector3 ExpectedLocalScale;
    }
}

namespace NData
{
    public class UICollectionItemInboardKeeper : MonoBehaviour
    {
        GameObject _shownItem;

        public void SnapTo(GameObject item)
        {
            _shownItem = item;
        }
    }
}
