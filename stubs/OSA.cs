// Replacement for the grid list adapter (OSA, Com.TheFallenGames.OSA) and its frame8 extensions:
// only the members that the adapters in src/ call. A plain stand-in: no viewport or scrolling,
// every item has a cell under the adapter, and cells past the item count are kept, inactive, for
// reuse.
using System.Collections.Generic;
using Com.TheFallenGames.OSA.Core;
using UnityEngine;

namespace Com.TheFallenGames.OSA.Core
{
    /// <summary>
    /// The adapter as a data helper sees it.
    /// </summary>
    public interface IOSA
    {
        void ResetItems(int itemsCount);
    }
}

namespace Com.TheFallenGames.OSA.CustomAdapters.GridView
{
    public class GridParams
    {
        /// <summary>
        /// The cell that each item's cell copies; the scene assigns it.
        /// </summary>
        public RectTransform CellPrefab;
    }

    public class CellViewsHolder
    {
        /// <summary>
        /// The cell's root.
        /// </summary>
        public RectTransform views;
        public int ItemIndex;

        public virtual void CollectViews()
        {
        }
    }

    public abstract class GridAdapter<TParams, TCellVH> : MonoBehaviour, IOSA
        where TParams : GridParams, new()
        where TCellVH : CellViewsHolder, new()
    {
        private readonly List<TCellVH> cells = new List<TCellVH>();

        public TParams Parameters { get; } = new TParams();

        /// <summary>
        /// Nothing to prepare in this stand-in: cells are made as items come.
        /// </summary>
        protected virtual void Start()
        {
        }

        protected abstract void UpdateCellViewsHolder(TCellVH newOrRecycled);

        /// <summary>
        /// Makes the cells that the count needs, shows one per item, hides the rest and binds
        /// every shown cell again.
        /// </summary>
        public void ResetItems(int itemsCount)
        {
            while (cells.Count < itemsCount)
            {
                TCellVH cell = new TCellVH { views = Instantiate(Parameters.CellPrefab, transform), ItemIndex = cells.Count };
                cell.CollectViews();
                cells.Add(cell);
            }
            for (int i = 0; i < cells.Count; i++)
            {
                cells[i].views.gameObject.SetActive(i < itemsCount);
                if (i < itemsCount)
                    UpdateCellViewsHolder(cells[i]);
            }
        }
    }
}

namespace Com.TheFallenGames.OSA.DataHelpers
{
    public class SimpleDataHelper<T>
    {
        private readonly IOSA adapter;

        public SimpleDataHelper(IOSA adapter)
        {
            this.adapter = adapter;
        }

        public List<T> List { get; } = new List<T>();

        public T this[int index] => List[index];

        /// <summary>
        /// Tells the adapter that the count and the items changed.
        /// </summary>
        public void NotifyListChangedExternally()
        {
            adapter.ResetItems(List.Count);
        }
    }
}

namespace frame8.Logic.Misc.Other.Extensions
{
    public static class TransformExtensions
    {
        /// <summary>
        /// The component T of the child at path under transform, or null.
        /// </summary>
        public static void GetComponentAtPath<T>(this Transform transform, string path, out T foundComponent) where T : Component
        {
            Transform child = transform.Find(path);
            foundComponent = child == null ? null : child.GetComponent<T>();
        }
    }
}
