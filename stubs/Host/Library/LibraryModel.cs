// Stand-in for the host program's library model base (ATSIICore.Library.Model), written here from
// its callers: the items of the selected library and the selection among them.
using System;
using System.Collections;

namespace ATSIICore.Library.Model
{
    public abstract class LibraryModel
    {
        private int _itemListIndex = -1;

        public virtual int ItemListIndex
        {
            get { return _itemListIndex; }
            set { _itemListIndex = value; }
        }

        public virtual bool IsItemSelectionListSelected
        {
            get { return ItemListIndex > -1 && ItemListIndex < GetItemNames().Count; }
        }

        public virtual void UnSelectListIndex()
        {
            ItemListIndex = -1;
        }

        public virtual int GetItemInLibraryIndex(string name)
        {
            return GetItemNames().IndexOf(name);
        }

        /// <summary>Null, empty, or the name of an item already in the list.</summary>
        public virtual bool IsInvalidItemName(string name)
        {
            return string.IsNullOrEmpty(name) || GetItemNames().Contains(name);
        }

        public virtual void RemoveSelectedItem()
        {
            var name = (string)GetItemNames()[ItemListIndex];
            if (!CanRemoveLibraryItem(name))
            {
                throw new ApplicationException(GetLibraryType() + " [ " + name + " ] cannot be removed.");
            }
            RemoveLibraryItem(name);
            UnSelectListIndex();
        }

        public virtual void RenameSelectedItem(string newName)
        {
            RenameLibraryItem((string)GetItemNames()[ItemListIndex], newName);
        }

        public abstract ArrayList GetItemNames();

        public abstract void ReloadItemNames();

        public abstract string GetLibraryType();

        public abstract string GetFileFilterString(bool bForImport);

        public abstract void RenameLibraryItem(string strCurrentName, string strNewName);

        public abstract bool CanRemoveLibraryItem(string strName);

        public abstract void RemoveLibraryItem(string name);

        public abstract bool IsPantoneLive();
    }
}
