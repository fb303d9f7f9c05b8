/*
 * Holds the items offered by the location level selector: each Item pairs an integer Id with
 * display text and an optional image. ItemsCollection stores Items in a CollectionBase and keeps a
 * reference to its owning control. Adding an item invalidates that control so it repaints, while
 * Remove does not. The control reads items by index when painting, so their order must match the
 * entries it copies into its list.
 */
namespace MiscCtrl
{
    using System.Drawing;
    using GfxLib;

    public class SelectLocationLevelObject
    {
        public SelectLocationLevelObject()
        {
        }

        public class Item
        {
            private int _Id = -1;
            private string _Text = "";
            private Image _Image = null;

            /// <summary>
            /// All three values are stored as given, with no checks.
            /// </summary>
            public Item(int aId, string aText, Image aImage)
            {
                _Id = aId;
                _Text = aText;
                _Image = aImage;
            }

            public int Id
            {
                get
                {
                    return _Id;
                }
                set
                {
                    _Id = value;
                }
            }

            public string Text
            {
                get
                {
                    return _Text;
                }
                set
                {
                    _Text = value;
                }
            }

            public Image Image
            {
                get
                {
                    return _Image;
                }
                set
                {
                    _Image = value;
                }
            }
        }

        public class ItemsCollection : System.Collections.CollectionBase
        {
            private SelectLocationLevelCtrl Control;
            public ItemsCollection(SelectLocationLevelCtrl Control)
            {
                this.Control = Control;
            }

            public SelectLocationLevelObject.Item this[int Index]
            {
                get
                {
                    // Read-only typed access. An index out of range throws from the underlying
                    // list, and a stored entry of another type would fail the cast.
                    return (SelectLocationLevelObject.Item)base.List[Index];
                }
            }

            public bool Contains(SelectLocationLevelObject.Item Obj)
            {
                return base.List.Contains(Obj);
            }

            public int Add(SelectLocationLevelObject.Item Obj)
            {
                int tmp1 = 0;
                // The returned value is the position at which the item was inserted.
                tmp1 = base.List.Add(Obj);
                this.Control.Invalidate();
                return tmp1;
            }

            public void Remove(SelectLocationLevelObject.Item Obj)
            {
                base.List.Remove(Obj);
            }
        }
    }
}
