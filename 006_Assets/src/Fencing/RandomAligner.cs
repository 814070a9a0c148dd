/*
 * Scatters the children of a RectTransform onto random cells of a grid sized by the first child,
 * avoiding repeated cells until every cell is used. Realign can also be run from the component's
 * context menu in the editor.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Fencing
{
    public class RandomAligner : MonoBehaviour
    {
        [ContextMenu("Realign")]
        public void Realign()
        {
            RectTransform pr = GetComponent<RectTransform>();
            Rect parentRect = pr.rect;

            if (transform.childCount == 0)
                return;

            // The cell size comes from the first child only.
            RectTransform rt = transform.GetChild(0).GetComponent<RectTransform>();
            Rect childRect = rt.rect;

            // Half the number of child-sized cells that fit. A width of 500 with a child of 100
            // gives 5 / 2 = 2, so x offsets are -200, -100, 0 or 100, because the integer
            // Random.Range excludes its upper bound.
            int rangeX = Mathf.RoundToInt(parentRect.width / childRect.width) / 2;
            int rangeY = Mathf.RoundToInt(parentRect.height / childRect.height) / 2;

            List<Vector3> usedPositions = new List<Vector3>();

            for (int i = 0; i < transform.childCount; i++)
            {
                Transform child = transform.GetChild(i);

                Vector3 randomPos;

                // Once all 2*rangeX by 2*rangeY cells are taken, counting at least 1 each way, the
                // list is cleared so later children may reuse cells and the loop below can end.
                if (usedPositions.Count >= Mathf.Max(1, 2 * rangeX) * Mathf.Max(1, 2 * rangeY))
                    usedPositions.Clear();

                do
                {
                    randomPos = new Vector3(
                       Mathf.RoundToInt(Random.Range(-rangeX, rangeX) * childRect.width),
                       Mathf.RoundToInt(Random.Range(-rangeY, rangeY) * childRect.height),
                       0);
                }
                while (usedPositions.Contains(randomPos));

                usedPositions.Add(randomPos);
                child.localPosition = randomPos;
            }
        }
    }
}
