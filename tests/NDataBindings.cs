using System.Collections.Generic;
using System.Linq;
using UiData;
using UnityEngine;

// The screens' bindings as NData makes them on the screens' prefabs, for the tests that tap and read screens
// (`using static NDataBindings;`).
public static class NDataBindings
{
    // A tap on a button bound to the path, as NData's button binding makes it under the object's context.
    public static void Tap(Component owner, string path)
    {
        var button = new GameObject("button").AddComponent<UIButtonBinding>();
        button.transform.SetParent(owner.transform, false);
        button.Path = path;
        button.OnClick();
        Object.DestroyImmediate(button.gameObject);
    }

    public static Property<T> Bound<T>(Component owner, string path)
    {
        return owner.GetComponentInParent<UIRootContext>().FindProperty<T>(path, null);
    }

    // The items of the collection at the path, each on its object, as NData's items-source binding lays them out.
    public static List<Transform> Items(Component screen, string path)
    {
        var list = new GameObject("list").AddComponent<UIItemsSourceBinding>();
        list.transform.SetParent(screen.transform, false);
        list.Path = path;
        list.UpdateBinding();
        return Enumerable.Range(0, list.transform.childCount).Select(i => list.transform.GetChild(i)).ToList();
    }
}
