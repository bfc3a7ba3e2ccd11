// Stand-ins for the control's selection list and viewer item (the EmpIVSelection and
// EmpInfoViewerItem coclasses), which this machine lacks: the objects its events carry.
namespace EmpInfoViewerServer
{
    using System.Collections.Generic;
    using EMPAPPBASELib;
    using EMPINFOVIEWERLib;
    using EMPTYPELIBRARYLib;

    public sealed class StandInSelection : EmpIVSelection, EmpAppItemList
    {
        private readonly List<EmpAppItem> items = new List<EmpAppItem>();

        public int Size
        {
            get { return this.items.Count; }
        }

        public void Add(EmpAppItem AppItem)
        {
            this.items.Add(AppItem);
        }

        public void Remove(EmpAppItem AppItem)
        {
            this.items.Remove(AppItem);
        }

        public void Clear()
        {
            this.items.Clear();
        }

        public EmpAppItem Item(int Index)
        {
            return this.items[Index];
        }

        /// <summary>
        /// The first viewer item from StartIndex on whose key equals ObjectKey, or null.
        /// </summary>
        public EmpAppItem ItemFromKey(int StartIndex, ref EmpObjectKey ObjectKey)
        {
            for (int index = StartIndex; index < this.items.Count; index++)
            {
                EmpInfoViewerItem item = this.items[index] as EmpInfoViewerItem;
                if (item != null && item.get_Key().Equals(ObjectKey))
                {
                    return this.items[index];
                }
            }
            return null;
        }

        public int IndexOf(EmpAppItem AppItem)
        {
            return this.items.IndexOf(AppItem);
        }

        public EmpAppItemList CloneList()
        {
            StandInSelection clone = new StandInSelection();
            clone.items.AddRange(this.items);
            return clone;
        }

        public void SetList(EmpAppItemList AppItemList)
        {
            List<EmpAppItem> items = ItemsOf(AppItemList);
            this.items.Clear();
            this.items.AddRange(items);
        }

        public void AddList(EmpAppItemList AppItemList)
        {
            this.items.AddRange(ItemsOf(AppItemList));
        }

        public void RemoveList(EmpAppItemList AppItemList)
        {
            foreach (EmpAppItem item in ItemsOf(AppItemList))
            {
                this.items.Remove(item);
            }
        }

        private static List<EmpAppItem> ItemsOf(EmpAppItemList list)
        {
            List<EmpAppItem> items = new List<EmpAppItem>();
            for (int index = 0; index < list.Size; index++)
            {
                items.Add(list.Item(index));
            }
            return items;
        }
    }

    public sealed class StandInViewerItem : EmpInfoViewerItem, EmpAppItem
    {
        private EmpObjectKey key;

        public EmpObjectKey get_Key()
        {
            return this.key;
        }

        public void set_Key(ref EmpObjectKey ObjectKey)
        {
            this.key = ObjectKey;
        }
    }
}
