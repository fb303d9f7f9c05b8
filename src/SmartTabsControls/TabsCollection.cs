/*
 * Keeps the TabProperties list of one TabsCtrl and asks that control to repaint whenever a tab is
 * added.
 */
using System;
using System.Collections;

namespace SmartTabsControls
{
    public class TabsCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Owning control, set once in the constructor and used by Add to call Invalidate.
        /// </summary>
        private TabsCtrl Control;
        public TabsCollection(TabsCtrl Control)
        {
            this.Control = Control;
        }

        public TabProperties this[int Index]
        {
            get
            {
                return (TabProperties)List[Index];
            }
        }

        public bool Contains(TabProperties Pan)
        {
            return List.Contains(Pan);
        }

        public int Add(TabProperties Pan)
        {
            int result = 0;
            // List.Add returns the index where the tab was placed, and that index is passed back
            // to the caller.
            result = List.Add(Pan);
            // Invalidating after the add makes the control schedule a repaint so the new tab is
            // drawn.
            Control.Invalidate();
            return result;
        }

        public void Remove(TabProperties Pan)
        {
            List.Remove(Pan);
        }
    }
}
