/*
 * Stand-in for HorizontalScrollSnap of the third-party UI extensions package: only the container of
 * the pages and the container positions that the level menu uses.
 */
using System.Collections.Generic;

namespace UnityEngine.UI.Extensions
{
    public class HorizontalScrollSnap : MonoBehaviour
    {
        public RectTransform ScreensContainer;

        /// <summary>Entry i is the container position that centres its i-th child page.</summary>
        public List<Vector3> PositionsLevels
        {
            get
            {
                List<Vector3> positions = new List<Vector3>();
                for (int i = 0; i < ScreensContainer.childCount; i++)
                    positions.Add(new Vector3(-ScreensContainer.GetChild(i).localPosition.x, ScreensContainer.localPosition.y, ScreensContainer.localPosition.z));
                return positions;
            }
        }
    }
}
