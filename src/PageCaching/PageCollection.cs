/*
 * Keeps an ordered list of page controls and reports changes through three events. PageAdded and
 * PageRemoved carry the affected position in a PageIndexEventArgs, and Cleared carries no data.
 * Every event is raised after the list has changed, so handlers reading Count or the indexer see
 * the new state. Out-of-range positions are not thrown on: the indexer returns null and RemoveAt
 * does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PageControls;
using PageEvents;

namespace PageCaching
{
    public class PageCollection
    {

        private List<PageItemControl> Items = null;

        private EventHandler<EventArgs> m_PageAdded = null;
        public event EventHandler<EventArgs> PageAdded
        {
            add
            {
                // Removing first means a handler added twice is held once; removing one that isn't
                // there has no effect.
                m_PageAdded -= value;
                m_PageAdded += value;
            }

            remove
            {
                m_PageAdded -= value;
            }
        }


        private EventHandler<EventArgs> m_PageRemoved = null;
        public event EventHandler<EventArgs> PageRemoved
        {
            add
            {
                m_PageRemoved -= value;
                m_PageRemoved += value;
            }

            remove
            {
                m_PageRemoved -= value;
            }
        }

        private EventHandler<EventArgs> m_Cleared = null;
        public event EventHandler<EventArgs> Cleared
        {
            add
            {
                m_Cleared -= value;
                m_Cleared += value;
            }

            remove
            {
                m_Cleared -= value;
            }
        }

        public PageItemControl this[int a]
        {
            get
            {
                if (a >= 0 && a < Items.Count)
                    return Items[a];
                else
                    return null;
            }
        }

        public int Count
        {
            get
            {
                return Items.Count;
            }
        }

        public PageCollection()
        {
            Items = new List<PageItemControl>();
        }

        public void Add(PageItemControl page)
        {
            Items.Add(page);
            // The reported index is the new item's position, Count minus one; adding to a list of
            // 3 reports index 3.
            if (m_PageAdded != null)
                m_PageAdded(this, new PageIndexEventArgs(Items.Count - 1));
        }

        public void Clear()
        {
            Items.Clear();
            // Cleared fires once for the whole list, with no PageRemoved for each item.
            if (m_Cleared != null)
                m_Cleared(this, EventArgs.Empty);
        }

        public bool Contains(PageItemControl page)
        {
            return Items.Contains(page);
        }

        public void Remove(PageItemControl page)
        {
            // A page not in the list gives -1, which RemoveAt ignores, so nothing happens and no
            // event fires; with duplicates only the first is removed.
            RemoveAt(Items.IndexOf(page));
        }

        public void RemoveAt(int index)
        {
            if (index >= 0 && index < Items.Count)
            {
                Items.RemoveAt(index);
                // The index is where the page was; later items have already shifted down by one.
                if (m_PageRemoved != null)
                    m_PageRemoved(this, new PageIndexEventArgs(index));
            }
        }

        public int IndexOf(PageItemControl page){
            return Items.IndexOf(page);
        }
    }
}
